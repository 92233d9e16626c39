using System;
using Ivi;
using Ivi.Driver;
using Ivi.Visa;
using ZennoVex.Nimbus;

namespace AlvaZo.SSMS
{
	/// <summary>
	///    Represents the AlvaZo SSMS driver.
	/// </summary>
	public sealed partial class SSMS : global::ZennoVex.Nimbus.Driver, ISSMS, ISSMSDataStream, ISSMSDigital, ISSMSDigitalInput, ISSMSDigitalOutput, ISSMSFetch, ISSMSFetchMeasure, ISSMSFetchMeasureLIA, ISSMSFetchSource, ISSMSInput, ISSMSInputReference, ISSMSOutput, ISSMSOutputMonitor, ISSMSOutputReference, ISSMSFetchRead, ISSMSFetchReadMeasure, ISSMSMeasure, ISSMSMeasureBias, ISSMSMeasureStatistics, ISSMSMeasureStatisticsMaximum, ISSMSMeasureStatisticsMinimum, ISSMSMeasureCurrent, ISSMSMeasureFilter, ISSMSMeasureFilterHPass, ISSMSMeasureFilterLPass, ISSMSMeasureLIA, ISSMSMeasureSelfCalib, ISSMSMeasureVoltage, ISSMSSource, ISSMSSourceCMR, ISSMSSourceCoupling, ISSMSSourceCurrent, ISSMSSourceCurrentLevel, ISSMSSourceCurrentRangeDC, ISSMSSourceCurrentRange, ISSMSSourceCurrentRangeAC, ISSMSSourceProtection, ISSMSSourceProtectionCurrent, ISSMSSourceProtectionVoltage, ISSMSSourceSelfCalib, ISSMSSourceSync, ISSMSSourceVoltage, ISSMSSourceVoltageLevel, ISSMSSourceVoltageRange, ISSMSSourceVoltageRangeAC, ISSMSSourceVoltageRangeDC, ISSMSStatus, ISSMSStatusOperation, ISSMSStatusOperationQuestionable, global::Ivi.Driver.IIviDriver, global::System.IServiceProvider, global::System.IDisposable, global::Ivi.Driver.IIviDriverOperation, global::Ivi.Driver.IIviDriverIdentity, global::Ivi.Driver.IIviComponentIdentity, global::Ivi.Driver.IIviDriverUtility, ISSMSSystem, ISSMSSystemBeeper, ISSMSSystemError
	{
		#region Constructor

		/// <summary>
		///    Instantiates and initializes the SSMS class.
		/// </summary>
		/// <param name="resourceName">
		///    Identifies the instrument's physical resource name. The
		///    caller must use the same resource name value that the IVI
		///    configuration server uses to distinguish this IVI session
		///    from other IVI sessions. Users can set and modify this string
		///    with the IVI Configuration utility.
		///
		///    If this argument contains the name of a virtual instrument,
		///    all other input parameters are ignored, and the IO Resource
		///    Descriptor and Driver Setup properties are taken from the
		///    virtual instrument definition in the IVI Configuration File.
		///
		///    If your programming environment provides an initialization
		///    file for virtual instruments, you can use that mechanism to
		///    create convenient names for your virtual instruments. With
		///    DriverStudio, the VirtualInstrumentName= entry in the
		///    Program.ini file supports virtual instrument names.
		/// </param>
		/// <param name="idQuery">
		///    Specifies whether to verify the instrument ID.
		///
		///    Ensures that the driver is interacting with the appropriate type of instrument.
		///
		///    Valid Values:
		///    True  - perform ID Query
		///    False - Skip ID Query
		///
		///    Default Value: True
		/// </param>
		/// <param name="reset">
		///    Specifies whether to reset the instrument during the
		///    initialization procedure.
		///
		///    Performing a reset will guarantee that the driver starts
		///    with the same instrument settings with each use. Not resetting
		///    the instrument during driver initialization will leave the
		///    instrument in the last state it was set to.
		///
		///    Valid Values:
		///    True  - Reset Device
		///    False - No Reset
		///
		///    Default Value: False
		///
		/// </param>
		public SSMS(string resourceName, bool idQuery, bool reset) : this(resourceName,idQuery,reset,String.Empty)
		{
		}

		/// <summary>
		///    Instantiates and initializes the SSMS class.
		/// </summary>
		/// <param name="resourceName">
		///    Identifies the instrument's physical resource name. The
		///    caller must use the same resource name value that the IVI
		///    configuration server uses to distinguish this IVI session
		///    from other IVI sessions. Users can set and modify this string
		///    with the IVI Configuration utility.
		///
		///    If this argument contains the name of a virtual instrument,
		///    all other input parameters are ignored, and the IO Resource
		///    Descriptor and Driver Setup properties are taken from the
		///    virtual instrument definition in the IVI Configuration File.
		///
		///    If your programming environment provides an initialization
		///    file for virtual instruments, you can use that mechanism to
		///    create convenient names for your virtual instruments. With
		///    DriverStudio, the VirtualInstrumentName= entry in the
		///    Program.ini file supports virtual instrument names.
		/// </param>
		/// <param name="idQuery">
		///    Specifies whether to verify the instrument ID.
		///
		///    Ensures that the driver is interacting with the appropriate type of instrument.
		///
		///    Valid Values:
		///    True  - perform ID Query
		///    False - Skip ID Query
		///
		///    Default Value: True
		/// </param>
		/// <param name="reset">
		///    Specifies whether to reset the instrument during the
		///    initialization procedure.
		///
		///    Performing a reset will guarantee that the driver starts
		///    with the same instrument settings with each use. Not resetting
		///    the instrument during driver initialization will leave the
		///    instrument in the last state it was set to.
		///
		///    Valid Values:
		///    True  - Reset Device
		///    False - No Reset
		///
		///    Default Value: False
		///
		/// </param>
		/// <param name="options">
		///    Additional setup options.
		///
		///    Some drivers support options that can control the operation of the
		///    IVI driver.
		/// </param>
		public SSMS(string resourceName, bool idQuery, bool reset, string options)
		{
			// The lock type, empty access key and three numeric arguments are fixed here. Only the
			// resource name, the two flags and the options come from the caller.
			this.Initialize(resourceName,idQuery,reset,options,LockType.None,String.Empty,2000,2000,5000);
		}

