using System;
using System.Collections.Generic;
using ZennoVex.Nimbus;
using Ivi.Driver;
using Ivi.Visa;
using System.Globalization;
namespace AlvaZo.FastHall
{
	#region Driver
	/// <summary>
	/// Defines partial, driver-specific implementation of the class.
	/// </summary>
	public partial class FastHall : Driver, Ivi.Driver.IIviDriver, Ivi.Driver.IIviDriverIdentity, Ivi.Driver.IIviDriverOperation, Ivi.Driver.IIviDriverUtility, Ivi.Driver.IIviComponentIdentity
	{
		#region Member Variables
		/// <summary>
		/// Any code added to the constructor must also be added to the other constructors (if any), without duplication.
		/// </summary>
		/// <param name="resourceName">Input parameter.</param>
		/// <param name="idQuery">Input parameter.</param>
		/// <param name="reset">Input parameter.</param>
		public FastHall(string resourceName, bool idQuery, bool reset)
			: this(resourceName, idQuery, reset, string.Empty)
		{
		}

		/// <summary>
		/// Any code added to the constructor must also be added to the other constructors (if any), without duplication.
		/// </summary>
		/// <param name="resourceName">Input parameter.</param>
		/// <param name="idQuery">Input parameter.</param>
		/// <param name="reset">Input parameter.</param>
		/// <param name="options">Input parameter.</param>
		public FastHall(string resourceName, bool idQuery, bool reset, string options)
		{
			// Add any driver-specific instance data members here and code the initialization in InitializeIO below.
			Initialize(resourceName, idQuery, reset, options, Ivi.Driver.LockType.None, string.Empty, 2000, 2000, 5000);
		}

		/// <summary>
		/// Any code added to the constructor must also be added to the other constructors (if any), without duplication.
		/// </summary>
		/// <param name="resourceName">Input parameter.</param>
		/// <param name="idQuery">Input parameter.</param>
		/// <param name="reset">Input parameter.</param>
		/// <param name="lockType">Input parameter.</param>
		/// <param name="accessKey">Input parameter.</param>
		/// <param name="options">Input parameter.</param>
		public FastHall(string resourceName, bool idQuery, bool reset, Ivi.Driver.LockType lockType, string accessKey, string options)
		{
			// Add any driver-specific instance data members here and code the initialization in InitializeIO below.
			Initialize(resourceName, idQuery, reset, options, lockType, accessKey, 2000, 2000, 5000);
		}
		#endregion
		#region IDisposable Members
		#endregion

		#region Private Methods
		/// <summary>
		/// Templated code that configures instrument I/O using settings defined in the IVI Configuration Utility.
		/// </summary>
		protected override void InitializeIO()
		{
			base.InitializeIO();

			// IO is null when there is no session, for example in simulation; then no link
			// settings are applied.
			if (IO != null)
			{
				// A TCP link gets socket termination settings. Every other interface type is
				// treated as a serial port.
				switch (IO.HardwareInterfaceType)
				{
					case HardwareInterfaceType.Tcp:
						TcpIpSocketBuild();
						break;
					default:
						SerialBuild();
						break;
				}
			}
		}
		private void TcpIpSocketBuild()
		{
			// A Tcp session that is not a raw socket (a TCPIP INSTR resource) gets none of these
			// settings.
			ITcpipSocketSession TCPSocket = IO as ITcpipSocketSession;
			if (TCPSocket == null) return;
			TCPSocket.TerminationCharacterEnabled = true;
			// Reads end at a line feed, matching the "\n" that ends every command this driver
			// sends.
			TCPSocket.TerminationCharacter = 10; // Line Feed \n
			TCPSocket.IOProtocol = IOProtocol.Normal;
			// SendEnd marks the end of each write, so the instrument knows a message is complete.
			TCPSocket.SendEndEnabled = true;
		}

		private void SerialBuild()
		{
			// Reached for any non-TCP interface. A session that is not a serial port (USB, GPIB)
			// gets none of these settings.
			ISerialSession SerialPort = IO as ISerialSession;
			if (SerialPort == null) return;

			// The port must use the same fixed rate and RTS/CTS handshaking as the instrument.
			SerialPort.BaudRate = 921600;
			SerialPort.FlowControl = SerialFlowControlModes.RtsCts;
		}
		/// <summary>
		/// Closes the I/O session to the instrument
		/// </summary>
		[DriverMethod(SuppressPollInstrumentErrors = true)]
		public void Close()
		{
			// Closing takes the driver lock so it cannot run in the middle of another thread's
			// command and reply.
			using (AcquireLock())
			{
			    CheckDisposed();

			    DefaultImplementation.Inherent.Close();
			}
		}

		/// <summary>
		/// Driver cleanup code. Add unmanaged resource clean up here ONLY.
		/// </summary>
		protected override void CleanupUnmanagedResources()
		{
			// Add code to clean up unmanaged resources here. Do not add code to clean up other objects.
		}
	   
		#endregion
		#region IIviDriver Members

		/// <summary>
		/// This class defines the primitives that the IVI driver uses to perform default interchangeability checks.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		public Ivi.Driver.IIviDriverOperation DriverOperation
		{
			get
			{
			    Ivi.Driver.IIviDriverOperation returnValue;

			    using (AcquireLock())
			    {
			        CheckDisposed();

			        returnValue = DefaultImplementation.Inherent.DriverOperation;
			    }

				return returnValue;
			}
		}
		/// <summary>
		/// This class defines the primitives that the IVI driver uses to perform instrument identification and
		/// driver identification.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		public Ivi.Driver.IIviDriverIdentity Identity
		{
			get
			{
			    Ivi.Driver.IIviDriverIdentity returnValue;

			    using (AcquireLock())
			    {
			        CheckDisposed();

			        returnValue = DefaultImplementation.Inherent.Identity;
			    }

				return returnValue;
			}
		}
		/// <summary>
		/// This class defines the public utility methods that the IVI driver exports in additions to those that
		/// are defined by IviDriver.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		public Ivi.Driver.IIviDriverUtility Utility
		{
			get
			{
			    Ivi.Driver.IIviDriverUtility returnValue;

			    using (AcquireLock())
			    {
			        CheckDisposed();

			        returnValue = DefaultImplementation.Inherent.Utility;
			    }

				return returnValue;
			}
		}

		#region Interface Members

		#region IIviDriverIdentity Members

		/// <summary>
		/// This attribute returns the name of the company that produced the instrument.
		/// </summary>
		[DriverProperty(Lock = false, SuppressPollInstrumentErrors = true)]
		string Ivi.Driver.IIviDriverIdentity.InstrumentManufacturer
		{
			// These identity values come without taking the lock, because the attribute sets Lock
			// to false.
			get
			{
			    CheckDisposed();

			    return DefaultImplementation.Inherent.InstrumentManufacturer;
			}
		}
		
		/// <summary>
		/// This attribute returns the product model of the instrument.
		/// </summary>
		[DriverProperty(Lock = false, SuppressPollInstrumentErrors = true)]
		string Ivi.Driver.IIviDriverIdentity.InstrumentModel
		{
			get
			{
			    CheckDisposed();

			    return DefaultImplementation.Inherent.InstrumentModel;
			}
		}
		
		/// <summary>
		/// This attribute returns the instrument firmware revision.
		/// </summary>
		[DriverProperty(Lock = false, SuppressPollInstrumentErrors = true)]
		string Ivi.Driver.IIviDriverIdentity.InstrumentFirmwareRevision
		{
			get
			{
			    CheckDisposed();

			    return DefaultImplementation.Inherent.InstrumentFirmwareRevision;
			}
		}
		
		/// <summary>
		/// Returns the unambiguous logical identifier selected for this instance of a driver.
		/// </summary>
		[DriverProperty(Lock = false, SuppressPollInstrumentErrors = true)]
		string Ivi.Driver.IIviDriverIdentity.Identifier
		{
			get
			{
			    CheckDisposed();

			    return DefaultImplementation.Inherent.Identifier;
			}
		}
		
		/// <summary>
		/// This attribute returns the major version number of this class specification that the
		/// driver implements.
		/// </summary>
		[DriverProperty(Lock = false, SuppressPollInstrumentErrors = true)]
		int Ivi.Driver.IIviDriverIdentity.SpecificationMajorVersion
		{
			get
			{
			    CheckDisposed();

			    return DefaultImplementation.Inherent.SpecificationMajorVersion;
			}
		}
		
		/// <summary>
		/// This attribute returns the minor version number of this class specification that the
		/// driver implements.
		/// </summary>
		[DriverProperty(Lock = false, SuppressPollInstrumentErrors = true)]
		int Ivi.Driver.IIviDriverIdentity.SpecificationMinorVersion
		{
			get
			{
			    CheckDisposed();

			    return DefaultImplementation.Inherent.SpecificationMinorVersion;
			}
		}
		
		/// <summary>
		/// This method returns an array of instrument model strings supported by a driver.
		/// </summary>
		[DriverMethod(SuppressPollInstrumentErrors = true)]
		string[] Ivi.Driver.IIviDriverIdentity.GetSupportedInstrumentModels()
		{
			string[] returnValue;

			using (AcquireLock())
			{
			    CheckDisposed();

			    returnValue = DefaultImplementation.Inherent.GetSupportedInstrumentModels();
			}

			return returnValue;
		}
		
		/// <summary>
		/// This method returns an array of functional group identifiers supported by the driver.
		/// </summary>
		[DriverMethod(SuppressPollInstrumentErrors = true)]
		string[] Ivi.Driver.IIviDriverIdentity.GetGroupCapabilities()
		{
			string[] returnValue;

			using (AcquireLock())
			{
			    CheckDisposed();

			    returnValue = DefaultImplementation.Inherent.GetGroupCapabilities();
			}

			return returnValue;
		}
		#endregion
		#region IIviDriverOperation Members
		
		/// <summary>
		/// This event is raised when this driver encounters a warning condition.
		/// </summary>
		[DriverEvent(SuppressPollInstrumentErrors = true)]
		event EventHandler<Ivi.Driver.WarningEventArgs> IIviDriverOperation.Warning
		{
			add
			{
				using (AcquireLock())
				{
				    CheckDisposed();

					Warning += value;
				}
			}
			remove
			{
				using ( AcquireLock() )
				{
				    CheckDisposed();

					Warning -= value;
				}
			}
		}
		
		/// <summary>
		/// This event is raised whenever a coercion occurs.
		/// </summary>
		[DriverEvent(SuppressPollInstrumentErrors = true)]
		event EventHandler<Ivi.Driver.CoercionEventArgs> IIviDriverOperation.Coercion
		{
			add
			{
				using (AcquireLock())
				{
				    CheckDisposed();

					Coercion += value;
				}
			}
			remove
			{
				using ( AcquireLock() )
				{
				    CheckDisposed();

					Coercion -= value;
				}
			}
		}
		
		/// <summary>
		/// This event is raised when this driver encounters an interchangeability
		/// warning that indicates that the user may be about to rely on the driver
		/// to do something that could be different among various implementations of this driver.
		/// </summary>
		[DriverEvent(SuppressPollInstrumentErrors = true)]
		event EventHandler<Ivi.Driver.InterchangeCheckWarningEventArgs> IIviDriverOperation.InterchangeCheckWarning
		{
			add
			{
				using (AcquireLock())
				{
				    CheckDisposed();

					InterchangeCheckWarning += value;
				}
			}
			remove
			{
				using ( AcquireLock() )
				{
				    CheckDisposed();

					InterchangeCheckWarning -= value;
				}
			}
		}
		
		/// <summary>
		/// This attribute returns the logical name used to initialize the driver.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		string Ivi.Driver.IIviDriverOperation.LogicalName
		{
			get
			{
			    string returnValue;

			    using (AcquireLock())
			    {
			        CheckDisposed();

			        returnValue = DefaultImplementation.Inherent.LogicalName;
			    }

				return returnValue;
			}
		}
		
		/// <summary>
		/// This attribute returns the resource descriptor that the driver uses to identify the physical device.
		/// If the driver is a IVI-COM driver and it has been initialized in terms of a logical name, this attribute
		/// returns the resource descriptor that corresponds to the logical name.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		string Ivi.Driver.IIviDriverOperation.IOResourceDescriptor
		{
			get
			{
			    string returnValue;

			    using (AcquireLock())
			    {
			        CheckDisposed();

			        returnValue = DefaultImplementation.Inherent.IOResourceDescriptor;
			    }

				return returnValue;
			}
		}
		
		/// <summary>
		/// This attribute specifies whether to cache attribute values.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		bool Ivi.Driver.IIviDriverOperation.Cache
		{
			get
			{
			    bool returnValue;

			    using (AcquireLock())
			    {
			        CheckDisposed();

			        returnValue = DefaultImplementation.Inherent.Cache;
			    }

				return returnValue;
			}
			set
			{
				using (AcquireLock())
				{
				    CheckDisposed();

					DefaultImplementation.Inherent.Cache = value;
				}
			}
		}
		
		/// <summary>
		/// This attribute specifies whether to query the instrument for status after each attribute set or command execution.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		bool Ivi.Driver.IIviDriverOperation.QueryInstrumentStatus
		{
			get
			{
			    bool returnValue;

			    using (AcquireLock())
			    {
			        CheckDisposed();

			        returnValue = DefaultImplementation.Inherent.QueryInstrumentStatus;
			    }

				return returnValue;
			}
			set
			{
				using (AcquireLock())
				{
				    CheckDisposed();

					DefaultImplementation.Inherent.QueryInstrumentStatus = value;
				}
			}
		}
		
		/// <summary>
		/// This attribute specifies whether to check the value of parameters passed to instrument
		/// driver I/O methods and set methods.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		bool Ivi.Driver.IIviDriverOperation.RangeCheck
		{
			get
			{
			    bool returnValue;

			    using (AcquireLock())
			    {
			        CheckDisposed();

			        returnValue = DefaultImplementation.Inherent.RangeCheck;
			    }

				return returnValue;
			}
			set
			{
				using (AcquireLock())
				{
				    CheckDisposed();

					DefaultImplementation.Inherent.RangeCheck = value;
				}
			}
		}
		
		/// <summary>
		/// This attribute specifies whether to simulate instrument driver I/O.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		bool Ivi.Driver.IIviDriverOperation.Simulate
		{
			get
			{
			    bool returnValue;

			    using (AcquireLock())
			    {
			        CheckDisposed();

			        returnValue = DefaultImplementation.Inherent.Simulate;
			    }

				return returnValue;
			}
			set
			{
				using (AcquireLock())
				{
				    CheckDisposed();

					DefaultImplementation.Inherent.Simulate = value;
				}
			}
		}
		
		/// <summary>
		/// This attribute returns the driver setup string used to initialize the driver.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		string Ivi.Driver.IIviDriverOperation.DriverSetup
		{
			get
			{
			    string returnValue;

			    using (AcquireLock())
			    {
			        CheckDisposed();

			        returnValue = DefaultImplementation.Inherent.DriverSetup;
			    }

				return returnValue;
			}
		}
		
		/// <summary>
		/// This method resets the interchangeability checking algorithms of the driver
		/// so that methods that were called in the past will not effect interchangeability checking behavior of currently called methods.
		/// </summary>
		[DriverMethod(SuppressPollInstrumentErrors = true)]
		void Ivi.Driver.IIviDriverOperation.ResetInterchangeCheck()
		{
			using ( AcquireLock() )
			{
			    CheckDisposed();

			    DefaultImplementation.Inherent.ResetInterchangeCheck();
			}
		}
		
		/// <summary>
		/// This method invalidates the cached values of all attributes.
		/// </summary>
		[DriverMethod(SuppressPollInstrumentErrors = true)]
		void Ivi.Driver.IIviDriverOperation.InvalidateAllAttributes()
		{
			using ( AcquireLock() )
			{
			    CheckDisposed();

			    DefaultImplementation.Inherent.InvalidateAllAttributes();
			}
		}
		
		#endregion
		#region IIviDriverUtility Members
		
		/// <summary>
		/// This method reads an error from the instrument's error queue or the driver instance's error queue.
		/// </summary>
		[DriverMethod(SuppressPollInstrumentErrors = true)]
		Ivi.Driver.ErrorQueryResult Ivi.Driver.IIviDriverUtility.ErrorQuery()
		{
			Ivi.Driver.ErrorQueryResult returnValue;

			using ( AcquireLock() )
			{
			    CheckDisposed();

			    returnValue = DefaultImplementation.Inherent.ErrorQuery();
			}

			return returnValue;
		}
		