		/// <summary>
		///    Instantiates and initializes the SSMS class.
		/// </summary>
		/// <param name="resourceName">
		///    Identifies the instrument's physical resource name. The
		///    caller must use the same resource name value that the IVI
		///    configuration server uses to distinguish this IVI session
		///    from other IVI sessions. Users can set and modify this string
		///    with the IVI Configuration utility.
		///
		///    If this argument contains the name of a virtual instrument,
		///    all other input parameters are ignored, and the IO Resource
		///    Descriptor and Driver Setup properties are taken from the
		///    virtual instrument definition in the IVI Configuration File.
		///
		///    If your programming environment provides an initialization
		///    file for virtual instruments, you can use that mechanism to
		///    create convenient names for your virtual instruments. With
		///    DriverStudio, the VirtualInstrumentName= entry in the
		///    Program.ini file supports virtual instrument names.
		/// </param>
		/// <param name="idQuery">
		///    Specifies whether to verify the instrument ID.
		///
		///    Ensures that the driver is interacting with the appropriate type of instrument.
		///
		///    Valid Values:
		///    True  - perform ID Query
		///    False - Skip ID Query
		///
		///    Default Value: True
		/// </param>
		/// <param name="reset">
		///    Specifies whether to reset the instrument during the
		///    initialization procedure.
		///
		///    Performing a reset will guarantee that the driver starts
		///    with the same instrument settings with each use. Not resetting
		///    the instrument during driver initialization will leave the
		///    instrument in the last state it was set to.
		///
		///    Valid Values:
		///    True  - Reset Device
		///    False - No Reset
		///
		///    Default Value: False
		///
		/// </param>
		/// <param name="lockType">
		///    The <see cref="LockType">LockType</see> to use when obtaining
		///    the IVI session lock.  <see cref="IIviDriver.Lock"/> method.
		/// </param>
		/// <param name="accessKey">
		///    The access key as returned by the Microsoft .NET
		///    Framework's Monitor.Enter(Object) method.
		/// </param>
		/// <param name="options">
		///    Additional setup options.
		///    <para>
		///    Some drivers support options that can control the operation of the IVI driver.
		/// </para>
		/// </param>
		public SSMS(string resourceName, bool idQuery, bool reset, LockType lockType, string accessKey, string options)
		{
			// Same numeric arguments as the other constructors. Only the lock type and access key
			// differ, and they come from the caller.
			this.Initialize(resourceName,idQuery,reset,options,lockType,accessKey,2000,2000,5000);
		}

		/// <summary>
		///    Instantiates and initializes the SSMS class.
		/// </summary>
		/// <param name="resourceName">
		///    Identifies the instrument's physical resource name. The
		///    caller must use the same resource name value that the IVI
		///    configuration server uses to distinguish this IVI session
		///    from other IVI sessions. Users can set and modify this string
		///    with the IVI Configuration utility.
		///
		///    If this argument contains the name of a virtual instrument,
		///    all other input parameters are ignored, and the IO Resource
		///    Descriptor and Driver Setup properties are taken from the
		///    virtual instrument definition in the IVI Configuration File.
		///
		///    If your programming environment provides an initialization
		///    file for virtual instruments, you can use that mechanism to
		///    create convenient names for your virtual instruments. With
		///    DriverStudio, the VirtualInstrumentName= entry in the
		///    Program.ini file supports virtual instrument names.
		/// </param>
		/// <param name="idQuery">
		///    Specifies whether to verify the instrument ID.
		///
		///    Ensures that the driver is interacting with the appropriate type of instrument.
		///
		///    Valid Values:
		///    True  - perform ID Query
		///    False - Skip ID Query
		///
		///    Default Value: True
		/// </param>
		/// <param name="reset">
		///    Specifies whether to reset the instrument during the
		///    initialization procedure.
		///
		///    Performing a reset will guarantee that the driver starts
		///    with the same instrument settings with each use. Not resetting
		///    the instrument during driver initialization will leave the
		///    instrument in the last state it was set to.
		///
		///    Valid Values:
		///    True  - Reset Device
		///    False - No Reset
		///
		///    Default Value: False
		///
		/// </param>
		/// <param name="options">
		///    Additional setup options.
		///
		///    Some drivers support options that can control the operation of the
		///    IVI driver.
		/// </param>
		/// <param name="ioTimeOut">
		///    The I/O timeout that drivers will use when communicating over the I/O session.
		///
		///    Last used initial value: 5000 ms
		/// </param>
		public SSMS(string resourceName, bool idQuery, bool reset, string options, int ioTimeOut)
		{
			// The session is opened first, with the same fixed arguments as the other
			// constructors.
			this.Initialize(resourceName,idQuery,reset,options,LockType.None,String.Empty,2000,2000,5000);
			// This runs after Initialize, so the caller's ioTimeOut in milliseconds replaces the
			// timeout in place once initialization has finished. For example, 10000 gives a
			// ten-second limit on every later read and write. While simulating there is no session.
			this.IO?.TimeoutMilliseconds = ioTimeOut;
		}

		#endregion Constructor

		protected override void InitializeIO()
		{
			// The base call must run first: it creates the I/O session whose interface type the
			// switch reads.
			base.InitializeIO();
			// When no I/O session exists, no transport settings are applied.
			if (this.IO != null)
			{
				// Only TCP/IP gets socket settings; every other interface type falls through to
				// the serial branch.
				switch (this.IO.HardwareInterfaceType)
				{
					case HardwareInterfaceType.Tcp:
						this.TcpIpSocketBuild();
						break;
					default:
						this.SerialBuild();
						break;
				}
			}
		}

		private void TcpIpSocketBuild()
		{
			// The settings below apply to the raw socket session obtained from the shared IO
			// object; a Tcp session that is not a raw socket (a TCPIP INSTR resource) gets none.
			ITcpipSocketSession socket = this.IO as ITcpipSocketSession;
			if (socket == null) return;
			// Reads end when the termination character arrives. Without this a socket read ends
			// only on a full buffer or on timeout.
			socket.TerminationCharacterEnabled = true;
			// Byte 10 is the line feed, the same character that ends every command string in this
			// class, e.g. "*ESE?;\n". The reply terminator and the one used by %*t must stay in
			// agreement.
			socket.TerminationCharacter = (byte)10;
			// Uses the zero value of the IOProtocol enumeration.
			socket.IOProtocol = default(IOProtocol);
			// The END indicator is sent with the last byte of each write, so every formatted
			// command goes out as one complete message.
			socket.SendEndEnabled = true;
		}

		private void SerialBuild()
		{
			// A session that is not a serial port (USB, GPIB) gets none of these settings.
			ISerialSession serial = this.IO as ISerialSession;
			if (serial == null) return;
			// Both ends must run at 921600 baud; a mismatch garbles every exchange.
			serial.BaudRate = 921600;
			// Hardware RTS/CTS handshaking: the cable and the instrument must carry and honour
			// these lines, or writes can stall until the I/O timeout.
			serial.FlowControl = SerialFlowControlModes.RtsCts;
		}

		#region Overridden Methods

		/// <summary>
		///    Cleanup unmanaged resources.
		/// </summary>
		protected override void CleanupUnmanagedResources()
		{
		}

		#endregion Overridden Methods

		#region Implements IIviDriver

		/// <summary>
		///    Returns the driver operation interface within this driver.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		public IIviDriverOperation DriverOperation
		{
			[NimbusCompilerModified]
			get 
			{
				Ivi.Driver.IIviDriverOperation returnValue = default(Ivi.Driver.IIviDriverOperation);
				// The disposal check runs inside the lock, so a concurrent Close cannot slip
				// between the check and the access. The value is returned after the lock is
				// released.
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this.DefaultImplementation.Inherent.DriverOperation;
				}
				return returnValue;
			}
		}