		/// <summary>
		/// This method causes the instrument to perform a self-test and returns the test result.
		/// </summary>
		[DriverMethod(SuppressPollInstrumentErrors = true)]
		Ivi.Driver.SelfTestResult Ivi.Driver.IIviDriverUtility.SelfTest()
		{
			Ivi.Driver.SelfTestResult returnValue;

			using ( AcquireLock() )
			{
			    CheckDisposed();

			    returnValue = DefaultImplementation.Inherent.SelfTest();
			}

			return returnValue;
		}
		
		/// <summary>
		/// This method disables the driver and causes it to release the I/O session it was using.
		/// </summary>
		[DriverMethod(SuppressPollInstrumentErrors = true)]
		void Ivi.Driver.IIviDriverUtility.Disable()
		{
			using ( AcquireLock() )
			{
			    CheckDisposed();

			    DefaultImplementation.Inherent.Disable();
			}
		}
		
		/// <summary>
		/// This method resets the instrument and re-initializes any user-defined settings based on values
		/// specified in the IVI Configuration Utility.
		/// </summary>
		[DriverMethod(SuppressPollInstrumentErrors = true)]
		void Ivi.Driver.IIviDriverUtility.ResetWithDefaults()
		{
			using ( AcquireLock() )
			{
			    CheckDisposed();

			    DefaultImplementation.Inherent.ResetWithDefaults();
			}
		}
		
		/// <summary>
		/// This method resets the instrument to a known state and sends initialization commands to the
		/// instrument.
		/// </summary>
		[DriverMethod(SuppressPollInstrumentErrors = true)]
		void Ivi.Driver.IIviDriverUtility.Reset()
		{
			using ( AcquireLock() )
			{
			    CheckDisposed();

			    DefaultImplementation.Inherent.Reset();
			}
		}
		
		/// <summary>
		/// This method attempts to acquire an exclusive multithread lock on the driver.
		/// </summary>
		[DriverMethod(Lock = false, SuppressPollInstrumentErrors = true)]
		Ivi.Driver.IIviDriverLock Ivi.Driver.IIviDriverUtility.Lock()
		{
		    CheckDisposed();

		    // No lock is taken here, because this call is the one that acquires the driver lock.
		    return DefaultImplementation.Inherent.Lock();
		}
		
		/// <summary>
		/// This method attempts to acquire an exclusive multithread lock on the driver.
		/// </summary>
		[DriverMethod(Lock = false, SuppressPollInstrumentErrors = true)]
		Ivi.Driver.IIviDriverLock Ivi.Driver.IIviDriverUtility.Lock(Ivi.Driver.PrecisionTimeSpan maxTime)
		{
		    CheckDisposed();

		    return DefaultImplementation.Inherent.Lock(maxTime);
		}
		
		
		#endregion
		#region IIviComponentIdentity Members
		
		/// <summary>
		/// Returns the description attribute value.
		/// </summary>
		[DriverProperty(Lock = false, SuppressPollInstrumentErrors = true)]
		string Ivi.Driver.IIviComponentIdentity.Description
		{
			get
			{
			    CheckDisposed();

			    return DefaultImplementation.Inherent.Description;
			}
		}
		
		/// <summary>
		/// Returns the revision attribute value.
		/// </summary>
		[DriverProperty(Lock = false, SuppressPollInstrumentErrors = true)]
		string Ivi.Driver.IIviComponentIdentity.Revision
		{
			get
			{
			    CheckDisposed();

			    return DefaultImplementation.Inherent.Revision;
			}
		}
		
		/// <summary>
		/// Returns the vendor attribute value.
		/// </summary>
		[DriverProperty(Lock = false, SuppressPollInstrumentErrors = true)]
		string Ivi.Driver.IIviComponentIdentity.Vendor
		{
			get
			{
			    CheckDisposed();

			    return DefaultImplementation.Inherent.Vendor;
			}
		}
		
		#endregion