		/// <summary>
		///    Returns the driver identity interface within this driver.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		public IIviDriverIdentity Identity
		{
			[NimbusCompilerModified]
			get 
			{
				Ivi.Driver.IIviDriverIdentity returnValue = default(Ivi.Driver.IIviDriverIdentity);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this.DefaultImplementation.Inherent.Identity;
				}
				return returnValue;
			}
		}

		/// <summary>
		///    Returns the driver utility interface within this driver.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		public IIviDriverUtility Utility
		{
			[NimbusCompilerModified]
			get 
			{
				Ivi.Driver.IIviDriverUtility returnValue = default(Ivi.Driver.IIviDriverUtility);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this.DefaultImplementation.Inherent.Utility;
				}
				return returnValue;
			}
		}

		/// <summary>
		///    Performs the cleanup operations performed in the IviDriver "Close"
		///    API.  This method is used in the Dispose pattern, and is required to
		///    implement the Dispose pattern.
		/// </summary>
		[NimbusCompilerModified]
		[DriverMethod(SuppressPollInstrumentErrors=true)]
		public void Close()
		{
			using (this.AcquireLock())
			{
				this.CheckDisposed();
				this.DefaultImplementation.Inherent.Close();
			}
		}

		/// <summary>
		///    Identifies who created the instrument hardware.
		/// </summary>
		[DriverProperty(Lock=false, SuppressPollInstrumentErrors=true)]
		string IIviDriverIdentity.InstrumentManufacturer
		{
			[NimbusCompilerModified]
			get 
			{
				// Lock=false: this identity value is read without the session lock, and only
				// disposal is checked.
				this.CheckDisposed();
				return this.DefaultImplementation.Inherent.InstrumentManufacturer;
			}
		}

		/// <summary>
		///    A string that identifies the model of the instrument
		///    hardware. The driver might not be able to query this information
		///    from the instrument, in which case it will return an empty string.
		/// </summary>
		[DriverProperty(Lock=false, SuppressPollInstrumentErrors=true)]
		string IIviDriverIdentity.InstrumentModel
		{
			[NimbusCompilerModified]
			get 
			{
				this.CheckDisposed();
				return this.DefaultImplementation.Inherent.InstrumentModel;
			}
		}

		[DriverProperty(Lock=false, SuppressPollInstrumentErrors=true)]
		string IIviDriverIdentity.InstrumentFirmwareRevision
		{
			[NimbusCompilerModified]
			get 
			{
				this.CheckDisposed();
				return this.DefaultImplementation.Inherent.InstrumentFirmwareRevision;
			}
		}

		/// <summary>
		///    Contains a string that identifies this installation of the
		///    driver. This attribute should be initialized to the string "Ivi".
		/// </summary>
		[DriverProperty(Lock=false, SuppressPollInstrumentErrors=true)]
		string IIviDriverIdentity.Identifier
		{
			[NimbusCompilerModified]
			get 
			{
				this.CheckDisposed();
				return this.DefaultImplementation.Inherent.Identifier;
			}
		}

		/// <summary>
		///    The IVI specification major version number that this driver
		///    complies with. This attribute should be initialized to the
		///    integer 4 to indicate compliance with this specification.
		/// </summary>
		[DriverProperty(Lock=false, SuppressPollInstrumentErrors=true)]
		int IIviDriverIdentity.SpecificationMajorVersion
		{
			[NimbusCompilerModified]
			get 
			{
				this.CheckDisposed();
				return this.DefaultImplementation.Inherent.SpecificationMajorVersion;
			}
		}

		/// <summary>
		///    The IVI specification minor version number that this driver
		///    complies with. This attribute should be initialized to the
		///    integer 0 to indicate compliance with this specification.
		/// </summary>
		[DriverProperty(Lock=false, SuppressPollInstrumentErrors=true)]
		int IIviDriverIdentity.SpecificationMinorVersion
		{
			[NimbusCompilerModified]
			get 
			{
				this.CheckDisposed();
				return this.DefaultImplementation.Inherent.SpecificationMinorVersion;
			}
		}

		/// <summary>
		///    Returns an array of strings representing the supported instrument
		///    models. A model name may be output to the InstrumentModel property
		///    after querying the instrument for its model name.
		/// </summary>
		[NimbusCompilerModified]
		[DriverMethod(SuppressPollInstrumentErrors=true)]
		string[] IIviDriverIdentity.GetSupportedInstrumentModels()
		{
			string[] returnValue = default(string[]);
			using (this.AcquireLock())
			{
				this.CheckDisposed();
				returnValue = this.DefaultImplementation.Inherent.GetSupportedInstrumentModels();
			}
			return returnValue;
		}

		/// <summary>
		///    Returns an array of strings representing the instrument driver
		///    API groups implemented by the driver. This attribute is case
		///    insensitive.
		///
		///    The instrument driver API groups are as follows:
		///    IviSpecificPrivileged - IviSpecificPriviledged property party is iimplemented.
		///    IviSignalCalibration - IviSignalCalibration interface is implemented.
		///    IviSoftwareCalibration - IviSoftwareCalibration interface is implemented.
		///    Ivi - All the standard common interfaces are implemented.
		///    IviFoundation - IviDriver, IviInstrumentIdentity, IviUtility interface are implemented.
		/// </summary>
		[NimbusCompilerModified]
		[DriverMethod(SuppressPollInstrumentErrors=true)]
		string[] IIviDriverIdentity.GetGroupCapabilities()
		{
			string[] returnValue = default(string[]);
			using (this.AcquireLock())
			{
				this.CheckDisposed();
				returnValue = this.DefaultImplementation.Inherent.GetGroupCapabilities();
			}
			return returnValue;
		}

		/// <summary>
		///    This event is used to notify clients when information about the
		///    driver's operation is available.
		/// </summary>
		/// <exclude/>
		[DriverEvent(SuppressPollInstrumentErrors=true)]
		event EventHandler<global::Ivi.Driver.WarningEventArgs> global::Ivi.Driver.IIviDriverOperation.Warning
		{
			[NimbusCompilerModified]
			add
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					// Inside an explicit interface accessor, this.Warning names the class's own
					// Warning event, not this accessor, so the add forwards instead of recursing.
					// The lock serialises subscription with every other driver call.
					this.Warning += value;
				}
			}
			
			[NimbusCompilerModified]
			remove
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					// Removal forwards to the class's own event under the same lock as the add.
					this.Warning -= value;
				}
			}
		}

		/// <summary>
		///    This event is used to notify clients when the driver has changed information
		///    about an input parameter.
		/// </summary>
		/// <exclude/>
		[DriverEvent(SuppressPollInstrumentErrors=true)]
		event EventHandler<global::Ivi.Driver.CoercionEventArgs> global::Ivi.Driver.IIviDriverOperation.Coercion
		{
			[NimbusCompilerModified]
			add
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					// Forwards to the class's own Coercion event, not back into this accessor.
					this.Coercion += value;
				}
			}
			
			[NimbusCompilerModified]
			remove
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					this.Coercion -= value;
				}
			}
		}

		/// <summary>
		///    This event is used to notify clients when information about an
		///    interchangeability problem is available.
		/// </summary>
		/// <exclude/>
		[DriverEvent(SuppressPollInstrumentErrors=true)]
		event EventHandler<global::Ivi.Driver.InterchangeCheckWarningEventArgs> IIviDriverOperation.InterchangeCheckWarning
		{
			[NimbusCompilerModified]
			add
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					// Forwards to the class's own InterchangeCheckWarning event, not back into
					// this accessor.
					this.InterchangeCheckWarning += value;
				}
			}
			
			[NimbusCompilerModified]
			remove
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					this.InterchangeCheckWarning -= value;
				}
			}
		}

		/// <summary>
		///    The logical name used to initialize the current driver session. If you do not
		///    use a logical name to initialize the instrument, this property will return an
		///    empty string.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		string IIviDriverOperation.LogicalName
		{
			[NimbusCompilerModified]
			get 
			{
				string returnValue = default(string);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this.DefaultImplementation.Inherent.LogicalName;
				}
				return returnValue;
			}
		}

		/// <summary>
		///    The resource descriptor that the driver uses to identify the physical instrument with
		///    which it is currently communicating.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		string IIviDriverOperation.IOResourceDescriptor
		{
			[NimbusCompilerModified]
			get 
			{
				string returnValue = default(string);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this.DefaultImplementation.Inherent.IOResourceDescriptor;
				}
				return returnValue;
			}
		}


		/// <summary>
		///    Specifies whether the IVI specific driver caches the values of properties.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		bool IIviDriverOperation.Cache
		{
			[NimbusCompilerModified]
			get 
			{
				bool returnValue = default(bool);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this.DefaultImplementation.Inherent.Cache;
				}
				return returnValue;
			}

			[NimbusCompilerModified]
			set
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					this.DefaultImplementation.Inherent.Cache = value;
				}
			}
		}

		/// <summary>
		///    Specifies whether the instrument's status system is to be examined after
		///    each operation to detect misuse of the driver.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		bool IIviDriverOperation.QueryInstrumentStatus
		{
			[NimbusCompilerModified]
			get 
			{
				bool returnValue = default(bool);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this.DefaultImplementation.Inherent.QueryInstrumentStatus;
				}
				return returnValue;
			}

			[NimbusCompilerModified]
			set
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					this.DefaultImplementation.Inherent.QueryInstrumentStatus = value;
				}
			}
		}

		/// <summary>
		///    Specifies whether input parameters are defined so that a program can test
		///    argument values prior to passing the values to the driver.
		///
		///    Valid Values:
		///    True - Range checking is enabled.
		///    False - Range checking is disabled
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		bool IIviDriverOperation.RangeCheck
		{
			[NimbusCompilerModified]
			get 
			{
				bool returnValue = default(bool);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this.DefaultImplementation.Inherent.RangeCheck;
				}
				return returnValue;
			}

			[NimbusCompilerModified]
			set
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					this.DefaultImplementation.Inherent.RangeCheck = value;
				}
			}
		}

		/// <summary>
		///    Specifies whether input parameters are to be obtained from a caller
		///    or from an internal state table. Specify one of the following on this input parameter:
		///    True  - Do not interact with instrument (simulate)
		///    False - Interact with instrument (do not simulate)
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		bool IIviDriverOperation.Simulate
		{
			[NimbusCompilerModified]
			get 
			{
				bool returnValue = default(bool);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this.DefaultImplementation.Inherent.Simulate;
				}
				return returnValue;
			}

			[NimbusCompilerModified]
			set
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					this.DefaultImplementation.Inherent.Simulate = value;
				}
			}
		}

		/// <summary>
		///    Returns the additional configuration settings supplied by the caller when the
		///    driver session was initially constructed.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		string IIviDriverOperation.DriverSetup
		{
			[NimbusCompilerModified]
			get 
			{
				string returnValue = default(string);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this.DefaultImplementation.Inherent.DriverSetup;
				}
				return returnValue;
			}
		}

		/// <summary>
		///    Clears the interchangeability warnings, and reset the interchangeability checking algorithms.
		///    It does not clear the interchangeability warnings accumulated for the IVI engine.
		/// </summary>
		[NimbusCompilerModified]
		[DriverMethod(SuppressPollInstrumentErrors=true)]
		void IIviDriverOperation.ResetInterchangeCheck()
		{
			using (this.AcquireLock())
			{
				this.CheckDisposed();
				this.DefaultImplementation.Inherent.ResetInterchangeCheck();
			}
		}

		/// <summary>
		///    Invalidates the values of properties in this IviDriver extension.  Invalidating
		///    the values of a property is a signal to the driver to query the instrument
		///    the next time the property is requested.  The IviDriver extension does not
		///    support invalidating the values of properties, as indicated by its property
		///    capabilities.
		/// </summary>
		[NimbusCompilerModified]
		[DriverMethod(SuppressPollInstrumentErrors=true)]
		void IIviDriverOperation.InvalidateAllAttributes()
		{
			using (this.AcquireLock())
			{
				this.CheckDisposed();
				this.DefaultImplementation.Inherent.InvalidateAllAttributes();
			}
		}

		#endregion Implements IIviDriver

		#region Implements IIviDriverUtility

		/// <summary>
		///    The <b>ErrorQuery</b> method reads an error code and a message from the
		///    instrument's error queue.
		/// </summary>
		[NimbusCompilerModified]
		[DriverMethod(SuppressPollInstrumentErrors=true)]
		global::Ivi.Driver.ErrorQueryResult IIviDriverUtility.ErrorQuery()
		{
			global::Ivi.Driver.ErrorQueryResult returnValue = default(global::Ivi.Driver.ErrorQueryResult);
			using (this.AcquireLock())
			{
				this.CheckDisposed();
				returnValue = this.DefaultImplementation.Inherent.ErrorQuery();
			}
			return returnValue;
		}

		/// <summary>
		///    The <b>SelfTest</b> method executes the instrument's self-test and
		///    returns the result.
		/// </summary>
		[NimbusCompilerModified]
		[DriverMethod(SuppressPollInstrumentErrors=true)]
		global::Ivi.Driver.SelfTestResult IIviDriverUtility.SelfTest()
		{
			global::Ivi.Driver.SelfTestResult returnValue = default(global::Ivi.Driver.SelfTestResult);
			using (this.AcquireLock())
			{
				this.CheckDisposed();
				returnValue = this.DefaultImplementation.Inherent.SelfTest();
			}
			return returnValue;
		}

		/// <summary>
		///    Places the instrument in a quiescent state where it has minimal or no impact
		///    on the system to which it is connected.
		/// </summary>
		[NimbusCompilerModified]
		[DriverMethod(SuppressPollInstrumentErrors=true)]
		void IIviDriverUtility.Disable()
		{
			using (this.AcquireLock())
			{
				this.CheckDisposed();
				this.DefaultImplementation.Inherent.Disable();
			}
		}

		/// <summary>
		///    Performs the ResetWithDefaults operation as defined in the class specification.
		/// </summary>
		[NimbusCompilerModified]
		[DriverMethod(SuppressPollInstrumentErrors=true)]
		void IIviDriverUtility.ResetWithDefaults()
		{
			using (this.AcquireLock())
			{
				this.CheckDisposed();
				this.DefaultImplementation.Inherent.ResetWithDefaults();
			}
		}

		/// <summary>
		///    The <b>Reset</b> method performs a reset operation on the instrument.
		/// </summary>
		[NimbusCompilerModified]
		[DriverMethod(SuppressPollInstrumentErrors=true)]
		void IIviDriverUtility.Reset()
		{
			using (this.AcquireLock())
			{
				this.CheckDisposed();
				this.DefaultImplementation.Inherent.Reset();
			}
		}

		/// <summary>
		///    The <b>Lock</b> method obtains an exclusive multithread lock on the instrument driver session.
		/// </summary>
		[NimbusCompilerModified]
		[DriverMethod(Lock=false, SuppressPollInstrumentErrors=true)]
		IIviDriverLock IIviDriverUtility.Lock()
		{
			this.CheckDisposed();
			// This is not wrapped in AcquireLock because the call hands the session lock to the
			// caller. The returned IIviDriverLock must be disposed to release it.
			return this.DefaultImplementation.Inherent.Lock();
		}

		/// <summary>
		///    An overload to the <b>Lock</b> method.
		/// </summary>
		[NimbusCompilerModified]
		[DriverMethod(Lock=false, SuppressPollInstrumentErrors=true)]
		IIviDriverLock IIviDriverUtility.Lock(global::Ivi.Driver.PrecisionTimeSpan maxTime)
		{
			this.CheckDisposed();
			// maxTime bounds how long the call waits to obtain the session lock.
			return this.DefaultImplementation.Inherent.Lock(maxTime);
		}

		#endregion Implements IIviDriverUtility

		#region Implements IIviComponentIdentity

		/// <summary>
		///    Description of the component.
		/// </summary>
		[DriverProperty(Lock=false, SuppressPollInstrumentErrors=true)]
		string IIviComponentIdentity.Description
		{
			[NimbusCompilerModified]
			get 
			{
				this.CheckDisposed();
				return this.DefaultImplementation.Inherent.Description;
			}
		}

		/// <summary>
		///    String that identifies version information about component.
		/// </summary>
		[DriverProperty(Lock=false, SuppressPollInstrumentErrors=true)]
		string IIviComponentIdentity.Revision
		{
			[NimbusCompilerModified]
			get 
			{
				this.CheckDisposed();
				return this.DefaultImplementation.Inherent.Revision;
			}
		}

		/// <summary>
		///    Identifies who created the component.
		/// </summary>
		[DriverProperty(Lock=false, SuppressPollInstrumentErrors=true)]
		string IIviComponentIdentity.Vendor
		{
			[NimbusCompilerModified]
			get 
			{
				this.CheckDisposed();
				return this.DefaultImplementation.Inherent.Vendor;
			}
		}

		#endregion Implements IIviComponentIdentity

		#region Implements ISSMSSystem

		/// <summary>
		/// The System command group is a collection of functions used with the start up and maintenance of the instrument .
		/// </summary>
		/// <seealso cref="ISSMSSystem">ISSMSSystem</seealso>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		public ISSMSSystem System
		{
			[NimbusCompilerModified]
			get 
			{
				ISSMSSystem returnValue = default(ISSMSSystem);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					// Each subsystem getter returns this same object, since the class implements
					// every subsystem interface. All of them share one I/O session and one lock.
					returnValue = this;
				}
				return returnValue;
			}
		}

		/// <summary>
		/// Standard instrument command that clears Standard Event Status Enable register. CLS is not instrument specific and
		/// can be used with other instruments that accept SCPI and Standard Event Status Enable commands.
		/// </summary>
		[DriverMethod()]
		[NimbusCompilerModified]
		public void CLS()
		{
			// CLS holds the session lock across write, read and error poll, so no other call can
			// interleave on the I/O session.
			using (this.AcquireLock())
			{
				this.CheckDisposed();
				// In simulation the method throws instead of silently doing nothing, because there
				// is no instrument to act on.
				if (base.Session.InitOptions.SimulationEnabled)
				{
					throw ZennoVex.Nimbus.ErrorService.OperationNotAvailableInSimulationMode("CLS");
				}
				// The trailing *OPC? makes the instrument answer once *CLS has been processed. The
				// method only returns after that answer, so a later query never reads a reply
				// meant for this command.
				this.IO.FormattedIO.PrintfAndFlush("*CLS;*OPC?;\n");
				// Consumes the *OPC? reply. Without this read the reply stays buffered and the
				// next Scanf parses it in place of its own answer. The call blocks until the reply
				// arrives or the I/O timeout expires.
				this.IO.FormattedIO.ReadLine();
				// Errors are polled only after the reply has been read, so the error query is not
				// mixed with the *OPC? answer.
				this.PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Standard instrument command that waits for the last requested operation to complete before continuing.
		/// WAI is not instrument specific and can be used with other instruments that accept SCPI commands.
		/// </summary>
		[DriverMethod()]
		[NimbusCompilerModified]
		public void WAI()
		{
			using (this.AcquireLock())
			{
				this.CheckDisposed();
				if (base.Session.InitOptions.SimulationEnabled)
				{
					throw ZennoVex.Nimbus.ErrorService.OperationNotAvailableInSimulationMode("WAI");
				}
				// *WAI alone produces no reply. The added *OPC? gives one, so this call blocks
				// until pending operations finish or the I/O timeout expires.
				this.IO.FormattedIO.PrintfAndFlush("*WAI;*OPC?;\n");
				// Same reason as in CLS: the *OPC? reply must be read here or the next query would
				// parse it.
				this.IO.FormattedIO.ReadLine();
				this.PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Standard instrument command that Queries, Sets and Clears status enable events bits in Event Status Enable register.
		/// ESE is not instrument specific and can be used with other instruments that accept SCPI commands.
		/// </summary>
		[DriverProperty()]
		[Simulation(SimulationMode.LastValue, Default="0")]
		public int ESE
		{
			[NimbusCompilerModified]
			get 
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					object ivi_cacheValue;
					if (base.Session.InitOptions.SimulationEnabled)
					{
						int ivi_simulatedValue;
						// LastValue simulation: this returns what the setter last stored, or 0
						// when nothing has been written in this session.
						if (GetCacheValue(out ivi_cacheValue))
							ivi_simulatedValue = (int)ivi_cacheValue;
						else ivi_simulatedValue = global::System.Convert.ToInt32("0");
						// Errors are polled in simulation too, so both paths end the same way.
						PollInstrumentErrors();
						return ivi_simulatedValue;
					}
					int ivi_returnValue;
					this.IO.FormattedIO.PrintfAndFlush("*ESE?;\n");
					// %d parses the integer reply and %*t reads and discards the rest of the
					// response up to the termination character. This leaves the input buffer empty
					// for the next query.
					this.IO.FormattedIO.Scanf("%d%*t", out ivi_returnValue);
					PollInstrumentErrors();
					return ivi_returnValue;
				}
			}
			[NimbusCompilerModified]
			set 
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					if (base.Session.InitOptions.SimulationEnabled)
					{
						// In simulation the value is only cached for the getter; nothing reaches
						// the instrument.
						UpdateCacheValue(value);
						PollInstrumentErrors();
						return;
					}
					// The setter also appends *OPC? and reads its reply. This keeps the write
					// synchronous and keeps the stray reply out of the next query.
					this.IO.FormattedIO.PrintfAndFlush("*ESE %d;*OPC?;\n", value);
					this.IO.FormattedIO.ReadLine();
					this.PollInstrumentErrors();
				}
			}
		}

		/// <summary>
		/// Standard instrument command that returns the value of the Event Status Enable Register. ESR is not instrument specific and
		/// can be used with other instruments that accept SCPI commands.
		/// </summary>
		[DriverProperty()]
		[Simulation(SimulationMode.ConstantValue, Default="0")]
		public int ESR
		{
			[NimbusCompilerModified]
			get 
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					if (base.Session.InitOptions.SimulationEnabled)
					{
						// ConstantValue simulation: this always returns 0, whatever was written to
						// any register before.
						int ivi_simulatedValue = global::System.Convert.ToInt32("0");
						PollInstrumentErrors();
						return ivi_simulatedValue;
					}
					int ivi_returnValue;
					// Under IEEE 488.2, *ESR? also clears the Standard Event Status Register. Two
					// reads in a row can therefore differ, and the second shows only events since
					// the first.
					this.IO.FormattedIO.PrintfAndFlush("*ESR?;\n");
					this.IO.FormattedIO.Scanf("%d%*t", out ivi_returnValue);
					PollInstrumentErrors();
					return ivi_returnValue;
				}
			}
		}

		/// <summary>
		/// Standard instrument command that Queries, Sets and Clears Service Request Enable bits in Service Request Enable register.
		/// SRE is not instrument specific and can be used with other instruments that accept SCPI commands.
		/// </summary>
		[DriverProperty()]
		[Simulation(SimulationMode.LastValue, Default="0")]
		public int SRE
		{
			[NimbusCompilerModified]
			get 
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					object ivi_cacheValue;
					if (base.Session.InitOptions.SimulationEnabled)
					{
						int ivi_simulatedValue;
						// Same LastValue rule as ESE: last written value, else 0.
						if (GetCacheValue(out ivi_cacheValue))
							ivi_simulatedValue = (int)ivi_cacheValue;
						else ivi_simulatedValue = global::System.Convert.ToInt32("0");
						PollInstrumentErrors();
						return ivi_simulatedValue;
					}
					int ivi_returnValue;
					this.IO.FormattedIO.PrintfAndFlush("*SRE?;\n");
					this.IO.FormattedIO.Scanf("%d%*t", out ivi_returnValue);
					PollInstrumentErrors();
					return ivi_returnValue;
				}
			}
			[NimbusCompilerModified]
			set 
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					if (base.Session.InitOptions.SimulationEnabled)
					{
						// Cached only, so a simulated SRE read returns this value.
						UpdateCacheValue(value);
						PollInstrumentErrors();
						return;
					}
					// Same handshake as the ESE setter: the command completes before the method
					// returns.
					this.IO.FormattedIO.PrintfAndFlush("*SRE %d;*OPC?;\n", value);
					this.IO.FormattedIO.ReadLine();
					this.PollInstrumentErrors();
				}
			}
		}

		/// <summary>
		/// Standard instrument command that returns the value of the Status Byte Register. STB is not instrument specific and
		/// can be used with other instruments that accept SCPI commands.
		/// </summary>
		[DriverProperty()]
		[Simulation(SimulationMode.ConstantValue, Default="0")]
		public int STB
		{
			[NimbusCompilerModified]
			get 
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					if (base.Session.InitOptions.SimulationEnabled)
					{
						// Simulation always reports a status byte of 0.
						int ivi_simulatedValue = global::System.Convert.ToInt32("0");
						PollInstrumentErrors();
						return ivi_simulatedValue;
					}
					int ivi_returnValue;
					// *STB? reads the status byte without clearing it, so repeated reads return
					// the same value until the status changes.
					this.IO.FormattedIO.PrintfAndFlush("*STB?;\n");
					this.IO.FormattedIO.Scanf("%d%*t", out ivi_returnValue);
					PollInstrumentErrors();
					return ivi_returnValue;
				}
			}
		}

		/// <summary>
		/// Standard instrument command that returns the value of the Self-Test Query. TST is not instrument specific and
		/// can be used with other instruments that accept SCPI commands.
		/// </summary>
		[DriverProperty()]
		[Simulation(SimulationMode.ConstantValue, Default="0")]
		public int TST
		{
			[NimbusCompilerModified]
			get 
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					if (base.Session.InitOptions.SimulationEnabled)
					{
						// Simulation always reports 0, which IEEE 488.2 defines as a passed
						// self-test.
						int ivi_simulatedValue = global::System.Convert.ToInt32("0");
						PollInstrumentErrors();
						return ivi_simulatedValue;
					}
					int ivi_returnValue;
					// The self-test reply must arrive within the current I/O timeout, or the Scanf
					// fails.
					this.IO.FormattedIO.PrintfAndFlush("*TST?;\n");
					this.IO.FormattedIO.Scanf("%d%*t", out ivi_returnValue);
					PollInstrumentErrors();
					return ivi_returnValue;
				}
			}
		}

		/// <summary>
		/// The Digital command subsystem is a collection of functions used to manipulate
		/// the 4 digital input and 4 digital output pins on the STAXX board via USB connection
		/// only. There can be a total of 16 digital output pins by connecting 3 STAXX boards
		/// together. For correct boards communication, the instrument should be only connected
		/// to the first board in the chain. Only the first board USB connection activated.
		/// </summary>
		/// <seealso cref="ISSMSDigital">ISSMSDigital</seealso>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		public ISSMSDigital Digital
		{
			[NimbusCompilerModified]
			get 
			{
				ISSMSDigital returnValue = default(ISSMSDigital);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					// Same object as every other subsystem; only disposal is checked on access.
					returnValue = this;
				}
				return returnValue;
			}
		}

		/// <summary>
		/// The Status command subsystem is a collection of functions used to program and query the
		/// Status Byte Register and the OPERATION and QUEStionable Status Event Registers.
		/// </summary>
		/// <seealso cref="ISSMSStatus">ISSMSStatus</seealso>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		public ISSMSStatus Status
		{
			[NimbusCompilerModified]
			get 
			{
				ISSMSStatus returnValue = default(ISSMSStatus);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this;
				}
				return returnValue;
			}
		}

		/// <summary>
		/// The Fetch command subsystem is a collection of functions used to fetch the output
		/// and the measurements from the instrument after they are immediately recorded.
		/// </summary>
		/// <remarks>
		/// When using the LIV program , a maximum value of 340 Read().Source() can be returned
		/// per Fetch Source() command, with four columns “Set Point,”Output Voltage,” “Output Current”
		/// and “Cycle”, and a maximum value of 500 Read().Measure() can be returned per
		/// Fetch Measure(), with the columns “Measure Voltage,” “Measure Current,” and “Cycle.”
		/// </remarks>
		/// <seealso cref="ISSMSFetch">ISSMSFetch</seealso>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		public ISSMSFetch Fetch
		{
			[NimbusCompilerModified]
			get 
			{
				ISSMSFetch returnValue = default(ISSMSFetch);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this;
				}
				return returnValue;
			}
		}

		/// <summary>
		/// The Input command subsystem is a collection of functions to set and query the voltage and current
		/// error threshold and upper or lower input voltage.
		/// </summary>
		/// <seealso cref="ISSMSInput">ISSMSInput</seealso>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		public ISSMSInput Input
		{
			[NimbusCompilerModified]
			get 
			{
				ISSMSInput returnValue = default(ISSMSInput);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this;
				}
				return returnValue;
			}
		}

		/// <summary>
		/// The Output command subsystem is a collection of functions to set and query the output of the instrument.
		/// </summary>
		/// <seealso cref="ISSMSOutput">ISSMSOutput</seealso>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		public ISSMSOutput Output
		{
			[NimbusCompilerModified]
			get 
			{
				ISSMSOutput returnValue = default(ISSMSOutput);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this;
				}
				return returnValue;
			}
		}

		/// <summary>
		/// The Source command subsystem is a collection of functions used to set the setpoint source function as well as
		/// output the source waveform.
		/// </summary>
		/// <seealso cref="ISSMSSource">ISSMSSource</seealso>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		public ISSMSSource Source
		{
			[NimbusCompilerModified]
			get 
			{
				ISSMSSource returnValue = default(ISSMSSource);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this;
				}
				return returnValue;
			}
		}

		/// <summary>
		/// The Data Stream Command subsystem is used to query data.
		/// </summary>
		/// <seealso cref="ISSMSDataStream">ISSMSDataStream</seealso>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		public ISSMSDataStream DataStream
		{
			[NimbusCompilerModified]
			get 
			{
				ISSMSDataStream returnValue = default(ISSMSDataStream);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this;
				}
				return returnValue;
			}
		}

		/// <summary>
		/// The Measure command subsystem is used to set the instrument’s range, filters,
		/// and other features used to ensure accurate measurements.
		/// </summary>
		/// <seealso cref="ISSMSMeasure">ISSMSMeasure</seealso>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		public ISSMSMeasure Measure
		{
			[NimbusCompilerModified]
			get 
			{
				ISSMSMeasure returnValue = default(ISSMSMeasure);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					returnValue = this;
				}
				return returnValue;
			}
		}

		/// <summary>
		/// Specifies the I/O session timeout value.
		/// </summary>
		/// <seealso cref="ISSMSSystem.IOTimeout">ISSMSSystem.IOTimeout</seealso>
		[DriverProperty(SuppressPollInstrumentErrors=true)]
		global::Ivi.Driver.PrecisionTimeSpan ISSMSSystem.IOTimeout
		{
			[NimbusCompilerModified]
			get 
			{
				global::Ivi.Driver.PrecisionTimeSpan returnValue = default(global::Ivi.Driver.PrecisionTimeSpan);
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					if (base.Session.InitOptions.SimulationEnabled)
					{
						// The timeout lives on the I/O session, and both the getter and the setter
						// throw in simulation; no simulated value is kept.
						throw ZennoVex.Nimbus.ErrorService.OperationNotAvailableInSimulationMode("IOTimeout");
					}
					// The session holds whole milliseconds, so the returned span never has a
					// fractional millisecond part.
					returnValue = global::Ivi.Driver.PrecisionTimeSpan.FromMilliseconds(this.IO.TimeoutMilliseconds);
				}
				return returnValue;
			}
		
			[NimbusCompilerModified]
			set 
			{
				using (this.AcquireLock())
				{
					this.CheckDisposed();
					if (base.Session.InitOptions.SimulationEnabled)
					{
						throw ZennoVex.Nimbus.ErrorService.OperationNotAvailableInSimulationMode("IOTimeout");
					}
					// The cast truncates toward zero: a span of 2500.7 ms sets 2500 ms, and 0.4 ms
					// sets 0.
					this.IO.TimeoutMilliseconds = (int)value.TotalMilliseconds;
				}
			}
		}

		#endregion Implements ISSMSSystem
	}
} // End Namespace