		#endregion
		#endregion
	}
	#endregion
	#region IFastHall Implementation
	#region FastHall
	public sealed partial class FastHall : IFastHall, IFastHallSystem
	{
		#region Constructor
		#endregion
		#region Script Command Methods
		#region SPEC: CLS
		[DriverMethod]
		public void CLS()
		{
		    using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( "*CLS;*OPC?;\n" );
				IO.FormattedIO.ReadLine(); //empty the *OPC?
				// Every command ends with *OPC?. Its reply is read and discarded so the next query
				// does not pick up this leftover "1" as its own answer.
				PollInstrumentErrors();
			}
		}
		#endregion
		#region SPEC: WAI
		[DriverMethod]
		public void WAI()
		{
		    using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( "*WAI;*OPC?;\n" );
				IO.FormattedIO.ReadLine(); //empty the *OPC?
				PollInstrumentErrors();
			}
		}
		#endregion
		#endregion
		#region IEEE-488 Properties
		#region ESE Property
		/// <summary>
		/// Enables bits in the enable registers for the Standard Event register group.
		/// </summary>
		/// <remarks>
		/// <para>ESE is a 8 bits bit mask that represents Standard Event status register group bits as following:
		/// 7 PON Power on | 6 Reserved | 5 CME Command error | 4 EXE Execution error | 3 DDE Device|2 QYE Query error|1 RFU Reserved|0 OPC Operation complete
		/// 
		/// Bit weight 1 Operation Complete (OPC)
		/// Indicates whether the instrument has completed all pending operations. This bit is set in response to the *OPC command.
		/// Bit weight 2 Reserved.
		/// Bit weight 4 Query Error (QYE)
		/// Queue error or missing data.
		/// Bit weight 8 Device Error (DDE)
		/// Hardware failure.
		/// Bit weight 16 Execution Error (EXE)
		/// Command out of range
		/// Bit weight 32 Command Error (CME)
		/// Command error. This error is caused by a syntax error in a command or by receipt of a Group Execute Trigger (GET) within a program message.
		/// Bit weight 64 Reserved
		/// Bit weight 128 Power On (PON)
		/// Indicates the instrument has been power cycled.</para>
		/// 
		/// PON	CME	EXE	DDE	QYE	RQC	OPC
		/// 128	32	16	8	4	2	1
		/// </remarks>
		[DriverProperty]
		[Simulation(SimulationMode.LastValue, Default = "0")]
		public int ESE
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int __cacheTempRecord = 0;
				int returnValue;

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						// Under LastValue simulation the getter returns what the setter last
						// cached, or 0 if nothing has been set.
						returnValue = GetCacheValue(out object cacheValueTemp) ? (int)cacheValueTemp : Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					IO.FormattedIO.PrintfAndFlush( "*ESE?;\n" );
					// %d reads the integer and %*t discards the rest of the line through the
					// terminator, keeping the buffer aligned for the next query.
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
			set
			{
			    CheckDisposed();

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						// In simulation the value is only cached, for the getter to return;
						// nothing is sent.
						UpdateCacheValue(value);
						PollInstrumentErrors();
						return;
					}
					// The mask is a sum of bit weights. For example, 32 + 16 = 48 enables the
					// command and execution error bits.
					IO.FormattedIO.PrintfAndFlush( "*ESE %d;*OPC?;\n", value );
					IO.FormattedIO.ReadLine(); //empty the *OPC?
					PollInstrumentErrors();
				}
			}
		}
		#endregion
		#region ESR Property
		/// <summary>
		/// Returns the value of the Standard Event register.
		/// </summary>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		public int ESR
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						// ConstantValue simulation: the register always reads 0.
						returnValue = Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					int __cacheTempRecord = 0;
					IO.FormattedIO.PrintfAndFlush( "*ESR?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#region ESR Method
		#endregion
		#region SRE Property
		/// <summary>
		/// Enables bits in the enable register for the Status Byte register group.
		/// </summary>
		/// <remarks>
		/// SRE is a 8 bits bit mask that represents Status Byte register group bits as following:
		/// 7 OPR Operation Event register summary | 6 MSS|5 EAV|4 MAV|3 QUE|2 RSV Reserved|1 RSV Reserved|0 OPC Operation complete
		/// </remarks>
		[DriverProperty]
		[Simulation(SimulationMode.LastValue, Default = "0")]
		public int SRE
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int __cacheTempRecord = 0;
				int returnValue;

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = GetCacheValue(out object cacheValueTemp) ? (int)cacheValueTemp : Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					IO.FormattedIO.PrintfAndFlush( "*SRE?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
			set
			{
			    CheckDisposed();

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						UpdateCacheValue(value);
						PollInstrumentErrors();
						return;
					}
					IO.FormattedIO.PrintfAndFlush( "*SRE %d;*OPC?;\n", value );
					IO.FormattedIO.ReadLine(); //empty the *OPC?
					PollInstrumentErrors();
				}
			}
		}
		#endregion
		#region STB Property
		/// <summary>
		/// Returns the value of the Status Byte register as a number.
		/// </summary>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		public int STB
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					int __cacheTempRecord = 0;
					IO.FormattedIO.PrintfAndFlush( "*STB?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#region TST Property
		/// <summary>
		/// Returns the result of the self-test query.
		/// </summary>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		public int TST
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					int __cacheTempRecord = 0;
					IO.FormattedIO.PrintfAndFlush( "*TST?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		public IFastHallAnalog Analog
		{
            [NimbusCompilerModified]
			get
			{
			    // Disposal is checked before taking the lock and again inside it, because the
			    // object may be disposed while this thread waits for the lock.
			    CheckDisposed();

				IFastHallAnalog returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					// Every child interface is implemented by this same object. The returned
					// "child" shares all state and the single I/O session with the driver.
					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		public IFastHallDigital Digital
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallDigital returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		public IFastHallCCheck CCheck
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallCCheck returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		public IFastHallFastH FastH
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallFastH returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		public IFastHallFourWire FourWire
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallFourWire returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		public IFastHallDCHall DCHall
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallDCHall returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		public IFastHallResistivity Resistivity
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallResistivity returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		public IFastHallStatus Status
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallStatus returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		public IFastHallSystem System
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallSystem returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
		#region IFastHallSystem Interface Implementation
		#region IOTimeout Property
		/// <summary>
		/// Gets or sets the IO timeout
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		PrecisionTimeSpan IFastHallSystem.IOTimeout
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				PrecisionTimeSpan returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
						throw ErrorService.OperationNotAvailableInSimulationMode("IOTimeout");
					// The session timeout is held in whole milliseconds.
					returnValue = PrecisionTimeSpan.FromMilliseconds(this.IO.TimeoutMilliseconds);
				}

				return returnValue;
			}
            [NimbusCompilerModified]
			set
			{
			    CheckDisposed();

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
						throw ErrorService.OperationNotAvailableInSimulationMode("IOTimeout");
					// The cast truncates any fraction of a millisecond, and a span longer than
					// int.MaxValue milliseconds overflows the int.
					this.IO.TimeoutMilliseconds = (int) value.TotalMilliseconds;
				}
			}
		}
		#endregion
		#region DirectIO Property
		/// <summary>
		/// Gets the direct IO interface for the instrument
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IMessageBasedFormattedIO IFastHallSystem.DirectIO
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IMessageBasedFormattedIO returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
						throw ErrorService.OperationNotAvailableInSimulationMode("DirectIO");
					// This hands out the raw session. Writes made through it bypass the *OPC?
					// handshakes used by the driver's own commands.
					returnValue = this.IO.FormattedIO;
				}

				return returnValue;
			}
		}
		#endregion
		#region ReadBytes Method
		/// <summary>
		/// Reads raw data from the instrument
		/// </summary>
		/// <returns>The data that was read from the instrument</returns>
		[DriverMethod(SuppressPollInstrumentErrors = true)]
        [NimbusCompilerModified]
		byte[] IFastHallSystem.ReadBytes()
		{
		    CheckDisposed();

			byte[] returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw ErrorService.OperationNotAvailableInSimulationMode("ReadBytes");
				// A raw read returns whatever is pending, including replies the driver would
				// otherwise consume.
				returnValue = this.IO.RawIO.Read();
			}

			return returnValue;
		}
		#endregion
		#region ReadString Method
		/// <summary>
		/// Reads a string of data from the instrument
		/// </summary>
		/// <returns>The string of data that was read from the instrument</returns>
		[DriverMethod(SuppressPollInstrumentErrors = true)]
        [NimbusCompilerModified]
		string IFastHallSystem.ReadString()
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw ErrorService.OperationNotAvailableInSimulationMode("ReadString");
				returnValue = this.IO.RawIO.ReadString();
			}

			return returnValue;
		}
		#endregion
		#region WriteBytes Method
		/// <summary>
		/// Writes data to the instrument
		/// </summary>
		[DriverMethod(SuppressPollInstrumentErrors = true)]
        [NimbusCompilerModified]
		void IFastHallSystem.WriteBytes(byte[] Buffer)
		{
			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				// A null buffer is rejected before the simulation check, so it fails the same way
				// in both modes.
				if ( Buffer == null )
					throw new ArgumentNullException("Buffer");
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw ErrorService.OperationNotAvailableInSimulationMode("WriteBytes");
				this.IO.RawIO.Write(Buffer);
			}
		}
		#endregion
		#region WriteString Method
		/// <summary>
		/// Writes data to the instrument
		/// </summary>
		[DriverMethod(SuppressPollInstrumentErrors = true)]
        [NimbusCompilerModified]
		void IFastHallSystem.WriteString(string Data)
		{
			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				if ( Data == null )
					throw new ArgumentNullException("Data");
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw ErrorService.OperationNotAvailableInSimulationMode("WriteString");
				// The string is written as given; no terminator is added here.
				this.IO.RawIO.Write(Data);
			}
		}
		#endregion
		#region SPEC: SYST Commands
		#region Autodatetime Property
		[DriverProperty]
		[Simulation(SimulationMode.LastValue, Default = "0")]
		bool IFastHallSystem.Autodatetime
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				bool __cacheTempRecord = false;
				bool returnValue;

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = GetCacheValue(out object cacheValueTemp) ? (bool)cacheValueTemp : Convert.ToBoolean(@"False");
						PollInstrumentErrors();
						return returnValue;
					}
					IO.FormattedIO.PrintfAndFlush( ":SYST:AUTODATETIME?;\n" );
					// The whole line up to the newline is read and converted to bool by the
					// formatted I/O.
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
            [NimbusCompilerModified]
			set
			{
			    CheckDisposed();

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						UpdateCacheValue(value);
						PollInstrumentErrors();
						return;
					}
					IO.FormattedIO.PrintfAndFlush( ":SYST:AUTODATETIME %s;*OPC?;\n", value );
					IO.FormattedIO.ReadLine(); //empty the *OPC?
					PollInstrumentErrors();
				}
			}
		}
		#endregion
		#region Beeper Property
		/// <summary>
		/// System Beeper commands
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallSystemBeeper IFastHallSystem.Beeper
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallSystemBeeper returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
		#region FrontPanelLock Property
		[DriverProperty]
		[Simulation(SimulationMode.LastValue, Default = "0")]
		bool IFastHallSystem.FrontPanelLock
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				bool __cacheTempRecord = false;
				bool returnValue;

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = GetCacheValue(out object cacheValueTemp) ? (bool)cacheValueTemp : Convert.ToBoolean(@"False");
						PollInstrumentErrors();
						return returnValue;
					}
					IO.FormattedIO.PrintfAndFlush( ":SYST:KLOC?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
            [NimbusCompilerModified]
			set
			{
			    CheckDisposed();

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						UpdateCacheValue(value);
						PollInstrumentErrors();
						return;
					}
					IO.FormattedIO.PrintfAndFlush( ":SYST:KLOC %s;*OPC?;\n", value );
					IO.FormattedIO.ReadLine(); //empty the *OPC?
					PollInstrumentErrors();
				}
			}
		}
		#endregion
		#region SCPIVersion Property
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		int IFastHallSystem.SCPIVersion
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					int __cacheTempRecord = 0;
					IO.FormattedIO.PrintfAndFlush( ":SYST:VERS?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#region FactoryReset Method
		/// <summary>
		/// Reset the device to factory default state
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallSystem.FactoryReset()
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// The *OPC? reply is awaited so the reset finishes before the driver polls for
				// errors.
				IO.FormattedIO.PrintfAndFlush( ":SYST:FACTORYRESET;*OPC?;\n" );
				IO.FormattedIO.ReadLine(); //empty the *OPC?
				PollInstrumentErrors();
			}
		}
		#endregion
		#region Preset Method
		/// <summary>
		/// Resets the device to a clean state, however does not overwrite any calibration
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallSystem.Preset()
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":SYST:PRES;*OPC?;\n" );
				IO.FormattedIO.ReadLine(); //empty the *OPC?
				PollInstrumentErrors();
			}
		}
		#endregion
		#region Error Property
		/// <summary>
		/// System error commands
		/// </summary>
		/// <remarks>
		/// These commands interface to the error queue of the instrument. The instrument stores errors as they occur in a first-in-first-out error queue. As commands are executed, any detected error is placed in the error queue. The error queue can hold up to 20 errors. If the error queue overflows, the last error is replaced with -350, "Too many errors." No additional errors will be stored until you remove errors from the queue. If no errors occurred, +0, "No errors" is returned.
		/// 	</remarks>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallSystemError IFastHallSystem.Error
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallSystemError returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
		#region LSDateTime Property
		[DriverProperty]
		[Simulation(SimulationMode.LastValue, Default = "0")]
		DateTimeOffset IFastHallSystem.LSDateTime
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				DateTimeOffset returnValue;

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = GetCacheValue(out object cacheValueTemp) ? (DateTimeOffset)cacheValueTemp : (DateTimeOffset)GetDefaultValueForSimulation(typeof(DateTimeOffset),@"0");
						PollInstrumentErrors();
						return returnValue;
					}

					// The three queries are chained into one message, so the instrument answers
					// them on a single line with the replies separated by ';'.
					IO.FormattedIO.PrintfAndFlush(":SYST:DATE?;:SYST:TIME?;:SYST:TZONE?\n");
					// The reply is expected as "year,month,day;hour,minute,second;hours,minutes".
					// Any line end left on the line, "\n" or "\r\n", is stripped before it is split.
					string[] datetime = IO.FormattedIO.ReadLine().TrimEnd('\r', '\n').Split(';');
					// The last field is the zone offset as "hours,minutes". It is rewritten into
					// the "+hh:mm" form that the "zzz" specifier parses. For example, "3,0"
					// becomes "+03:00".
					string roffset = datetime[datetime.Length - 1];
					// For a negative offset, the hour field already carries the sign. It is
					// negated here and the sign is added back in front.
					if (roffset.StartsWith("-")) roffset = "-" + (-Convert.ToInt32(roffset.Split(',')[0].PadLeft(2, '0'))) + ":" + roffset.Split(',')[1].PadLeft(2, '0');
					else roffset = "+" + roffset.Split(',')[0].PadLeft(2, '0') + ":" + roffset.Split(',')[1].PadLeft(2, '0');
					datetime[datetime.Length - 1] = roffset;
					// Only the first three fields are joined back together. Parsing uses the
					// invariant culture, so the result does not depend on the host's regional
					// settings.
					returnValue = DateTimeOffset.ParseExact(String.Join(";", new string[] { datetime[0], datetime[1], datetime[2] }), "yyyy,M,d;H,m,s;zzz", CultureInfo.InvariantCulture);
					PollInstrumentErrors();
				}

				return returnValue;
			}
            [NimbusCompilerModified]
			set
			{
			    CheckDisposed();

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						UpdateCacheValue(value);
						PollInstrumentErrors();
						return;
					}
					// The date, time and zone are sent in the same comma-separated form the getter
					// parses. Only the hours carry the offset's sign, so -05:30 is sent as "-5,30"
					// and -00:30 as "-0,30".
					// The *OPC? appended at the end makes the instrument reply once all three
					// settings are applied.
					IO.FormattedIO.PrintfAndFlush( ":SYST:DATE %d,%d,%d;:SYST:TIME %d,%d,%d;:SYST:TZONE %s,%d;*OPC?;\n", value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second, (value.Offset < TimeSpan.Zero ? "-" : "") + Math.Abs(value.Offset.Hours), Math.Abs(value.Offset.Minutes) );
					IO.FormattedIO.ReadLine(); //empty the *OPC?
					PollInstrumentErrors();
				}
			}
		}
		#endregion
		#region SCPIVersion Method
		#endregion
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallFastH
	{
		#region Constructor
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallFastHResult IFastHallFastH.Result
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallFastHResult returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Reset
		/// <summary>
		/// Resets the FAST*H process.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallFastH.Reset()
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":FAST:RES;*OPC?;\n" );
				IO.FormattedIO.ReadLine(); //empty the *OPC?
				PollInstrumentErrors();
			}
		}
		#endregion
		#region Datasheet: Running
		/// <summary>
		/// Queries if the FAST*H process is running.
		/// </summary>
		/// <returns>ON: If FAST*H measurement is still running.</returns>
		/// <returns>OFF: If no FAST*H measurement is running.</returns>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		bool IFastHallFastH.Running
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				bool returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToBoolean(@"False");
						PollInstrumentErrors();
						return returnValue;
					}
					bool __cacheTempRecord = false;
					IO.FormattedIO.PrintfAndFlush( ":FAST:RUNN?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		/// <summary>
		/// Starts the linked FAST*H process.
		/// </summary>
		/// <param name="userDefinedFieldReadingInTesla">Magnetic field reading: The value of the user supplied magnetic field. The unit of measure is Tesla.</param>
		/// <param name="measurementRange">Measurement range to be used for measuring the response signal.</param>
		/// <param name="maxNumberOfSamples">Maximum number of samples to average.</param>
		/// <param name="minimumHallVoltageSnr">Minimum required Hall voltage SNR.</param>
		/// <param name="numberOfVoltageCompensationSamplesToAverage">Number of voltage compensation samples to average.</param>
		/// <param name="sampleThickness">The thickness of the sample.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallFastH.StartLink(double userDefinedFieldReadingInTesla, double measurementRange, int maxNumberOfSamples, double minimumHallVoltageSnr, int numberOfVoltageCompensationSamplesToAverage, double sampleThickness)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// Start commands carry no *OPC?, so no reply is read. Adding a query here would
				// leave an unread reply in the buffer.
				IO.FormattedIO.PrintfAndFlush( ":FAST:STAR:LIN %0.15g,%0.15g,%d,%0.15g,%d,%0.15g;\n", userDefinedFieldReadingInTesla, measurementRange, maxNumberOfSamples, minimumHallVoltageSnr, numberOfVoltageCompensationSamplesToAverage, sampleThickness );
				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Starts the FAST*H process.
		/// </summary>
		/// <param name="excitationType">Excitation signal type: CURR for current, VOLT for volages.</param>
		/// <param name="excitationValue">Excitation signal setpoint: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="excitationRange">Excitation signal range: Points to the full scale range in amperes or volts for the voltage waveform that represents the excitation signal. The other parameter of this method, the excitation signal voltage/current are clamped if they are greater than the input. Please refer to the function generator specification for the values of this parameter.</param>
		/// <param name="excitationmeasurementRange">Measurement range to be used for excitation signal's range of measurement.</param>
		/// <param name="measurementRange">Measurement range to be used for measuring the response signal.</param>
		/// <param name="complianceLimit">Fast Hall compliance limit: if any sample's Hall coefficient exceeds this value, the process will exit earlier than maximum number of samples possible.</param>
		/// <param name="userDefinedFieldReadingInTesla">Magnetic field reading: The value of the user supplied magnetic field. The unit of measure is Tesla.</param>
		/// <param name="maxNumberOfSamples">Maximum number of samples to average: Defines the maximum number of AC voltage cycles of the measurement. By choosing longer averages than 16 the uncertainty can be lowered a little.</param>
		/// <param name="resistivity">The electrical resistivity of the sample.</param>
		/// <param name="blankingTime">The time for the settling of the sample voltage.</param>
		/// <param name="numberOfVoltageCompensationSamplesToAverage">Number of voltage compensation samples to average: Defines an averaged value of Hall voltage by this number of voltage measurement samples.</param>
		/// <param name="sampleThickness">The thickness of the sample.</param>
		/// <param name="minimumHallVoltageSnr">Minimum required Hall voltage SNR: As the measurement is sample-averaging, each added sample is adding to the measured Hall voltage's signal-to-noise ratio (SNR). If the SNR is above this value, the process will exit earlier than maximum number of samples possible.</param>
		/// <param name="samplingTime">The sample time of the FAST*H measurement in seconds.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallFastH.Start(ExcitationType excitationType, double excitationValue, double excitationRange, double excitationmeasurementRange, double measurementRange, double complianceLimit, double userDefinedFieldReadingInTesla, int maxNumberOfSamples, double resistivity, double blankingTime, int numberOfVoltageCompensationSamplesToAverage, double sampleThickness, int minimumHallVoltageSnr, double samplingTime)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// The arguments are positional, so their order must match the instrument's
				// parameter list. Doubles go out with %0.15g to keep full precision without a
				// fixed number of decimals.
				IO.FormattedIO.PrintfAndFlush( ":FAST:STAR %s,%0.15g,%0.15g,%0.15g,%0.15g,%0.15g,%0.15g,%d,%0.15g,%0.15g,%d,%0.15g,%d,%0.15g;\n", excitationType, excitationValue, excitationRange, excitationmeasurementRange, measurementRange, complianceLimit, userDefinedFieldReadingInTesla, maxNumberOfSamples, resistivity, blankingTime, numberOfVoltageCompensationSamplesToAverage, sampleThickness, minimumHallVoltageSnr, samplingTime );
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Starts the FAST*H process.
		/// </summary>
		/// <param name="excitationType">Excitation signal type: CURR for current, VOLT for volages.</param>
		/// <param name="excitationValue">Excitation signal setpoint: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="complianceLimit">Fast Hall compliance limit: if any sample's Hall coefficient exceeds this value, the process will exit earlier than maximum number of samples possible.</param>
		/// <param name="userDefinedFieldReadingInTesla">Magnetic field reading: The value of the user supplied magnetic field. The unit of measure is Tesla.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallFastH.Start(ExcitationType excitationType, double excitationValue, double complianceLimit, double userDefinedFieldReadingInTesla)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// AUTO and DEF fill the positions of the omitted arguments so the remaining values
				// stay in their places in the positional list.
				IO.FormattedIO.PrintfAndFlush( ":FAST:STAR %s,%0.15g,AUTO,AUTO,AUTO,%0.15g,%0.15g,DEF,DEF,DEF,DEF,DEF,DEF,DEF;\n", excitationType, excitationValue, complianceLimit, userDefinedFieldReadingInTesla );
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Starts the linked FAST*H process with automatic and default settings.
		/// </summary>
		/// <param name="userDefinedFieldReadingInTesla">Magnetic field reading: The value of the user supplied magnetic field. The unit of measure is Tesla.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallFastH.StartLink(double userDefinedFieldReadingInTesla)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// Only the field reading is supplied; the other five positions are filled with
				// AUTO or DEF.
				IO.FormattedIO.PrintfAndFlush( ":FAST:STAR:LIN %0.15g,AUTO,DEF,DEF,DEF,DEF;\n", userDefinedFieldReadingInTesla );
				PollInstrumentErrors();
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallFastHResult
	{
		#region Constructor
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallFastHResultJSON IFastHallFastHResult.JSON
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallFastHResultJSON returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallFastHResultStandard IFastHallFastHResult.Standard
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallFastHResultStandard returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallCCheck
	{
		#region Constructor
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallCCheckResult IFastHallCCheck.Result
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallCCheckResult returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallCCheckHBAR IFastHallCCheck.HBAR
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallCCheckHBAR returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallCCheckVDP IFastHallCCheck.VDP
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallCCheckVDP returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Reset
		/// <summary>
		/// Resets the C-SWEEP process.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallCCheck.Reset()
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":CCH:RES;*OPC?;\n" );
				IO.FormattedIO.ReadLine(); //empty the *OPC?
				PollInstrumentErrors();
			}
		}
		#endregion
		#region Datasheet: Running
		/// <summary>
		/// Queries if the C-SWEEP process is running.
		/// </summary>
		/// <returns>ON: If C-SWEEP measurement is still running.</returns>
		/// <returns>OFF: If no C-SWEEP measurement is running.</returns>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		bool IFastHallCCheck.Running
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				bool returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToBoolean(@"False");
						PollInstrumentErrors();
						return returnValue;
					}
					bool __cacheTempRecord = false;
					IO.FormattedIO.PrintfAndFlush( ":CCH:RUNN?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallCCheckBlanking IFastHallCCheck.Blanking
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallCCheckBlanking returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallCCheckResult
	{
		#region Constructor
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallCCheckResultJSON IFastHallCCheckResult.JSON
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallCCheckResultJSON returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallCCheckResultStandard IFastHallCCheckResult.Standard
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallCCheckResultStandard returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallAnalog
	{
		#region Constructor
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallAnalogInput IFastHallAnalog.Input
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallAnalogInput returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallAnalogOutput IFastHallAnalog.Output
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallAnalogOutput returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
	}
	#endregion
	#region FastHall
	#region Enumerations
	public enum AIFunction
	{
		NONE,
		VOLTAGE,
		TEMPERATURE
	}
	#endregion
	public sealed partial class FastHall : IFastHallAnalogInput
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region InputFunction Property
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		AIFunction IFastHallAnalogInput.InputFunction
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				AIFunction returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						// The simulation default "0" parses as the enum's numeric value 0, which
						// is NONE.
						returnValue = (AIFunction)Enum.Parse(typeof(AIFunction), @"0");
						PollInstrumentErrors();
						return returnValue;
					}
					AIFunction __cacheTempRecord = AIFunction.NONE;
					IO.FormattedIO.PrintfAndFlush( ":ANAL:INP:FUNC?;\n" );
					// The reply token is read and mapped onto the enum, so it has to match a
					// member name.
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#region InputLevel Property
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		double IFastHallAnalogInput.InputLevel
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				double returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToDouble(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					double __cacheTempRecord = 0;
					IO.FormattedIO.PrintfAndFlush( ":ANAL:INP?;\n" );
					IO.FormattedIO.Scanf( "%f%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	#region Enumerations
	public enum AOFunction
	{
		NONE,
		PWR,
		SATC,
		SATV,
		SATLT,
		SATLP
	}
	#endregion
	public sealed partial class FastHall : IFastHallAnalogOutput
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region OutputFunction Property
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		AOFunction IFastHallAnalogOutput.OutputFunction
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				AOFunction returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						// "0" parses as the numeric value 0, which is NONE.
						returnValue = (AOFunction)Enum.Parse(typeof(AOFunction), @"0");
						PollInstrumentErrors();
						return returnValue;
					}
					AOFunction __cacheTempRecord = AOFunction.NONE;
					IO.FormattedIO.PrintfAndFlush( ":ANAL:OUTP:FUNC?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#region OutputSetting Property
		[DriverProperty]
		[Simulation(SimulationMode.LastValue, Default = "0")]
		double IFastHallAnalogOutput.OutputSetting
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				double __cacheTempRecord = 0;
				double returnValue;

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = GetCacheValue(out object cacheValueTemp) ? (double)cacheValueTemp : Convert.ToDouble(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					IO.FormattedIO.PrintfAndFlush( ":ANAL:OUTP:SETT?;\n" );
					IO.FormattedIO.Scanf( "%f%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
            [NimbusCompilerModified]
			set
			{
			    CheckDisposed();

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						UpdateCacheValue(value);
						PollInstrumentErrors();
						return;
					}
					IO.FormattedIO.PrintfAndFlush( ":ANAL:OUTP:SETT %0.15g;*OPC?;\n", value );
					IO.FormattedIO.ReadLine(); //empty the *OPC?
					PollInstrumentErrors();
				}
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallCCheckHBAR
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Start
		/// <summary>
		/// Starts the C-SWEEP process.
		/// </summary>
		/// <param name="excitationType">Excitation signal type: CURR for current, VOLT for volages.</param>
		/// <param name="excitationValueStart">Excitation signal setpoint start value: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="excitationValueEnd">Excitation signal setpoint end value: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="excitationRange">Excitation signal range: Points to the full scale range in amperes or volts for the voltage waveform that represents the excitation signal. The other parameter of this method, the excitation signal voltage/current are clamped if they are greater than the input. Please refer to the function generator specification for the values of this parameter.</param>
		/// <param name="measurementRange">Measurement range to be used for measuring the response signal.</param>
		/// <param name="complianceLimit">Compliance limit for non-longitudinal curves.</param>
		/// <param name="numberOfPoints">Number of points used between start and end point of the C-SWEEP signal.</param>
		/// <param name="minimumRSquared">The acceptable R^2 value for non-longitudinal curves. 1=perfectly linear.</param>
		/// <param name="blankingTime">Time in seconds, for letting the sample's temperature to settle, and also used as a stabilization time between sweeping points.</param>
		/// <param name="samplingTime">The sample time of the FAST*H measurement in seconds of each sweeping point.</param>
		[DriverMethod]
		[NullAllowed]
        [NimbusCompilerModified]
		void IFastHallCCheckHBAR.Start(ExcitationType excitationType, double excitationValueStart, double excitationValueEnd, double excitationRange, double measurementRange, double complianceLimit, int numberOfPoints, double minimumRSquared, double blankingTime, double samplingTime)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":CCH:HBAR:STAR %s,%0.15g,%0.15g,%0.15g,%0.15g,%0.15g,%d,%0.15g,%0.15g,%0.15g;\n", excitationType, excitationValueStart, excitationValueEnd, excitationRange, measurementRange, complianceLimit, numberOfPoints, minimumRSquared, blankingTime, samplingTime );
				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Starts the C-SWEEP process.
		/// </summary>
		/// <param name="excitationType">Excitation signal type: CURR for current, VOLT for volages.</param>
		/// <param name="excitationValueStart">Excitation signal setpoint start value: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="excitationValueEnd">Excitation signal setpoint end value: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="complianceLimit">Compliance limit for non-longitudinal curves.</param>
		/// <param name="numberOfPoints">Number of points used between start and end point of the C-SWEEP signal.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallCCheckHBAR.Start(ExcitationType excitationType, double excitationValueStart, double excitationValueEnd, double complianceLimit, int numberOfPoints)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// Range positions take AUTO and the last three take DEF, so this sends the same
				// ten fields as the full overload.
				IO.FormattedIO.PrintfAndFlush( ":CCH:HBAR:STAR %s,%0.15g,%0.15g,AUTO,AUTO,%0.15g,%d,DEF,DEF,DEF;\n", excitationType, excitationValueStart, excitationValueEnd, complianceLimit, numberOfPoints );
				PollInstrumentErrors();
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallCCheckResultJSON
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: All
		/// <summary>
		/// Returns all raw C_SWEEP results in json format.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallCCheckResultJSON.All()
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":CCH:RES:JSON:ALL?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Substring
		/// <summary>
		/// Returns all raw C_SWEEP results in json format. The output is similar to :CCH:RES:JSON:ALL?,
		/// but reads substring from startIndex with given length
		/// </summary>
		/// <param name="startIndex">Starting index of substring</param>
		/// <param name="length">Length of substring</param>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallCCheckResultJSON.Substring(int startIndex, int length)
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":CCH:RES:JSON:ALL:SUB? %d,%d;\n", startIndex, length );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Data
		/// <summary>
		/// Returns C-SWEEP curve point data in JSON format
		/// </summary>
		/// <param name="contactPoint1">Contact point number 1.</param>
		/// <param name="contactPoint2">Contact point number 2.</param>
		/// <param name="curvePoint">Curve point number to return. The other parameters of this method selects the curve to select curve points from.</param>
		/// <returns>Curve point data in JSON format</returns>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallCCheckResultJSON.Data(int contactPoint1, int contactPoint2, int curvePoint)
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":CCH:RES:JSON:DATA? %d,%d,%d;\n", contactPoint1, contactPoint2, curvePoint );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Summary
		/// <summary>
		/// Returns all raw C-SWEEP results, with all data in JSON format except VDP graph data.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallCCheckResultJSON.Summary()
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":CCH:RES:JSON?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Diagnostics
		/// <summary>
		/// Returns all raw C-SWEEP IVs' rSquared average, standard error of rSquared value.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallCCheckResultJSON.Diagnostics()
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					// This query has no leading colon, unlike the others in this group.
					IO.FormattedIO.PrintfAndFlush( "CCH:RES:JSON:DIAG?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallCCheckVDP
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Optimize
		/// <summary>
		/// Starts the C-SWEEP process with manually given settings.
		/// </summary>
		/// <param name="excitationType">Excitation signal type: CURR for current, VOLT for volages.</param>
		/// <param name="excitationValueStart">Excitation signal setpoint start value.</param>
		/// <param name="excitationValueEnd">Excitation signal setpoint end value.</param>
		/// <param name="excitationRange">Excitation signal range.</param>
		/// <param name="measurementRange">Measurement range to be used for measuring the response signal.</param>
		/// <param name="complianceLimit">Compliance limit for non-longitudinal curves.</param>
		/// <param name="numberOfPoints">Number of IV curve points.</param>
		/// <param name="minimumRSquared">Minimum required r squared value.</param>
		/// <param name="blankingTime">Stabilization time between sweeping points in seconds.</param>
		/// <param name="samplingTime">The sample time of the FAST*H measurement in seconds of each sweeping point.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallCCheckVDP.Start(ExcitationType excitationType, double excitationValueStart, double excitationValueEnd, double excitationRange, double measurementRange, double complianceLimit, int numberOfPoints, double minimumRSquared, double blankingTime, double samplingTime)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":CCH:STAR:MAN %s,%0.15g,%0.15g,%0.15g,%0.15g,%0.15g,%d,%0.15g,%0.15g,%0.15g;\n", excitationType, excitationValueStart, excitationValueEnd, excitationRange, measurementRange, complianceLimit, numberOfPoints, minimumRSquared, blankingTime, samplingTime );
				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Optimize a C-SWEEP process.
		/// </summary>
		/// <param name="maxCurrent">The maximum allowable current to be used.</param>
		/// <param name="maxVoltage">The maximum allowable voltage to be used.</param>
		/// <param name="numberOfPoints">Number of IV curve points.</param>
		/// <param name="minimumRSquared">Minimum required r squared value.</param>
		/// <param name="samplingTime">The sample time of the FAST*H measurement in seconds of each sweeping point.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallCCheckVDP.Optimize(double maxCurrent, double maxVoltage, int numberOfPoints, double minimumRSquared, double samplingTime)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":CCH:STAR %0.15g,%0.15g,%d,%0.15g,%0.15g;\n", maxCurrent, maxVoltage, numberOfPoints, minimumRSquared, samplingTime );
				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Optimizes a C-SWEEP process. Use automatically calculated VDP optimal C-SWEEP curves settings and optimize the curves.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallCCheckVDP.Optimize()
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// All five positions take DEF, leaving the settings to the instrument.
				IO.FormattedIO.PrintfAndFlush( ":CCH:STAR DEF,DEF,DEF,DEF,DEF;\n" );
				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Starts the C-SWEEP process. Use automatically calculated VDP optimal C-SWEEP curves settings but do not
		/// optimize the curves.
		/// </summary>
		/// <param name="excitationType">Excitation signal type: CURR for current, VOLT for volages.</param>
		/// <param name="excitationValueStart">Excitation signal setpoint start value: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="excitationValueEnd">Excitation signal setpoint end value: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="complianceLimit">Compliance limit for non-longitudinal curves.</param>
		/// <param name="numberOfPoints">Number of points used between start and end point of the C-SWEEP signal.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallCCheckVDP.Start(ExcitationType excitationType, double excitationValueStart, double excitationValueEnd, double complianceLimit, int numberOfPoints)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":CCH:STAR:MAN %s,%0.15g,%0.15g,AUTO,AUTO,%0.15g,%d,DEF,DEF,DEF;\n", excitationType, excitationValueStart, excitationValueEnd, complianceLimit, numberOfPoints );
				PollInstrumentErrors();
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallDigital
	{
		#region Constructor
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallDigitalInput IFastHallDigital.Input
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallDigitalInput returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallDigitalOutput IFastHallDigital.Output
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallDigitalOutput returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallDigitalInput
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region InputSetting Property
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		int IFastHallDigitalInput.InputSetting
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					int __cacheTempRecord = 0;
					IO.FormattedIO.PrintfAndFlush( ":DIG:IDAT?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallDigitalOutput
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region OutputSetting Property
		[DriverProperty]
		[Simulation(SimulationMode.LastValue, Default = "0")]
		int IFastHallDigitalOutput.OutputSetting
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int __cacheTempRecord = 0;
				int returnValue;

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = GetCacheValue(out object cacheValueTemp) ? (int)cacheValueTemp : Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					IO.FormattedIO.PrintfAndFlush( ":DIG:OSET?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
            [NimbusCompilerModified]
			set
			{
			    CheckDisposed();

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						UpdateCacheValue(value);
						PollInstrumentErrors();
						return;
					}
					IO.FormattedIO.PrintfAndFlush( ":DIG:OSET %d;*OPC?;\n", value );
					IO.FormattedIO.ReadLine(); //empty the *OPC?
					PollInstrumentErrors();
				}
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallFastHResultJSON
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: All
		/// <summary>
		/// Returns all FAST*H results in JSON format.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallFastHResultJSON.All()
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":FAST:RES:JSON:ALL?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Substring
		/// <summary>
		/// Returns FAST*H results in JSON format between start index and end index.
		/// </summary>
		/// <param name="startIndex">Start index of the JSON string.</param>
		/// <param name="length">Length of the substring to be returned.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallFastHResultJSON.Substring(int startIndex, int length)
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":FAST:RES:JSON:ALL:SUB? %d,%d;\n", startIndex, length );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Data
		/// <summary>
		/// Returns the primary result of the FAST*H measurement in JSON format.
		/// </summary>
		/// <param name="sampleIndex">The sample index for which to get the samples primary result.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallFastHResultJSON.Data(int sampleIndex)
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":FAST:RES:JSON:DATA? %d;\n", sampleIndex );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Summary
		/// <summary>
		/// Returns all FAST*H results in JSON format, except raw data of result values.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallFastHResultJSON.Summary()
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":FAST:RES:JSON?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallFourWireResultJSON
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: All
		/// <summary>
		/// Returns all FourWire results in JSON format.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallFourWireResultJSON.All()
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":FWIR:RES:JSON:ALL?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Substring
		/// <summary>
		/// Returns FourWire results in JSON format between start index and end index.
		/// </summary>
		/// <param name="startIndex">Start index of the JSON string.</param>
		/// <param name="length">Length of the substring to be returned.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallFourWireResultJSON.Substring(int startIndex, int length)
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":FWIR:RES:JSON:ALL:SUB? %d,%d;\n", startIndex, length );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Summary
		/// <summary>
		/// Returns all FourWire results in JSON format, except raw data of results.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallFourWireResultJSON.Summary()
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":FWIR:RES:JSON?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallFourWireResult
	{
		#region Constructor
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallFourWireResultJSON IFastHallFourWireResult.JSON
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallFourWireResultJSON returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallFourWireResultStandard IFastHallFourWireResult.Standard
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallFourWireResultStandard returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallFourWire
	{
		#region Constructor
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallFourWireResult IFastHallFourWire.Result
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallFourWireResult returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Reset
		/// <summary>
		/// Resets the FourWire process.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallFourWire.Reset()
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":FWIR:RES;*OPC?;\n" );
				IO.FormattedIO.ReadLine(); //empty the *OPC?
				PollInstrumentErrors();
			}
		}
		#endregion
		#region Datasheet: Running
		/// <summary>
		/// Queries if the FourWire process is running.
		/// </summary>
		/// <returns>ON: If FourWire is still running.</returns>
		/// <returns>OFF: If no FourWire is running.</returns>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		bool IFastHallFourWire.Running
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				bool returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToBoolean(@"False");
						PollInstrumentErrors();
						return returnValue;
					}
					bool __cacheTempRecord = false;
					IO.FormattedIO.PrintfAndFlush( ":FWIR:RUNN?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		/// <summary>
		/// Starts the FourWire process.
		/// </summary>
		/// <param name="contactPoint1">Number of the first voltage contact</param>
		/// <param name="contactPoint2">Number of the second voltage contact</param>
		/// <param name="contactPoint3">Number of the first current contact</param>
		/// <param name="contactPoint4">Number of the second current contact</param>
		/// <param name="excitationType">Excitation signal type: CURR for current, VOLT for volages.</param>
		/// <param name="excitationValue">Excitation signal setpoint: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="excitationRange">Excitation signal range: Points to the full scale range in amperes or volts for the voltage waveform that represents the excitation signal. The other parameter of this method, the excitation signal voltage/current are clamped if they are greater than the input. Please refer to the function generator specification for the values of this parameter.</param>
		/// <param name="measurementRange">Measurement range to be used for measuring the response signal.</param>
		/// <param name="excitationmeasurementRange">Measurement range to be used for excitation signal's range of measurement.</param>
		/// <param name="complianceLimit">Fast Hall compliance limit: if any sample's Hall coefficient exceeds this value, the process will exit earlier than maximum number of samples possible.</param>
		/// <param name="blankingTime">The time for the settling of the sample voltage.</param>
		/// <param name="maxNumberOfSamples">Maximum number of samples to average: Defines the maximum number of AC voltage cycles of the measurement. By choosing longer averages than 16 the uncertainty can be lowered a little.</param>
		/// <param name="minimumSnr">Minimum required Hall voltage SNR: As the measurement is sample-averaging, each added sample is adding to the measured Hall voltage's signal-to-noise ratio (SNR). If the SNR is above this value, the process will exit earlier than maximum number of samples possible.</param>
		/// <param name="excitationReversal">Make half of the readings with forward direction, and half with reverse direction. When set to true, the total number of readings is multiplied with two.</param>
		/// <param name="samplingTime">The sample time of the FAST*H measurement in seconds.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallFourWire.Start(int contactPoint1, int contactPoint2, int contactPoint3, int contactPoint4, ExcitationType excitationType, double excitationValue, double excitationRange, double measurementRange, double excitationmeasurementRange, double complianceLimit, double blankingTime, int maxNumberOfSamples, double minimumSnr, bool excitationReversal, double samplingTime)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// The fifteen values must stay in this order: the four contact numbers come first,
				// and the reversal flag is fifteenth.
				IO.FormattedIO.PrintfAndFlush( ":FWIR:STAR %d,%d,%d,%d,%s,%0.15g,%0.15g,%0.15g,%0.15g,%0.15g,%0.15g,%d,%0.15g,%s,%0.15g;\n", contactPoint1, contactPoint2, contactPoint3, contactPoint4, excitationType, excitationValue, excitationRange, measurementRange, excitationmeasurementRange, complianceLimit, blankingTime, maxNumberOfSamples, minimumSnr, excitationReversal, samplingTime );
				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Starts the FourWire process.
		/// </summary>
		/// <param name="contactPoint1">Number of the first voltage contact</param>
		/// <param name="contactPoint2">Number of the second voltage contact</param>
		/// <param name="contactPoint3">Number of the first current contact</param>
		/// <param name="contactPoint4">Number of the second current contact</param>
		/// <param name="excitationType">Excitation signal type: CURR for current, VOLT for volages.</param>
		/// <param name="excitationValue">Excitation signal setpoint: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="complianceLimit">Fast Hall compliance limit: if any sample's Hall coefficient exceeds this value, the process will exit earlier than maximum number of samples possible.</param>
		/// <param name="excitationReversal">Make half of the readings with forward direction, and half with reverse direction. When set to true, the total number of readings is multiplied with two.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallFourWire.Start(int contactPoint1, int contactPoint2, int contactPoint3, int contactPoint4, ExcitationType excitationType, double excitationValue, double complianceLimit, bool excitationReversal)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// The excitation-reversal bool is formatted with %s, so it is sent as its text
				// form.
				IO.FormattedIO.PrintfAndFlush( ":FWIR:STAR %d,%d,%d,%d,%s,%0.15g,AUTO,AUTO,AUTO,%0.15g,DEF,DEF,DEF,%s,DEF;\n", contactPoint1, contactPoint2, contactPoint3, contactPoint4, excitationType, excitationValue, complianceLimit, excitationReversal );
				PollInstrumentErrors();
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallDCHall
	{
		#region Constructor
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallDCHallHBAR IFastHallDCHall.HBAR
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallDCHallHBAR returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallDCHallVDP IFastHallDCHall.VDP
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallDCHallVDP returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Continue
		/// <summary>
		/// A commited DC Hall measurement can be run again without recalculating the full range correction
		/// to optain the same result. After the measurement, an averaged value from both measurements
		/// can be acquired.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallDCHall.Continue()
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// Continue is sent without *OPC?, so the method returns without waiting for the
				// run to resume.
				IO.FormattedIO.PrintfAndFlush( ":HAL:CONT;\n" );
				PollInstrumentErrors();
			}
		}
		#endregion
		#region Datasheet: Reset
		/// <summary>
		/// Resets the DC Hall process
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallDCHall.Reset()
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":HAL:RES;*OPC?;\n" );
				IO.FormattedIO.ReadLine(); //empty the *OPC?
				PollInstrumentErrors();
			}
		}
		#endregion
		#region Datasheet: Result
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallDCHallResult IFastHallDCHall.Result
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallDCHallResult returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
		#region Datasheet: Running
		/// <summary>
		/// Queries if the DC Hall process is running.
		/// </summary>
		/// <returns>ON: If a DC Hall process is running.</returns>
		/// <returns>OFF: If no DC Hall process is running.</returns>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		bool IFastHallDCHall.Running
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				bool returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToBoolean(@"False");
						PollInstrumentErrors();
						return returnValue;
					}
					bool __cacheTempRecord = false;
					IO.FormattedIO.PrintfAndFlush( ":HAL:RUNN?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#region Datasheet: Waiting
		/// <summary>
		/// Returns ON, if the DC Hall process is waiting, for instance,
		/// for the continue command.
		/// </summary>
		/// <returns>ON: If the DC Hall process is waiting, for instance, for the continue command.</returns>
		/// <returns>OFF: If the process is not waiting.</returns>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		bool IFastHallDCHall.Waiting
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				bool returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToBoolean(@"False");
						PollInstrumentErrors();
						return returnValue;
					}
					bool __cacheTempRecord = false;
					IO.FormattedIO.PrintfAndFlush( ":HAL:WAIT?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallDCHallHBAR
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Start
		/// <summary>
		/// Starts the DC Hall process.
		/// </summary>
		/// <param name="excitationType">Excitation signal type: VOLT for voltages excitations, CURR for current.</param>
		/// <param name="excitationValue">Excitation signal setpoint: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="excitationRange">Excitation signal range: Points to the full scale range in amperes or volts for the voltage waveform that represents the excitation signal. The other parameter of this method, the excitation signal voltage/current are clamped if they are greater than the input. Please refer to the function generator specification for the values of this parameter.</param>
		/// <param name="excitationMeasurementRange">Measurement range to be used for the excitation signal.</param>
		/// <param name="measurementRange">Measurement range to be used for analog inputs voltage measurement.</param>
		/// <param name="complianceLimit">Set the compliance limit for the excitation signal generator.</param>
		/// <param name="maxNumberOfSamples">Maximum number of samples to average: Defines the maximum number of AC voltage cycles of the measurement. By choosing longer averages than 16 the uncertainty can be lowered a little.</param>
		/// <param name="userDefinedFieldReadingInTesla">Magnetic field reading: The value of the user supplied magnetic field. The unit of measure is Tesla.</param>
		/// <param name="withFieldReversal">Determines if the measurement should be done four times, with two values for the field inversion.</param>
		/// <param name="blankingTime">The time for the settling of the sample voltage.</param>
		/// <param name="resistivity">The electrical resistivity of the sample.</param>
		/// <param name="sampleThickness">The thickness of the sample.</param>
		/// <param name="minimumSnr">Minimum required Hall voltage SNR: As the measurement is sample-averaging, each added sample is adding to the measured Hall voltage's signal-to-noise ratio (SNR). If the SNR is above this value, the process will exit earlier than maximum number of samples possible.</param>
		/// <param name="samplingTime">The sample time of the FAST*H measurement in seconds.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallDCHallHBAR.Start(ExcitationType excitationType, double excitationValue, double excitationRange, double excitationMeasurementRange, double measurementRange, double complianceLimit, int maxNumberOfSamples, double userDefinedFieldReadingInTesla, bool withFieldReversal, double resistivity, double blankingTime, double sampleThickness, double minimumSnr, double samplingTime)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":HAL:HBAR:STAR %s,%0.15g,%0.15g,%0.15g,%0.15g,%0.15g,%d,%0.15g,%s,%0.15g,%0.15g,%0.15g,%0.15g,%0.15g;\n", excitationType, excitationValue, excitationRange, excitationMeasurementRange, measurementRange, complianceLimit, maxNumberOfSamples, userDefinedFieldReadingInTesla, withFieldReversal, resistivity, blankingTime, sampleThickness, minimumSnr, samplingTime );
				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Starts the DC Hall process.
		/// </summary>
		/// <param name="excitationType">Excitation signal type: VOLT for voltages excitations, CURR for current.</param>
		/// <param name="excitationValue">Excitation signal setpoint: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="complianceLimit">Set the compliance limit for the excitation signal generator.</param>
		/// <param name="maxNumberOfSamples">Maximum number of samples to average: Defines the maximum number of AC voltage cycles of the measurement. By choosing longer averages than 16 the uncertainty can be lowered a little.</param>
		/// <param name="userDefinedFieldReadingInTesla">Magnetic field reading: The value of the user supplied magnetic field. The unit of measure is Tesla.</param>
		/// <param name="withFieldReversal">Determines if the measurement should be done four times, with two values for the field inversion.</param>
		[DriverMethod]
		[NullAllowed]
        [NimbusCompilerModified]
		void IFastHallDCHallHBAR.Start(ExcitationType excitationType, double excitationValue, double complianceLimit, int maxNumberOfSamples, double userDefinedFieldReadingInTesla, bool withFieldReversal)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// The field-reversal bool is formatted with %s and goes out as its text form.
				IO.FormattedIO.PrintfAndFlush( ":HAL:HBAR:STAR %s,%0.15g,AUTO,AUTO,AUTO,%0.15g,%d,%0.15g,%s,DEF,DEF,DEF,DEF,DEF;\n", excitationType, excitationValue, complianceLimit, maxNumberOfSamples, userDefinedFieldReadingInTesla, withFieldReversal );
				PollInstrumentErrors();
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallDCHallResult
	{
		#region Constructor
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallDCHallResultJSON IFastHallDCHallResult.JSON
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallDCHallResultJSON returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallDCHallResultStandard IFastHallDCHallResult.Standard
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallDCHallResultStandard returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallDCHallResultJSON
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: All
		/// <summary>
		/// Returns all raw DC Hall measurement results in json.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallDCHallResultJSON.All()
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":HAL:RES:JSON:ALL?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Substring
		/// <summary>
		/// Returns raw DC Hall measurement results in json from start index to length.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallDCHallResultJSON.Substring(int startIndex, int length)
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":HAL:RES:JSON:ALL:SUB? %d,%d;\n", startIndex, length );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Data
		/// <summary>
		/// Return the primary result of the DC Hall measurement in json.
		/// </summary>
		/// <param name="sampleIndex">The sample index for which to get the samples primary result.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallDCHallResultJSON.Data(int sampleIndex)
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":HAL:RES:JSON:DATA? %d;\n", sampleIndex );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Summary
		/// <summary>
		/// Returns all DC Hall results in json, except raw data of result values.
		/// </summary>
		/// <param name="includeGeometries">Include geometries in summary or not.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallDCHallResultJSON.Summary(bool includeGeometries)
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					// The leading 0 is a fixed first argument; only the geometry flag varies.
					IO.FormattedIO.PrintfAndFlush( ":HAL:RES:JSON? 0,%s;\n", includeGeometries );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallDCHallVDP
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Start
		/// <summary>
		/// Starts the DC Hall process.
		/// </summary>
		/// <param name="excitationType">Excitation signal type: VOLT for voltages excitations, CURR for current.</param>
		/// <param name="excitationValue">Excitation signal setpoint: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="excitationRange">Excitation signal range: Points to the full scale range in amperes or volts for the voltage waveform that represents the excitation signal. The other parameter of this method, the excitation signal voltage/current are clamped if they are greater than the input. Please refer to the function generator specification for the values of this parameter.</param>
		/// <param name="excitationMeasurementRange">Measurement range to be used for the excitation signal.</param>
		/// <param name="measurementRange">Measurement range to be used for analog inputs voltage measurement.</param>
		/// <param name="complianceLimit">Set the compliance limit for the excitation signal generator.</param>
		/// <param name="maxNumberOfSamples">Maximum number of samples to average: Defines the maximum number of AC voltage cycles of the measurement. By choosing longer averages than 16 the uncertainty can be lowered a little.</param>
		/// <param name="userDefinedFieldReadingInTesla">Magnetic field reading: The value of the user supplied magnetic field. The unit of measure is Tesla.</param>
		/// <param name="withFieldReversal">Determines if the measurement should be done four times, with two values for the field inversion.</param>
		/// <param name="blankingTime">The time for the settling of the sample voltage.</param>
		/// <param name="resistivity">The electrical resistivity of the sample.</param>
		/// <param name="sampleThickness">The thickness of the sample.</param>
		/// <param name="minimumSnr">Minimum required Hall voltage SNR: As the measurement is sample-averaging, each added sample is adding to the measured Hall voltage's signal-to-noise ratio (SNR). If the SNR is above this value, the process will exit earlier than maximum number of samples possible.</param>
		/// <param name="samplingTime">The sample time of the FAST*H measurement in seconds.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallDCHallVDP.Start(ExcitationType excitationType, double excitationValue, double excitationRange, double excitationMeasurementRange, double measurementRange, double complianceLimit, int maxNumberOfSamples, double userDefinedFieldReadingInTesla, bool withFieldReversal, double resistivity, double blankingTime, double sampleThickness, double minimumSnr, double samplingTime)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":HAL:STAR %s,%0.15g,%0.15g,%0.15g,%0.15g,%0.15g,%d,%0.15g,%s,%0.15g,%0.15g,%0.15g,%0.15g,%0.15g;\n", excitationType, excitationValue, excitationRange, excitationMeasurementRange, measurementRange, complianceLimit, maxNumberOfSamples, userDefinedFieldReadingInTesla, withFieldReversal, resistivity, blankingTime, sampleThickness, minimumSnr, samplingTime );
				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Starts the DC Hall process.
		/// </summary>
		/// <param name="excitationType">Excitation signal type: VOLT for voltages excitations, CURR for current.</param>
		/// <param name="excitationValue">Excitation signal setpoint: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="complianceLimit">Set the compliance limit for the excitation signal generator.</param>
		/// <param name="maxNumberOfSamples">Maximum number of samples to average: Defines the maximum number of AC voltage cycles of the measurement. By choosing longer averages than 16 the uncertainty can be lowered a little.</param>
		/// <param name="userDefinedFieldReadingInTesla">Magnetic field reading: The value of the user supplied magnetic field. The unit of measure is Tesla.</param>
		/// <param name="withFieldReversal">Determines if the measurement should be done four times, with two values for the field inversion.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallDCHallVDP.Start(ExcitationType excitationType, double excitationValue, double complianceLimit, int maxNumberOfSamples, double userDefinedFieldReadingInTesla, bool withFieldReversal)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":HAL:STAR %s,%0.15g,AUTO,AUTO,AUTO,%0.15g,%d,%0.15g,%s,DEF,DEF,DEF,DEF,DEF;\n", excitationType, excitationValue, complianceLimit, maxNumberOfSamples, userDefinedFieldReadingInTesla, withFieldReversal );
				PollInstrumentErrors();
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallResistivity
	{
		#region Constructor
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallResistivityHBAR IFastHallResistivity.HBAR
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallResistivityHBAR returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallResistivityResult IFastHallResistivity.Result
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallResistivityResult returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Reset
		/// <summary>
		/// Resets the Resistivity process.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallResistivity.Reset()
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":RES:RES;*OPC?;\n" );
				IO.FormattedIO.ReadLine(); //empty the *OPC?
				PollInstrumentErrors();
			}
		}
		#endregion
		#region Datasheet: Running
		/// <summary>
		/// Queries if the Resistivity is running.
		/// </summary>
		/// <returns>ON: If the resistivity measurement is running.</returns>
		/// <returns>OFF: If no resistivity measurement is ongoing.</returns>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		bool IFastHallResistivity.Running
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				bool returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToBoolean(@"False");
						PollInstrumentErrors();
						return returnValue;
					}
					bool __cacheTempRecord = false;
					IO.FormattedIO.PrintfAndFlush( ":RES:RUNN?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#region Datasheet: VDP
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallResistivityVDP IFastHallResistivity.VDP
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallResistivityVDP returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallResistivityResult
	{
		#region Constructor
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallResistivityResultJSON IFastHallResistivityResult.JSON
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallResistivityResultJSON returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallResistivityResultStandard IFastHallResistivityResult.Standard
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallResistivityResultStandard returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallResistivityResultJSON
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: All
		/// <summary>
		/// Returns all Resistivity results in json.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallResistivityResultJSON.All()
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":RES:RES:JSON:ALL?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Substring
		/// <summary>
		/// Returns all Resistivity results in json from start index to length.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallResistivityResultJSON.Substring(int startIndex, int length)
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":RES:RES:JSON:ALL:SUB? %d,%d;\n", startIndex, length );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Data
		/// <summary>
		/// Return the primary result of the Resistivity measurement in json.
		/// </summary>
		/// <param name="sampleIndex">The sample index for which to get the samples primary result.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallResistivityResultJSON.Data(int sampleIndex)
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":RES:RES:JSON:DATA? %d;\n", sampleIndex );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Summary
		/// <summary>
		/// Returns all Resistivity results in json, except raw data of results.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallResistivityResultJSON.Summary()
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":RES:RES:JSON?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallResistivityHBAR
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Start
		/// <summary>
		/// Starts the Resistivity win Hall Bar geometry.
		/// </summary>
		/// <param name="excitationType">Excitation signal type: VOLT for voltages excitations, CURR for current.</param>
		/// <param name="excitationValue">Excitation signal setpoint: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="excitationRange">Excitation signal range: Points to the full scale range in amperes or volts for the voltage waveform that represents the excitation signal. The other parameter of this method, the excitation signal voltage/current are clamped if they are greater than the input. Please refer to the function generator specification for the values of this parameter.</param>
		/// <param name="excitationMeasurementRange">Measurement range to be used for excitation signal's range of measurement.</param>
		/// <param name="measurementRange">Measurement range to be used for measuring the response signal.</param>
		/// <param name="complianceLimit">Fast Hall compliance limit: if any sample's Hall coefficient exceeds this value, the process will exit earlier than maximum number of samples possible.</param>
		/// <param name="width">The width of the sample.</param>
		/// <param name="seperation">The seperation of the sample.</param>
		/// <param name="maxNumberOfSamples">Maximum number of samples to average: Defines the maximum number of AC voltage cycles of the measurement. By choosing longer averages than 16 the uncertainty can be lowered a little.</param>
		/// <param name="blankingTime">The time for the settling of the sample voltage.</param>
		/// <param name="sampleThickness">The thickness of the sample.</param>
		/// <param name="minimumSnr">Minimum required Hall voltage SNR: As the measurement is sample-averaging, each added sample is adding to the measured Hall voltage's signal-to-noise ratio (SNR). If the SNR is above this value, the process will exit earlier than maximum number of samples possible.</param>
		/// <param name="samplingTime">The sample time of the FAST*H measurement in seconds.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallResistivityHBAR.Start(ExcitationType excitationType, double excitationValue, double excitationRange, double excitationMeasurementRange, double measurementRange, double complianceLimit, double width, double seperation, int maxNumberOfSamples, double blankingTime, double sampleThickness, double minimumSnr, double samplingTime)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":RES:HBAR:STAR %s,%0.15g,%0.15g,%0.15g,%0.15g,%0.15g,%0.15g,%0.15g,%d,%0.15g,%0.15g,%0.15g,%0.15g;\n", excitationType, excitationValue, excitationRange, excitationMeasurementRange, measurementRange, complianceLimit, width, seperation, maxNumberOfSamples, blankingTime, sampleThickness, minimumSnr, samplingTime );
				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Starts the Resistivity win Hall Bar geometry.
		/// </summary>
		/// <param name="excitationType">Excitation signal type: VOLT for voltages excitations, CURR for current.</param>
		/// <param name="excitationValue">Excitation signal setpoint: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="complianceLimit">Fast Hall compliance limit: if any sample's Hall coefficient exceeds this value, the process will exit earlier than maximum number of samples possible.</param>
		/// <param name="width">The width of the sample.</param>
		/// <param name="seperation">The seperation of the sample.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallResistivityHBAR.Start(ExcitationType excitationType, double excitationValue, double complianceLimit, double width, double seperation)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// Width and separation stay in the seventh and eighth positions, after the three
				// AUTO placeholders.
				IO.FormattedIO.PrintfAndFlush( ":RES:HBAR:STAR %s,%0.15g,AUTO,AUTO,AUTO,%0.15g,%0.15g,%0.15g,DEF,DEF,DEF,DEF,DEF;\n", excitationType, excitationValue, complianceLimit, width, seperation );
				PollInstrumentErrors();
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallResistivityVDP
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Start
		/// <summary>
		/// Starts the Resistivity measurement.
		/// </summary>
		/// <param name="excitationType">Excitation signal type: VOLT for voltages excitations, CURR for current.</param>
		/// <param name="excitationValue">Excitation signal setpoint: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="excitationRange">Excitation signal range: Points to the full scale range in amperes or volts for the voltage waveform that represents the excitation signal. The other parameter of this method, the excitation signal voltage/current are clamped if they are greater than the input. Please refer to the function generator specification for the values of this parameter.</param>
		/// <param name="excitationMeasurementRange">Measurement range to be used for excitation signal's range of measurement.</param>
		/// <param name="measurementRange">Measurement range to be used for measuring the response signal.</param>
		/// <param name="complianceLimit">Fast Hall compliance limit: if any sample's Hall coefficient exceeds this value, the process will exit earlier than maximum number of samples possible.</param>
		/// <param name="maxNumberOfSamples">Maximum number of samples to average: Defines the maximum number of AC voltage cycles of the measurement. By choosing longer averages than 16 the uncertainty can be lowered a little.</param>
		/// <param name="blankingTime">The time for the settling of the sample voltage.</param>
		/// <param name="sampleThickness">The thickness of the sample.</param>
		/// <param name="minimumSnr">Minimum required Hall voltage SNR: As the measurement is sample-averaging, each added sample is adding to the measured Hall voltage's signal-to-noise ratio (SNR). If the SNR is above this value, the process will exit earlier than maximum number of samples possible.</param>
		/// <param name="samplingTime">The sample time of the FAST*H measurement in seconds.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallResistivityVDP.Start(ExcitationType excitationType, double excitationValue, double excitationRange, double excitationMeasurementRange, double measurementRange, double complianceLimit, int maxNumberOfSamples, double blankingTime, double sampleThickness, double minimumSnr, double samplingTime)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":RES:STAR %s,%0.15g,%0.15g,%0.15g,%0.15g,%0.15g,%d,%0.15g,%0.15g,%0.15g,%0.15g;\n", excitationType, excitationValue, excitationRange, excitationMeasurementRange, measurementRange, complianceLimit, maxNumberOfSamples, blankingTime, sampleThickness, minimumSnr, samplingTime );
				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Starts the Resistivity measurement.
		/// </summary>
		/// <param name="measurementRange">Measurement range to be used for measuring the response signal.</param>
		/// <param name="sampleThickness">The thickness of the sample.</param>
		/// <param name="minimumSnr">Minimum required Hall voltage SNR: As the measurement is sample-averaging, each added sample is adding to the measured Hall voltage's signal-to-noise ratio (SNR). If the SNR is above this value, the process will exit earlier than maximum number of samples possible.</param>
		/// <param name="maxNumberOfSamples">Maximum number of samples to average: Defines the maximum number of AC voltage cycles of the measurement. By choosing longer averages than 16 the uncertainty can be lowered a little.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallResistivityVDP.StartLink(double measurementRange, double sampleThickness, double minimumSnr, int maxNumberOfSamples)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":RES:STAR:LIN %0.15g,%0.15g,%0.15g,%d;\n", measurementRange, sampleThickness, minimumSnr, maxNumberOfSamples );
				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Starts the Resistivity measurement.
		/// </summary>
		/// <param name="excitationType">Excitation signal type: VOLT for voltages excitations, CURR for current.</param>
		/// <param name="excitationValue">Excitation signal setpoint: Positive values only. Current excitation settings are defined in Ampere. Voltages excitation settings are defined in Volt.</param>
		/// <param name="complianceLimit">Fast Hall compliance limit: if any sample's Hall coefficient exceeds this value, the process will exit earlier than maximum number of samples possible.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallResistivityVDP.Start(ExcitationType excitationType, double excitationValue, double complianceLimit)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// Three AUTO and five DEF placeholders keep the positional count equal to the full
				// overload.
				IO.FormattedIO.PrintfAndFlush( ":RES:STAR %s,%0.15g,AUTO,AUTO,AUTO,%0.15g,DEF,DEF,DEF,DEF,DEF;\n", excitationType, excitationValue, complianceLimit );
				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Starts the Resistivity measurement.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallResistivityVDP.StartLink()
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// AUTO and three DEF fill all four positions of the linked start.
				IO.FormattedIO.PrintfAndFlush( ":RES:STAR:LIN AUTO,DEF,DEF,DEF;\n" );
				PollInstrumentErrors();
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	#region Enumerations
	#endregion
	public sealed partial class FastHall : IFastHallSystemBeeper
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Volume Property
		[DriverProperty]
		[Simulation(SimulationMode.LastValue, Default = "0")]
		int IFastHallSystemBeeper.Volume
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int __cacheTempRecord = 0;
				int returnValue;

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = GetCacheValue(out object cacheValueTemp) ? (int)cacheValueTemp : Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					IO.FormattedIO.PrintfAndFlush( ":SYST:BEEP:VOL?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
            [NimbusCompilerModified]
			set
			{
			    CheckDisposed();

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						UpdateCacheValue(value);
						PollInstrumentErrors();
						return;
					}
					IO.FormattedIO.PrintfAndFlush( ":SYST:BEEP:VOL %d;*OPC?;\n", value );
					IO.FormattedIO.ReadLine(); //empty the *OPC?
					PollInstrumentErrors();
				}
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	#region Enumerations
	#endregion
	public sealed partial class FastHall : IFastHallStatus
	{
		#region Constructor
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallStatusOperation IFastHallStatus.Operation
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallStatusOperation returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
	}
	#endregion
	#region FastHall
	#region Enumerations
	#endregion
	public sealed partial class FastHall : IFastHallStatusOperation
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Condition Property
		/// <summary>
		/// Returns the event register value.
		/// </summary>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		int IFastHallStatusOperation.Condition
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					int __cacheTempRecord = 0;
					IO.FormattedIO.PrintfAndFlush( ":STAT:OPER:COND?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#region Enable Property
		/// <summary>
		/// Enables bits in the Operation event register group.
		/// </summary>
		/// <remarks>
		/// ENABle is a 16 bits bit mask that represents Operation Event register group bits as following:
		/// <list type="table">
		/// <listheader>
		/// <term>Bit</term><term>Bit Weight</term><term>Description</term>
		/// </listheader>
		/// <item>
		/// <term>2</term><term>4</term><term>Returns 1, if fast*h or similar process is waiting for the user to press Continue in FAST MEASUREMENT.</term>
		/// </item>
		/// <item>
		/// <term>4</term><term>16</term><term>Returns 1 if a current excitation limit was reached during the measurement.</term>
		/// </item>
		/// <item>
		/// <term>6</term><term>64</term><term>Returns 1 if a temperature limit was reached during the DC hall measurement.</term>
		/// </item>
		/// <item>
		/// <term>8</term><term>256</term><term>Returns 1 if the instrument is measuring.</term>
		/// </item>
		/// <item>
		/// <term>9</term><term>512</term><term>If 1, indicates the transducer lead is not properly connected, or a semiconductor sample has a shortcut.</term>
		/// </item>
		/// <item>
		/// <term>10</term><term>1024</term><term>Returns 1 if a voltage excitation limit was reached during the measurement.</term>
		/// </item>
		/// </list>
		/// </remarks>
		[DriverProperty]
		[Simulation(SimulationMode.LastValue, Default = "0")]
		int IFastHallStatusOperation.Enable
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int __cacheTempRecord = 0;
				int returnValue;

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = GetCacheValue(out object cacheValueTemp) ? (int)cacheValueTemp : Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					IO.FormattedIO.PrintfAndFlush( ":STAT:OPER:ENAB?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
            [NimbusCompilerModified]
			set
			{
			    CheckDisposed();

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						UpdateCacheValue(value);
						PollInstrumentErrors();
						return;
					}
					// The mask is sent as a decimal integer. For example, the bit weights 16 +
					// 1024 = 1040 enable both excitation-limit bits.
					IO.FormattedIO.PrintfAndFlush( ":STAT:OPER:ENAB %d;*OPC?;\n", value );
					IO.FormattedIO.ReadLine(); //empty the *OPC?
					PollInstrumentErrors();
				}
			}
		}
		#endregion
		#region Event Property
		/// <summary>
		/// Returns the current value of the event register for the Operation Event register group.
		/// </summary>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		int IFastHallStatusOperation.Event
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					int __cacheTempRecord = 0;
					IO.FormattedIO.PrintfAndFlush( ":STAT:OPER?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#region Questionable Property
		/// <summary>
		/// Questionable status interface.
		/// </summary>
		/// <remarks>In normal operation you should see a value of 0. Value of 512 means a shorted sample or no contact between the contact points.</remarks>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallStatusOperationQuestionable IFastHallStatusOperation.Questionable
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallStatusOperationQuestionable returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
		#region Presets Method
		/// <summary>
		/// This command clears all STATus:OPERational subsystem registers and enables only the TRANsient,
		/// INFOrmation, and SUMMary bits. PRESet also changes:
		///  - All TRANsient filters to normal transition
		/// 	</summary>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallStatusOperation.Preset()
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":STAT:PRES;*OPC?;\n" );
				IO.FormattedIO.ReadLine(); //empty the *OPC?
				PollInstrumentErrors();
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	#region Enumerations
	#endregion
	public sealed partial class FastHall : IFastHallStatusOperationQuestionable
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Condition Property
		/// <summary>
		/// Returns the condition register value for the Questionable status register.
		/// </summary>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		int IFastHallStatusOperationQuestionable.Condition
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					int __cacheTempRecord = 0;
					IO.FormattedIO.PrintfAndFlush( ":STAT:QUES:COND?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#region Enable Property
		/// <summary>
		/// Enables bits in the Questionable event register group.
		/// </summary>
		/// <remarks>
		/// Enable is a 16 bits bit mask that represents Questionable Event register group bits as following:
		/// b8	VOLT	Voltage summary.	1 when error in the voltage.
		/// b7	CURR	Current summary.	1 when error in the current.
		/// b9	TEMP	Temperature	summary. 1 when error in the temperature.
		/// </remarks>
		[DriverProperty]
		[Simulation(SimulationMode.LastValue, Default = "0")]
		int IFastHallStatusOperationQuestionable.Enable
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int __cacheTempRecord = 0;
				int returnValue;

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = GetCacheValue(out object cacheValueTemp) ? (int)cacheValueTemp : Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					IO.FormattedIO.PrintfAndFlush( ":STAT:QUES:ENAB?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
            [NimbusCompilerModified]
			set
			{
			    CheckDisposed();

				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						UpdateCacheValue(value);
						PollInstrumentErrors();
						return;
					}
					IO.FormattedIO.PrintfAndFlush( ":STAT:QUES:ENAB %d;*OPC?;\n", value );
					IO.FormattedIO.ReadLine(); //empty the *OPC?
					PollInstrumentErrors();
				}
			}
		}
		#endregion
		#region Event Property
		/// <summary>
		/// Returns the value of the Questionable event register.
		/// </summary>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		int IFastHallStatusOperationQuestionable.Event
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					int __cacheTempRecord = 0;
					IO.FormattedIO.PrintfAndFlush( ":STAT:QUES?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	#region Enumerations
	#endregion
	public sealed partial class FastHall : IFastHallSystemError
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Clear Method
		/// <summary>
		/// This command clears the error queue of the instrument. You should use this command after
		/// reading the error queue to ensure that all errors have been removed.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallSystemError.Clear()
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// *OPC? confirms that the clear has finished before the error queue is polled.
				IO.FormattedIO.PrintfAndFlush( ":SYST:ERR:CLE;*OPC?;\n" );
				IO.FormattedIO.ReadLine(); //empty the *OPC?
				PollInstrumentErrors();
			}
		}
		#endregion
		#region All Property
		/// <summary>
		/// Returns all of the queued error entries as a comma-separated series of quoted error
		/// strings in first-in-first-out order. The error strings have the format:
		/// error number,"error message;device-dependent info"
		/// The +0 no-error string indicates there are no errors.
		/// Reading any error clears it from the queue.
		/// </summary>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		string IFastHallSystemError.All
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				string returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						// In simulation this returns the text "0", not an error string.
						returnValue = Convert.ToString(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":SYST:ERR:ALL?;\n" );
					// Reading all entries empties the queue.
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#region Count Property
		/// <summary>
		/// This command returns the number of unread entries in the instrument’s error queue. An
		/// error generated when the error queue is full is counted as one error in the query response.
		/// </summary>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		int IFastHallSystemError.Count
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					int __cacheTempRecord = 0;
					IO.FormattedIO.PrintfAndFlush( ":SYST:ERR:COUNT?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#region Next Property
		/// <summary>
		/// Returns the oldest error number in the error queue. You can send as many
		/// :SYSTem:ERRor? queries as necessary to completely read the queue. If you try to read
		/// errors when the queue is empty, the instrument returns +0, "No error".
		/// </summary>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		string IFastHallSystemError.Next
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				string returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToString(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					string __cacheTempRecord;
					IO.FormattedIO.PrintfAndFlush( ":SYST:ERR?;\n" );
					// Each read removes the oldest entry from the instrument's queue, so a second
					// read returns the next entry.
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#endregion
	}
	#endregion
	public sealed partial class FastHall : IFastHallFourWireResultStandard
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Summary
		/// <summary>
		/// Returns raw FourWire results with summary format.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		FWSummary IFastHallFourWireResultStandard.Summary()
		{
		    CheckDisposed();

			FWSummary returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush(":FWIR:RES?;\n");
				// The reply is one comma-separated line. Each field is taken by position, so a
				// reply with fewer than 23 fields throws IndexOutOfRangeException before any error
				// polling happens.
				string[] datastring = IO.FormattedIO.ReadLine().Replace(Environment.NewLine, "").Split(',');
				returnValue = new FWSummary();
				// The excitation token arrives in upper case, for example "CURR". Enum.Parse here
				// is case-sensitive, so the token is reshaped to "Curr" (first letter upper, rest
				// lower) to match the enum member's casing.
				string excitationToken = datastring[6].ToLower();
				// An empty field at this position makes excitationToken[0] throw IndexOutOfRangeException.
				char firstLetter = char.ToUpper(excitationToken[0]);
				excitationToken = firstLetter + excitationToken.Substring(1);
				datastring[6] = excitationToken;
				returnValue.StartDateTime = datastring[0]; 
				returnValue.DurationInSeconds = Convert.ToDouble(datastring[1]); 
				returnValue.ContactPairPoint1 = Convert.ToInt32(datastring[2]); 
				returnValue.ContactPairPoint2 = Convert.ToInt32(datastring[3]); 
				returnValue.ContactPairPoint3 = Convert.ToInt32(datastring[4]); 
				returnValue.ContactPairPoint4 = Convert.ToInt32(datastring[5]); 
				returnValue.ExcitationType = (ExcitationType)Enum.Parse(typeof(ExcitationType), datastring[6]);
				returnValue.ExcitationValue = Convert.ToDouble(datastring[7]); 
				returnValue.ExcitationRange = Convert.ToDouble(datastring[8]); 
				returnValue.MeasurementRange = Convert.ToDouble(datastring[9]); 
				returnValue.ExcitationMeasurementRange = Convert.ToDouble(datastring[10]); 
				returnValue.ComplianceLimit = Convert.ToDouble(datastring[11]); 
				returnValue.BlankingTimeInSeconds = Convert.ToDouble(datastring[12]); 
				returnValue.MaximumNumberOfSamples = Convert.ToInt32(datastring[13]); 
				returnValue.MinimumResistanceSnr = Convert.ToDouble(datastring[14]); 
				// Boolean fields arrive as "0" or "1". Going through Int16 turns them into false
				// or true; a word such as "ON" would throw FormatException.
				returnValue.UseExcitationReversal = Convert.ToBoolean(Convert.ToInt16(datastring[15]));
				returnValue.SamplingTimeInSeconds = Convert.ToDouble(datastring[16]); 
				returnValue.ResistanceAverageInOhms = Convert.ToDouble(datastring[17]); 
				returnValue.ResistanceStandardErrorInOhms = Convert.ToDouble(datastring[18]); 
				returnValue.VoltageAverageInVolts = Convert.ToDouble(datastring[19]); 
				returnValue.VoltageStandardErrorInVolts = Convert.ToDouble(datastring[20]); 
				returnValue.CurrentAverageInAmps = Convert.ToDouble(datastring[21]); 
				returnValue.CurrentStandardErrorInAmps = Convert.ToDouble(datastring[22]);
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#endregion
	}
	public sealed partial class FastHall : IFastHallCCheckResultStandard
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Data
		/// <summary>
		/// Get IV curve point of a contact pair with specific curvePoint index.
		/// </summary>
		/// <param name="contactPoint1">Contact point number 1.</param>
		/// <param name="contactPoint2">Contact point number 2.</param>
		/// <param name="curvePoint">Curve point number to return. The other parameters of this method selects the curve to select curve points from.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		CCData IFastHallCCheckResultStandard.Data(int contactPoint1, int contactPoint2, int curvePoint)
		{
		    CheckDisposed();

			CCData returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":CCH:RES:DATA? %d,%d,%d;\n", contactPoint1, contactPoint2, curvePoint );
				string[] datastring = IO.FormattedIO.ReadLine().Replace(Environment.NewLine, "").Split(',');
				returnValue = new CCData();
				// Here the excitation token is the first field. It gets the same case rewrite so
				// Enum.Parse matches the member name.
				string excitationToken = datastring[0].ToLower();
				char firstLetter = char.ToUpper(excitationToken[0]);
				excitationToken = firstLetter + excitationToken.Substring(1);
				datastring[0] = excitationToken;
				returnValue.ExcitationType = (ExcitationType)Enum.Parse(typeof(ExcitationType), datastring[0]);
				returnValue.ExcitationValue = Convert.ToDouble(datastring[1]); 
				returnValue.Voltage = Convert.ToDouble(datastring[2]); 
				returnValue.Current = Convert.ToDouble(datastring[3]); 
				returnValue.Resistance = Convert.ToDouble(datastring[4]);
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region ASetup
		/// <summary>
		/// Returns C-SWEEP Auto Setup parameters as a structure array.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		CCASetup IFastHallCCheckResultStandard.ASetup()
		{
		    CheckDisposed();

			CCASetup returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":CCH:RES:ASET?;\n" );
				string[] datastring = IO.FormattedIO.ReadLine().Replace(Environment.NewLine, "").Split(',');
				// Fields are taken by position: the enable flag is sent as 0 or 1, followed by
				// five numbers.
				returnValue = new CCASetup()
			    {
					AutoEnabled = Convert.ToBoolean(Convert.ToInt16(datastring[0])),
					MaxCurrent = Convert.ToDouble(datastring[1]),  
					MaxVoltage = Convert.ToDouble(datastring[2]),  
					MaxPoints = Convert.ToDouble(datastring[3]),  
					MinimumRSquared = Convert.ToDouble(datastring[4]),  
					SamplingTimeInSeconds = Convert.ToDouble(datastring[5]), 
				};
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Summary
		/// <summary>
		/// Returns all C-SWEEP results as a structure array.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		CCSummary IFastHallCCheckResultStandard.Summary()
		{
		    CheckDisposed();

			CCSummary returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":CCH:RES?;\n" );
				string[] datastring = IO.FormattedIO.ReadLine().Replace(Environment.NewLine, "").Split(',');
				returnValue = new CCSummary();
				// In the C-SWEEP summary the excitation token is the third field.
				string excitationToken = datastring[2].ToLower();
				char firstLetter = char.ToUpper(excitationToken[0]);
				excitationToken = firstLetter + excitationToken.Substring(1);
				datastring[2] = excitationToken;
				returnValue.StartDateTime = datastring[0]; 
				returnValue.DurationInSeconds = Convert.ToDouble(datastring[1]); 
				returnValue.ExcitationType = (ExcitationType)Enum.Parse(typeof(ExcitationType), datastring[2]);
				returnValue.ExcitationValueStart = Convert.ToDouble(datastring[3]); 
				returnValue.ExcitationValueEnd = Convert.ToDouble(datastring[4]); 
				returnValue.ExcitationRange = Convert.ToDouble(datastring[5]); 
				returnValue.MeasurementRange = Convert.ToDouble(datastring[6]); 
				returnValue.ComplianceLimit = Convert.ToDouble(datastring[7]); 
				returnValue.NumberOfPoints = Convert.ToInt32(datastring[8]); 
				returnValue.MinimumRSquared = Convert.ToDouble(datastring[9]); 
				returnValue.BlankingTimeInSeconds = Convert.ToDouble(datastring[10]); 
				returnValue.SamplingTimeInSeconds = Convert.ToDouble(datastring[11]); 
				returnValue.ContactPairAOffset = Convert.ToDouble(datastring[12]); 
				returnValue.ContactPairASlope = Convert.ToDouble(datastring[13]); 
				returnValue.ContactPairARSquared = Convert.ToDouble(datastring[14]); 
				returnValue.ContactPairARSquaredPassed = Convert.ToBoolean(Convert.ToInt16(datastring[15])); 
				returnValue.ContactPairBOffset = Convert.ToDouble(datastring[16]); 
				returnValue.ContactPairBSlope = Convert.ToDouble(datastring[17]); 
				returnValue.ContactPairBRSquared = Convert.ToDouble(datastring[18]); 
				returnValue.ContactPairBRSquaredPassed = Convert.ToBoolean(Convert.ToInt16(datastring[19])); 
				returnValue.ContactPairCOffset = Convert.ToDouble(datastring[20]); 
				returnValue.ContactPairCSlope = Convert.ToDouble(datastring[21]); 
				returnValue.ContactPairCRSquared = Convert.ToDouble(datastring[22]); 
				returnValue.ContactPairCRSquaredPassed = Convert.ToBoolean(Convert.ToInt16(datastring[23])); 
				returnValue.ContactPairDOffset = Convert.ToDouble(datastring[24]); 
				returnValue.ContactPairDSlope = Convert.ToDouble(datastring[25]); 
				returnValue.ContactPairDRSquared = Convert.ToDouble(datastring[26]); 
				returnValue.ContactPairDRSquaredPassed = Convert.ToBoolean(Convert.ToInt16(datastring[27])); 
				// The first 28 fields cover contact pairs A to D. Pairs E and F are read only when
				// the reply is longer; otherwise their members keep their default values.
				if (datastring.Length > 28)
				{
					returnValue.ContactPairEOffset = Convert.ToDouble(datastring[28]); 
					returnValue.ContactPairESlope = Convert.ToDouble(datastring[29]); 
					returnValue.ContactPairERSquared = Convert.ToDouble(datastring[30]); 
					returnValue.ContactPairERSquaredPassed = Convert.ToBoolean(Convert.ToInt16(datastring[31])); 
					returnValue.ContactPairFOffset = Convert.ToDouble(datastring[32]); 
					returnValue.ContactPairFSlope = Convert.ToDouble(datastring[33]); 
					returnValue.ContactPairFRSquared = Convert.ToDouble(datastring[34]); 
					returnValue.ContactPairFRSquaredPassed = Convert.ToBoolean(Convert.ToInt16(datastring[35]));
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#endregion
	}
	public sealed partial class FastHall : IFastHallFastHResultStandard
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Data
		/// <summary>
		/// Returns FAST*H measurement results as a structure for one contact point combination and point in time (index).
		/// </summary>
		/// <param name="sampleIndex">The sample index to get results for.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		FHData IFastHallFastHResultStandard.Data(int sampleIndex)
		{
		    CheckDisposed();

			FHData returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":FAST:RES:DATA? %d;\n", sampleIndex );
				// Nine fields are read by position. The carrier token is parsed as sent, with no
				// case rewrite, so it must match a Carrier member name exactly.
				string[] datastring = IO.FormattedIO.ReadLine().Replace(Environment.NewLine, "").Split(',');
				returnValue = new FHData()
			    {
					HallVoltageInVolts = Convert.ToDouble(datastring[0]), 
					HallCoefficientInMetersCubedPerCoulomb = Convert.ToDouble(datastring[1]), 
					SheetHallCoefficientInMetersSquaredPerCoulomb = Convert.ToDouble(datastring[2]), 
					CarrierType = (Carrier)Enum.Parse(typeof(Carrier), datastring[3]),
					CarrierConcentrationPerMetersCubed = Convert.ToDouble(datastring[4]),  
					SheetCarrierConcentrationPerMetersSquared = Convert.ToDouble(datastring[5]),  
					MobilityInMetersSquaredPerVoltSecond = Convert.ToDouble(datastring[6]),  
					FieldReadingInTesla = Convert.ToDouble(datastring[7]),  
					CurrentAverageInAmps = Convert.ToDouble(datastring[8]), 
				};
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Raw
		/// <summary>
		/// Returns raw FAST*H measurement data as a structure for one contact point combination and point in time (index).
		/// Returns both positive and negative field configurations.
		/// </summary>
		/// <param name="sampleIndex">The sample index to get results for.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		FHRaw IFastHallFastHResultStandard.Raw(int sampleIndex)
		{
		    CheckDisposed();

			FHRaw returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":FAST:RES:RAW? %d;\n", sampleIndex );
				// The twelve raw values come in groups of three (setpoint, current, voltage):
				// negative field first, then positive, each with negative excitation before
				// positive.
				string[] datastring = IO.FormattedIO.ReadLine().Replace(Environment.NewLine, "").Split(',');
				returnValue = new FHRaw()
			    {
					NegativeFieldConfigurationNegativeExcitationSetpoint = Convert.ToDouble(datastring[0]),  
					NegativeFieldConfigurationNegativeExcitationCurrent = Convert.ToDouble(datastring[1]),  
					NegativeFieldConfigurationNegativeExcitationVoltage = Convert.ToDouble(datastring[2]),  
					NegativeFieldConfigurationPositiveExcitationSetpoint = Convert.ToDouble(datastring[3]),  
					NegativeFieldConfigurationPositiveExcitationCurrent = Convert.ToDouble(datastring[4]),  
					NegativeFieldConfigurationPositiveExcitationVoltage = Convert.ToDouble(datastring[5]),  
					PositiveFieldConfigurationNegativeExcitationSetpoint = Convert.ToDouble(datastring[6]),  
					PositiveFieldConfigurationNegativeExcitationCurrent = Convert.ToDouble(datastring[7]),  
					PositiveFieldConfigurationNegativeExcitationVoltage = Convert.ToDouble(datastring[8]),  
					PositiveFieldConfigurationPositiveExcitationSetpoint = Convert.ToDouble(datastring[9]),  
					PositiveFieldConfigurationPositiveExcitationCurrent = Convert.ToDouble(datastring[10]),  
					PositiveFieldConfigurationPositiveExcitationVoltage = Convert.ToDouble(datastring[11]), 
				};
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Summary
		/// <summary>
		/// Returns all FAST*H measurement results as a structure.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		FHSummary IFastHallFastHResultStandard.Summary()
		{
		    CheckDisposed();

			FHSummary returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":FAST:RES?;\n" );
				string[] datastring = IO.FormattedIO.ReadLine().Replace(Environment.NewLine, "").Split(',');
				returnValue = new FHSummary();
				// In the FAST*H summary the excitation token is the third field and the carrier
				// token is field 19; only the excitation token gets the case rewrite.
				string excitationToken = datastring[2].ToLower();
				char firstLetter = char.ToUpper(excitationToken[0]);
				excitationToken = firstLetter + excitationToken.Substring(1);
				datastring[2] = excitationToken;
				returnValue.StartDateTime = datastring[0]; 
				returnValue.DurationInSeconds = Convert.ToDouble(datastring[1]); 
				returnValue.ExcitationType = (ExcitationType)Enum.Parse(typeof(ExcitationType), datastring[2]);
				returnValue.ExcitationValue = Convert.ToDouble(datastring[3]); 
				returnValue.ExcitationRange = Convert.ToDouble(datastring[4]); 
				returnValue.ExcitationMeasurementRange = Convert.ToDouble(datastring[5]); 
				returnValue.MeasurementRange = Convert.ToDouble(datastring[6]); 
				returnValue.ComplianceLimit = Convert.ToDouble(datastring[7]); 
				returnValue.UserDefinedFieldReading = Convert.ToDouble(datastring[8]); 
				returnValue.MaxNumberOfSamples = Convert.ToInt32(datastring[9]); 
				returnValue.Resistivity = Convert.ToDouble(datastring[10]); 
				returnValue.BlankingTimeInSeconds = Convert.ToDouble(datastring[11]); 
				returnValue.NumberOfVoltageCompensationSamplesToAverage = Convert.ToInt32(datastring[12]); 
				returnValue.SampleThicknessInMeters = Convert.ToDouble(datastring[13]); 
				returnValue.MinimumHallVoltageSnr = Convert.ToDouble(datastring[14]); 
				returnValue.SamplingTimeInSeconds = Convert.ToDouble(datastring[15]); 
				returnValue.HallVoltageAverageInVolts = Convert.ToDouble(datastring[16]); 
				returnValue.HallVoltageStandardErrorInVolts = Convert.ToDouble(datastring[17]); 
				returnValue.HallVoltageSnr = Convert.ToDouble(datastring[18]); 
				returnValue.CarrierType = (Carrier)Enum.Parse(typeof(Carrier), datastring[19]); 
				returnValue.PTypeCount = Convert.ToInt32(datastring[20]); 
				returnValue.NTypeCount = Convert.ToInt32(datastring[21]); 
				returnValue.CarrierConcentrationAveragePerMetersCubed = Convert.ToDouble(datastring[22]); 
				returnValue.SheetCarrierConcentrationAveragePerMetersSquared = Convert.ToDouble(datastring[23]); 
				returnValue.CarrierConcentrationStandardErrorPerMetersCubed = Convert.ToDouble(datastring[24]); 
				returnValue.SheetCarrierConcentrationStandardErrorPerMetersSquared = Convert.ToDouble(datastring[25]); 
				returnValue.HallCoefficientAverageInMetersCubedPerCoulomb = Convert.ToDouble(datastring[26]); 
				returnValue.SheetHallCoefficientAverageInMetersSquaredPerCoulomb = Convert.ToDouble(datastring[27]); 
				returnValue.HallCoefficientStandardErrorInMetersCubedPerCoulomb = Convert.ToDouble(datastring[28]); 
				returnValue.SheetHallCoefficientStandardErrorInMetersSquaredPerCoulomb = Convert.ToDouble(datastring[29]); 
				returnValue.MobilityAverageInMetersSquaredPerVoltSecond = Convert.ToDouble(datastring[30]); 
				returnValue.MobilityStandardErrorInMetersSquaredPerVoltSecond = Convert.ToDouble(datastring[31]);
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Points
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		int IFastHallFastHResultStandard.Points
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					int __cacheTempRecord = 0;
					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					IO.FormattedIO.PrintfAndFlush( ":FAST:RES:POIN?;\n" );
					// This returns the number of stored result points; valid sample indexes for
					// Data and Raw follow from it.
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#endregion
	}
	public sealed partial class FastHall : IFastHallDCHallResultStandard
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Data
		/// <summary>
		/// DC Hall data by combining results collected from geometries C and D in one Van der Pauw measurement. The results geometry setting defines if to include Ohm Correction and the grometry correction factors that causes a nonideal geometry correction.
		/// </summary>
		/// <param name="sampleIndex">Sample index to get results for, as specified by Continue -method call.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		DCData IFastHallDCHallResultStandard.Data(int sampleIndex)
		{
		    CheckDisposed();

			DCData returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":HAL:RES:DATA? %d;\n", sampleIndex );
				// Seven fields are read: the combined values, then the C and D geometry values,
				// then the carrier token.
				string[] datastring = IO.FormattedIO.ReadLine().Replace(Environment.NewLine, "").Split(',');
				returnValue = new DCData()
			    {
					HallVoltage = Convert.ToDouble(datastring[0]),  
					GeometryCHallVoltage = Convert.ToDouble(datastring[1]),  
					GeometryDHallVoltage = Convert.ToDouble(datastring[2]),  
					CurrentAverage = Convert.ToDouble(datastring[3]),  
					GeometryCCurrentAverage = Convert.ToDouble(datastring[4]),  
					GeometryDCurrentAverage = Convert.ToDouble(datastring[5]), 
					CarrierType = (Carrier)Enum.Parse(typeof(Carrier), datastring[6]),
				};
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Raw
		/// <summary>
		/// DC Hall rawdata of Van der Pauw geometries collected from the result.
		/// </summary>
		/// <param name="sampleIndex">Sample index to get results for, as specified by Continue -method call.</param>
		/// <param name="geometry">Geometry correction type: C for C curve, D for D curve results.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		DCRaw IFastHallDCHallResultStandard.Raw(int sampleIndex, Geometry geometry)
		{
		    CheckDisposed();

			DCRaw returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// The geometry enum is formatted with %s, so its member name is sent as the query
				// argument.
				IO.FormattedIO.PrintfAndFlush( ":HAL:RES:RAW? %d,%s;\n", sampleIndex, geometry );
				string[] datastring = IO.FormattedIO.ReadLine().Replace(Environment.NewLine, "").Split(',');
				// The reply always holds the positive-field values as six fields, ordered current,
				// setpoint, voltage.
				returnValue = new DCRaw
			    {
					PositiveFieldConfigurationNegativeExcitationCurrent = Convert.ToDouble(datastring[0]), 
					PositiveFieldConfigurationNegativeExcitationSetpoint = Convert.ToDouble(datastring[1]), 
					PositiveFieldConfigurationNegativeExcitationVoltage = Convert.ToDouble(datastring[2]), 
					PositiveFieldConfigurationPositiveExcitationCurrent = Convert.ToDouble(datastring[3]), 
					PositiveFieldConfigurationPositiveExcitationSetpoint = Convert.ToDouble(datastring[4]), 
					PositiveFieldConfigurationPositiveExcitationVoltage = Convert.ToDouble(datastring[5]),
				};
				// The negative-field values follow only when the reply has more than six fields.
				// Otherwise those members stay at their default values.
				if (datastring.Length > 6)
				{
					returnValue.NegativeFieldConfigurationNegativeExcitationCurrent = Convert.ToDouble(datastring[6]); 
					returnValue.NegativeFieldConfigurationNegativeExcitationSetpoint = Convert.ToDouble(datastring[7]); 
					returnValue.NegativeFieldConfigurationNegativeExcitationVoltage = Convert.ToDouble(datastring[8]); 
					returnValue.NegativeFieldConfigurationPositiveExcitationCurrent = Convert.ToDouble(datastring[9]); 
					returnValue.NegativeFieldConfigurationPositiveExcitationSetpoint = Convert.ToDouble(datastring[10]); 
					returnValue.NegativeFieldConfigurationPositiveExcitationVoltage = Convert.ToDouble(datastring[11]);
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Summary
		/// <summary>
		/// Returns all geometries results as combined results.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		DCSummary IFastHallDCHallResultStandard.Summary()
		{
		    CheckDisposed();

			DCSummary returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":HAL:RES:STAN:SUMM?;\n" );
				string[] datastring = IO.FormattedIO.ReadLine().Replace(Environment.NewLine, "").Split(',');
				returnValue = new DCSummary();
				// In the DC Hall summary the excitation token is the third field, and the carrier
				// token at field 23 is parsed without a case rewrite.
				string excitationToken = datastring[2].ToLower();
				char firstLetter = char.ToUpper(excitationToken[0]);
				excitationToken = firstLetter + excitationToken.Substring(1);
				datastring[2] = excitationToken;
				returnValue.StartDateTime = datastring[0]; 
				returnValue.DurationInSeconds = Convert.ToDouble(datastring[1]); 
				returnValue.ExcitationType = (ExcitationType)Enum.Parse(typeof(ExcitationType), datastring[2]);
				returnValue.ExcitationValue = Convert.ToDouble(datastring[3]); 
				returnValue.ExcitationRange = Convert.ToDouble(datastring[4]); 
				returnValue.ExcitationMeasurementRange = Convert.ToDouble(datastring[5]); 
				returnValue.MeasurementRange = Convert.ToDouble(datastring[6]); 
				returnValue.ComplianceLimit = Convert.ToDouble(datastring[7]); 
				returnValue.MaxNumberOfSamples = Convert.ToInt32(datastring[8]); 
				returnValue.UserDefinedFieldReading = Convert.ToDouble(datastring[9]); 
				// The field-reversal flag arrives as 0 or 1.
				returnValue.WithFieldReversal = Convert.ToBoolean(Convert.ToInt16(datastring[10]));
				returnValue.Resistivity = Convert.ToDouble(datastring[11]); 
				returnValue.BlankingTimeInSeconds = Convert.ToDouble(datastring[12]); 
				returnValue.SampleThicknessInMeters = Convert.ToDouble(datastring[13]); 
				returnValue.MinimumSnr = Convert.ToDouble(datastring[14]); 
				returnValue.SamplingTimeInSeconds = Convert.ToDouble(datastring[15]); 
				returnValue.HallVoltageAverageInVolts = Convert.ToDouble(datastring[16]); 
				returnValue.HallVoltageStandardErrorInVolts = Convert.ToDouble(datastring[17]); 
				returnValue.HallCoefficientAverageInMetersCubedPerCoulomb = Convert.ToDouble(datastring[18]); 
				returnValue.SheetHallCoefficientAverageInMetersSquaredPerCoulomb = Convert.ToDouble(datastring[19]); 
				returnValue.HallCoefficientStandardErrorInMetersCubedPerCoulomb = Convert.ToDouble(datastring[20]); 
				returnValue.SheetHallCoefficientStandardErrorInMetersSquaredPerCoulomb = Convert.ToDouble(datastring[21]); 
				returnValue.DCHallSnr = Convert.ToDouble(datastring[22]); 
				returnValue.CarrierType = (Carrier)Enum.Parse(typeof(Carrier), datastring[23]); 
				returnValue.PTypeCount = Convert.ToInt32(datastring[24]); 
				returnValue.NTypeCount = Convert.ToInt32(datastring[25]); 
				returnValue.CarrierConcentrationAveragePerMetersCubed = Convert.ToDouble(datastring[26]); 
				returnValue.SheetCarrierConcentrationAveragePerMetersSquared = Convert.ToDouble(datastring[27]); 
				returnValue.CarrierConcentrationStandardErrorPerMetersCubed = Convert.ToDouble(datastring[28]); 
				returnValue.SheetCarrierConcentrationStandardErrorPerMetersSquared = Convert.ToDouble(datastring[29]); 
				returnValue.MobilityAverageInMetersSquaredPerVoltSecond = Convert.ToDouble(datastring[30]); 
				returnValue.MobilityStandardErrorInMetersSquaredPerVoltSecond = Convert.ToDouble(datastring[31]);
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Points
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		int IFastHallDCHallResultStandard.Points
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					int __cacheTempRecord = 0;
					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					// This query has no leading colon and no ';' before the newline, unlike its
					// neighbours.
					IO.FormattedIO.PrintfAndFlush( "HAL:RES:POIN?\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#endregion
	}
	public sealed partial class FastHall : IFastHallResistivityResultStandard
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Data
		/// <summary>
		/// Returns the combined resistivity results as a structure.
		/// </summary>
		/// <param name="sampleIndex">Sample index to get results for, as specified by Start* -method call.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		RESData IFastHallResistivityResultStandard.Data(int sampleIndex)
		{
		    CheckDisposed();

			RESData returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":RES:RES:DATA? %d;\n", sampleIndex );
				string[] datastring = IO.FormattedIO.ReadLine().Replace(Environment.NewLine, "").Split(',');
				returnValue = new RESData()
			    {
					ResistivityInOhmMeters = Convert.ToDouble(datastring[0]),  
					SheetResistivityInOhmsPerSquare = Convert.ToDouble(datastring[1]),  
					GeometryAResistivityInOhmMeters = Convert.ToDouble(datastring[2]),  
					GeometryASheetResistivityInOhmsPerSquare = Convert.ToDouble(datastring[3]),  
					GeometryAFValueAverage = Convert.ToDouble(datastring[4]),  
					GeometryBResistivityInOhmMeters = Convert.ToDouble(datastring[5]),  
					GeometryBSheetResistivityInOhmsPerSquare = Convert.ToDouble(datastring[6]),  
					GeometryBFValueAverage = Convert.ToDouble(datastring[7]), 
				};
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Raw
		/// <summary>
		/// Returns the raw resistivity results as a structure.
		/// </summary>
		/// <param name="sampleIndex">Sample index to get results for, as specified by Start* -method call.</param>
		/// <param name="contactConfiguration">Contact configuration geometry. For example, use geometry A for the A curve results.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		RESRaw IFastHallResistivityResultStandard.Raw(double sampleIndex, ContactConfig contactConfiguration)
		{
		    CheckDisposed();

			RESRaw returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// The sample index is a double here and is sent with %0.15g, so a whole number
				// goes out without a decimal point.
				IO.FormattedIO.PrintfAndFlush( ":RES:RES:RAW? %0.15g,%s;\n", sampleIndex, contactConfiguration );
				// Five fields are read by position: the positive voltage and current, then the
				// negative voltage and current, then the current-reversed resistance.
				string[] datastring = IO.FormattedIO.ReadLine().Replace(Environment.NewLine, "").Split(',');
				returnValue = new RESRaw()
			    {
					MeasuredVoltagePositive = Convert.ToDouble(datastring[0]),  
					MeasuredCurrentPositive = Convert.ToDouble(datastring[1]),  
					MeasuredVoltageNegative = Convert.ToDouble(datastring[2]),  
					MeasuredCurrentNegative = Convert.ToDouble(datastring[3]),  
					CurrentReversedResistance = Convert.ToDouble(datastring[4]), 
				};
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Datasheet: Summary
		/// <summary>
		/// Returns Resistivity measurement results with summary format.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		RESSummary IFastHallResistivityResultStandard.Summary()
		{
		    CheckDisposed();

			RESSummary returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				IO.FormattedIO.PrintfAndFlush( ":RES:RES?;\n" );
				string[] datastring = IO.FormattedIO.ReadLine().Replace(Environment.NewLine, "").Split(',');
				returnValue = new RESSummary();
				// In the resistivity summary the excitation token is the third field.
				string excitationToken = datastring[2].ToLower();
				char firstLetter = char.ToUpper(excitationToken[0]);
				excitationToken = firstLetter + excitationToken.Substring(1);
				datastring[2] = excitationToken;
				returnValue.StartDateTime = datastring[0]; 
				returnValue.DurationInSeconds = Convert.ToDouble(datastring[1]); 
				returnValue.ExcitationType = (ExcitationType)Enum.Parse(typeof(ExcitationType), datastring[2]);
				returnValue.ExcitationValue = Convert.ToDouble(datastring[3]); 
				returnValue.ExcitationRange = Convert.ToDouble(datastring[4]); 
				returnValue.ExcitationMeasurementRange = Convert.ToDouble(datastring[5]); 
				returnValue.MeasurementRange = Convert.ToDouble(datastring[6]); 
				returnValue.ComplianceLimit = Convert.ToDouble(datastring[7]); 
				returnValue.MaxNumberOfSamples = Convert.ToInt32(datastring[8]); 
				returnValue.BlankingTimeInSeconds = Convert.ToDouble(datastring[9]); 
				returnValue.SampleThicknessInMeters = Convert.ToDouble(datastring[10]); 
				returnValue.MinimumSnr = Convert.ToDouble(datastring[11]); 
				returnValue.SamplingTimeInSeconds = Convert.ToDouble(datastring[12]); 
				returnValue.ResistivityAverageInOhmMeters = Convert.ToDouble(datastring[13]); 
				returnValue.SheetResistivityAverageInOhmsPerSquare = Convert.ToDouble(datastring[14]); 
				returnValue.ResistivityStandardErrorInOhmMeters = Convert.ToDouble(datastring[15]); 
				returnValue.SheetResistivityStandardErrorInOhmsPerSquare = Convert.ToDouble(datastring[16]); 
				returnValue.ResistivitySnr = Convert.ToDouble(datastring[17]); 
				returnValue.GeometryAResistivityAverageInOhmMeters = Convert.ToDouble(datastring[18]); 
				returnValue.GeometryASheetResistivityAverageInOhmsPerSquare = Convert.ToDouble(datastring[19]); 
				returnValue.GeometryAResistivityStandardErrorInOhmMeters = Convert.ToDouble(datastring[20]); 
				returnValue.GeometryASheetResistivityStandardErrorInOhmsPerSquare = Convert.ToDouble(datastring[21]); 
				returnValue.GeometryAFValueAverage = Convert.ToDouble(datastring[22]); 
				returnValue.GeometryBResistivityAverageInOhmMeters = Convert.ToDouble(datastring[23]); 
				returnValue.GeometryBSheetResistivityAverageInOhmsPerSquare = Convert.ToDouble(datastring[24]); 
				returnValue.GeometryBResistivityStandardErrorInOhmMeters = Convert.ToDouble(datastring[25]); 
				returnValue.GeometryBSheetResistivityStandardErrorInOhmsPerSquare = Convert.ToDouble(datastring[26]); 
				returnValue.GeometryBFValueAverage = Convert.ToDouble(datastring[27]);
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#region Points
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "0")]
		int IFastHallResistivityResultStandard.Points
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				int returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					int __cacheTempRecord = 0;
					if (Session.InitOptions.SimulationEnabled)
					{
						returnValue = Convert.ToInt32(@"0");
						PollInstrumentErrors();
						return returnValue;
					}
					IO.FormattedIO.PrintfAndFlush( ":RES:RES:POIN?;\n" );
					IO.FormattedIO.Scanf( "%d%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#endregion
	}
	#region FastHall
	#region Enumerations
	#endregion
	public sealed partial class FastHall : IFastHallCCheckBlanking
	{
		#region Constructor
		#endregion
		#region Child Interface Properties
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		IFastHallCCheckBlankingResult IFastHallCCheckBlanking.Result
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				IFastHallCCheckBlankingResult returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					returnValue = this;
				}

				return returnValue;
			}
		}
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: Reset
		/// <summary>
		/// Resets the C-SWEEP Blanking process.
		/// </summary>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallCCheckBlanking.Reset()
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// This node is spelled BLANK:RESE, unlike the RES spelling used by the other
				// process resets.
				IO.FormattedIO.PrintfAndFlush( ":CCH:BLANK:RESE;*OPC?;\n" );
				IO.FormattedIO.ReadLine(); //empty the *OPC?
				PollInstrumentErrors();
			}
		}
		#endregion
		#region Datasheet: Running
		/// <summary>
		/// Queries if the Blanking process is running.
		/// </summary>
		/// <returns>ON: If C-SWEEP Blanking measurement is still running.</returns>
		/// <returns>OFF: If no C-SWEEP Blanking measurement is running.</returns>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, Default = "True")]
		bool IFastHallCCheckBlanking.Running
		{
            [NimbusCompilerModified]
			get
			{
			    CheckDisposed();

				bool returnValue;
				using ( AcquireLock() )
				{
				    CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
					{
						// In simulation this always reports true, so a loop polling until false
						// never ends while simulating.
						returnValue = Convert.ToBoolean(@"True");
						PollInstrumentErrors();
						return returnValue;
					}
					bool __cacheTempRecord = false;
					IO.FormattedIO.PrintfAndFlush( ":CCH:BLANK:RUNN?;\n" );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
					PollInstrumentErrors();
				}

				return returnValue;
			}
		}
		#endregion
		#region Datasheet: Start
		/// <summary>
		/// Start the blanking curve measurement. Blanking curve is used for non-linear data correction by the main C-SWEEP -curve.
		/// </summary>
		/// <param name="contactPoint1">Contact configuration: Contact number 1.</param>
		/// <param name="contactPoint2">Contact configuration: Contact number 2.</param>
		/// <param name="contactPoint3">Contact configuration: Contact number 3.</param>
		/// <param name="contactPoint4">Contact configuration: Contact number 4.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		void IFastHallCCheckBlanking.Start(int contactPoint1, int contactPoint2, int contactPoint3, int contactPoint4)
		{
		    CheckDisposed();

			using ( AcquireLock() )
			{
			    CheckDisposed();

				#region Check Required Parameters
				#endregion
				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				// The four contact numbers are sent in the order given, with no check on their
				// values.
				IO.FormattedIO.PrintfAndFlush( ":CCH:BLANK:STAR %d,%d,%d,%d;\n", contactPoint1, contactPoint2, contactPoint3, contactPoint4 );
				PollInstrumentErrors();
			}
		}
		#endregion
		#endregion
	}
	#endregion
	#region FastHall
	public sealed partial class FastHall : IFastHallCCheckBlankingResult
	{
		#region Constructor
		#endregion
		#region IFastHall Interface Implementation
		#region Datasheet: JSON
		/// <summary>
		/// Returns blanking curve result as JSON.
		/// </summary>
		/// <param name="pretty">Formatting: if true, inserts tabulations and newlines to produce more idented and easier readable json, but makes the json string longer.</param>
		[DriverMethod]
        [NimbusCompilerModified]
		string IFastHallCCheckBlankingResult.JSON(bool pretty)
		{
		    CheckDisposed();

			string returnValue;
			using ( AcquireLock() )
			{
			    CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
					throw new NotImplementedException();
				{
					string __cacheTempRecord;
					// The bool is formatted with %s and sent as its text form.
					IO.FormattedIO.PrintfAndFlush( ":CCH:BLANK:RES:JSON? %s;\n", pretty );
					IO.FormattedIO.Scanf( "%[^\n]%*t",out __cacheTempRecord );
					returnValue = __cacheTempRecord;
				}
				PollInstrumentErrors();
			}

			return returnValue;
		}
		#endregion
		#endregion
	}
	#endregion
	#endregion
}
