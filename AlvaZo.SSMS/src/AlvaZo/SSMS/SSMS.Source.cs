using System;
using System.Globalization;
using System.Resources;
using Ivi.Driver;
using ZennoVex.Nimbus;
using AlvaZo.SSMS;

namespace AlvaZo.SSMS
{
	/// <summary>
	/// Defines methods and properties to initialize, control, and close individual SSMS devices.
	/// </summary>
	/// <remarks>For more information about the SSMS and how to use this driver, please consult the SSMS Driver Help Manual. </remarks>
	public sealed partial class SSMS : Driver, ISSMS, ISSMSMeasureSelfCalib, ISSMSMeasureVoltage, ISSMSSource, ISSMSSourceCMR, ISSMSSourceCoupling, ISSMSSourceProtection
	{
		#region IMeasureSelfCalib

		/// <summary>
		/// Get date when measuring modules underwent last self-calibration.
		/// </summary>
		/// <param name="module">Measure module address.</param>
		/// <returns>Date when measuring modules underwent last self-calibration.</returns>
		[DriverMethod]
		DateTimeOffset ISSMSMeasureSelfCalib.GetDate(int module)
		{
			DateTimeOffset retValue;
			string reply;
			string[] list;
			string datePart;
			string timePart;
			int loopIndex;
			// Define the value that will be returned from this function.
			DateTimeOffset returnValue_businessObject_Nullable;
			// The lock spans the query, its reply and the error poll, so another thread's command
			// cannot land between a write and its read and take its reply.
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					// Every member that talks to a module throws in simulation. Only NumOfChannels
					// has a simulated value, so callers running simulated must avoid the rest.
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SENS%d:SCAL:DATE?;\n", new object[] { module });
				IO.FormattedIO.Scanf<string>("%s%*t", out reply);
				Console.WriteLine(reply);
				// Indices 0 to 5 are read from this array, so a reply with fewer than six
				// comma-separated fields throws IndexOutOfRangeException before any parse. Fields
				// past the sixth do not take part in the parse.
				list = reply.Split(',');
				for (loopIndex = 1; loopIndex <= 5; loopIndex++)
					list[loopIndex] = list[loopIndex].PadLeft(2, '0');
				datePart = string.Join(",", list[0], list[1], list[2]);
				timePart = string.Join(",", list[3], list[4], list[5]);
				// The six reply fields are regrouped as "year,month,day;hour,minute,second" so one
				// exact pattern can parse them. The single-letter M, d, H, m and s specifiers
				// accept one or two digits, so a field of 4 and a field of 04 parse alike. The
				// string carries no offset, so the result takes the local machine's offset. A
				// non-numeric or out-of-range field, such as month 13, makes ParseExact throw
				// FormatException.
				retValue = DateTimeOffset.ParseExact(string.Join(";", datePart, timePart), "yyyy,M,d;H,m,s", CultureInfo.InvariantCulture);
				returnValue_businessObject_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			// The value is returned after the lock is released, once the error poll has completed.
			return returnValue_businessObject_Nullable;
		}

		/// <summary>
		/// Get temperature at which last self-calibration took place.
		/// </summary>
		/// <param name="module">Measure module address.</param>
		/// <returns>Temperature at which last self-calibration took place.</returns>
		[DriverMethod]
		double ISSMSMeasureSelfCalib.GetTemperature(int module)
		{
			double retValue;
			double varVISAValue;
			double returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SENS%d:SCAL:TEMP?;\n", new object[] { module });
				// "%f" reads the number and "%*t" discards the rest of the reply up to the
				// terminator. Left in the buffer, those characters would be read by the next
				// query's Scanf.
				IO.FormattedIO.Scanf<double>("%f%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		#endregion
		#region IMeasureVoltage

		/// <summary>
		/// Get auto value for voltage measurement range.
		/// </summary>
		/// <param name="module">Measure module address.</param>
		/// <returns>Auto value for voltage measurement range.</returns>
		[DriverMethod]
		bool ISSMSMeasureVoltage.GetAutoRangeStatus(int module)
		{
			bool retValue;
			bool varVISAValue;
			bool returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SENS%d:VOLT:RANG:AUTO?;\n", new object[] { module });
				// "%[^\n]" takes the whole reply line as text, which the formatted IO converts to
				// bool. A reply it cannot convert fails here, before PollInstrumentErrors runs.
				IO.FormattedIO.Scanf<bool>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Get operating range for voltage measure module.
		/// </summary>
		/// <param name="module">Measure module address.</param>
		/// <returns>Operating range for voltage measure module.</returns>
		[DriverMethod]
		double ISSMSMeasureVoltage.GetRange(int module)
		{
			double retValue;
			double varVISAValue;
			double returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SENS%d:VOLT:RANG?;\n", new object[] { module });
				IO.FormattedIO.Scanf<double>("%f%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Set operating range.
		/// </summary>
		/// <param name="module">Measure module address.</param>
		/// <param name="autoRange">Value for automatic range setting.</param>
		/// <param name="currentRange">Value for operating range.</param>
		[DriverMethod]
		void ISSMSMeasureVoltage.SetRange(int module, bool autoRange, double currentRange)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				if (autoRange)
				{
					// When autoRange is true, only the AUTO command is sent and currentRange is
					// not used. Appending *OPC? makes the instrument reply once the preceding
					// command has completed. Reading that reply blocks until the setting is
					// applied and keeps the reply from being taken as the answer to a later query.
					IO.FormattedIO.PrintfAndFlush(":SENSe%d:VOLTage:RANGe:AUTO %s;*OPC?;\n", new object[] { module, autoRange });
					// The *OPC? reply must be read before PollInstrumentErrors sends its own
					// query. Otherwise that poll would read this reply instead of the error queue.
					IO.FormattedIO.ReadLine();
				}
				else
				{
					// When autoRange is false, only the fixed range is written; no AUTO command is
					// sent in this branch. "%0.15g" keeps 15 significant digits, so 0.001 is sent
					// as "0.001" and 1234567.5 as "1234567.5", with no precision lost for ordinary
					// range values.
					IO.FormattedIO.PrintfAndFlush(":SENSe%d:VOLTage:RANGe %0.15g;*OPC?;\n", new object[] { module, currentRange });
					IO.FormattedIO.ReadLine();
				}
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		#endregion
		#region ISourceChannel

		/// <summary>
		/// Gets the CMR subsystem capabilities.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSSourceCMR ISSMSSource.CMR
		{
			// The driver class implements every subsystem interface itself, so this getter returns
			// the same instance viewed through another interface. No I/O happens, which is why the
			// attribute suppresses the error poll.
			get
			{
				ISSMSSourceCMR retValue;
				using (AcquireLock())
				{
					// Check the cached object's instance state.
					CheckDisposed();
					// The cast from this is checked at compile time, so the class must keep
					// implementing ISSMSSourceCMR.
					retValue = this;
					return retValue;
				}
			}
		}

		/// <summary>
		/// Gets the Coupling subsystem capabilities.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSSourceCoupling ISSMSSource.Coupling
		{
			get
			{
				ISSMSSourceCoupling retValue;
				using (AcquireLock())
				{
					// Check the cached object's instance state.
					CheckDisposed();
					retValue = this;
					return retValue;
				}
			}
		}

		/// <summary>
		/// Gets the Protection subsystem capabilities.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSSourceProtection ISSMSSource.Protection
		{
			get
			{
				ISSMSSourceProtection retValue;
				using (AcquireLock())
				{
					// Check the cached object's instance state.
					CheckDisposed();
					retValue = this;
					return retValue;
				}
			}
		}

		/// <summary>
		/// Sets or gets the current subsystem capabilities.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSSourceCurrent ISSMSSource.Current
		{
			get
			{
				ISSMSSourceCurrent retValue;
				using (AcquireLock())
				{
					// Check the cached object's instance state.
					CheckDisposed();
					// ISSMSSourceCurrent is not in this file's list of implemented interfaces.
					// This conversion compiles only if another part of this partial class declares
					// it.
					retValue = this;
					return retValue;
				}
			}
		}

		/// <summary>
		/// Sets or gets the Voltage subsystem capabilities.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSSourceVoltage ISSMSSource.Voltage
		{
			get
			{
				ISSMSSourceVoltage retValue;
				using (AcquireLock())
				{
					// Check the cached object's instance state.
					CheckDisposed();
					// As with Current, ISSMSSourceVoltage must be implemented by another part of
					// this partial class for this line to compile.
					retValue = this;
					return retValue;
				}
			}
		}

		/// <summary>
		/// Get duty-cycle value of non-DC excitation modes.
		/// </summary>
		/// <param name="module">Source module address.</param>
		/// <returns>Duty-cycle value of non-DC excitation modes.</returns>
		[DriverMethod]
		double ISSMSSource.GetDutyCycle(int module)
		{
			double retValue;
			double varVISAValue;
			double returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:DCYC?;\n", new object[] { module });
				IO.FormattedIO.Scanf<double>("%f%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Sets the duty cycle of the non-DC mode waveform excitation.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <param name="dutyCycle">Value to set the duty cycle of the non-DC mode waveform excitation.</param>
		[DriverMethod]
		void ISSMSSource.SetDutyCycle(int module, double dutyCycle)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:DCYC %0.15g;*OPC?;\n", new object[] { module, dutyCycle });
				IO.FormattedIO.ReadLine();
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Get excitation frequency of non-DC modes.
		/// </summary>
		/// <param name="module">Source module address.</param>
		/// <returns>Excitation frequency of non-DC modes.</returns>
		[DriverMethod]
		double ISSMSSource.GetFrequency(int module)
		{
			double retValue;
			double varVISAValue;
			double returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:FREQ?;\n", new object[] { module });
				IO.FormattedIO.Scanf<double>("%f%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Sets the excitation frequency of non-DC modes.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <param name="frequency">Value to set the source frequency.</param>
		[DriverMethod]
		void ISSMSSource.SetFrequency(int module, double frequency)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:FREQ %0.15g;*OPC?;\n", new object[] { module, frequency });
				IO.FormattedIO.ReadLine();
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Get excitation mode.
		/// </summary>
		/// <param name="module">Source module address.</param>
		/// <returns>Excitation mode.</returns>
		[DriverMethod]
		Excitation ISSMSSource.GetMode(int module)
		{
			Excitation retValue;
			Excitation varVISAValue;
			Excitation returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:FUNC:MODE?;\n", new object[] { module });
				// The reply text must convert to a member of Excitation. A value the formatted IO
				// cannot map fails here, before PollInstrumentErrors runs.
				IO.FormattedIO.Scanf<Excitation>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Sets the excitation mode.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <param name="mode">Value of excitation mode.</param>
		[DriverMethod]
		void ISSMSSource.SetMode(int module, Excitation mode)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:FUNC:MODE %s;*OPC?;\n", new object[] { module, mode });
				IO.FormattedIO.ReadLine();
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Get excitation signal.
		/// </summary>
		/// <param name="module">Source module address.</param>
		/// <returns>Excitation signal.</returns>
		[DriverMethod]
		SourceShape ISSMSSource.GetShape(int module)
		{
			SourceShape retValue;
			SourceShape varVISAValue;
			SourceShape returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:FUNC?;\n", new object[] { module });
				// The reply text must convert to a member of SourceShape, or the read fails before
				// the error poll.
				IO.FormattedIO.Scanf<SourceShape>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Sets the excitation signal.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <param name="shape">Value of excitation signal.</param>
		[DriverMethod]
		void ISSMSSource.SetShape(int module, SourceShape shape)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:FUNC %s;*OPC?;\n", new object[] { module, shape });
				IO.FormattedIO.ReadLine();
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Get guard status.
		/// </summary>
		/// <param name="module">Source module address.</param>
		/// <returns>Guard status.</returns>
		[DriverMethod]
		bool ISSMSSource.GetGuard(int module)
		{
			bool retValue;
			bool varVISAValue;
			bool returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:GUAR?;\n", new object[] { module });
				IO.FormattedIO.Scanf<bool>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Sets the guard status.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <param name="state">State to source Guard.</param>
		[DriverMethod]
		void ISSMSSource.SetGuard(int module, bool state)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:GUAR %s;*OPC?;\n", new object[] { module, state });
				IO.FormattedIO.ReadLine();
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Gets the hardware version of the module.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <returns>Hardware version number.</returns>
		[DriverMethod]
		int ISSMSSource.GetHWVersion(int module)
		{
			int retValue;
			int varVISAValue;
			int returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:HWV?;\n", new object[] { module });
				// The version is read as an integer. The rest of the reply is discarded up to the
				// terminator so it cannot reach the next read.
				IO.FormattedIO.Scanf<int>("%d%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Gets the image rendered on the module's identification LED.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <returns>Module ID State.</returns>
		[DriverMethod]
		bool ISSMSSource.GetModuleIDState(int module)
		{
			bool retValue;
			bool varVISAValue;
			bool returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:IDEN?;\n", new object[] { module });
				IO.FormattedIO.Scanf<bool>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Sets the image rendered on the module's identification LED.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <param name="state">Specifies Module ID LED State.</param>
		[DriverMethod]
		void ISSMSSource.SetModuleIDState(int module, bool state)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:IDEN %s;*OPC?;\n", new object[] { module, state });
				IO.FormattedIO.ReadLine();
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Gets the model number of the module.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <returns>Returns the model number of the module.</returns>
		[DriverMethod]
		string ISSMSSource.GetModel(int module)
		{
			string retValue;
			string varVISAValue;
			string returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:MOD?;\n", new object[] { module });
				// The whole reply line is returned as the model string, including any characters
				// before the newline.
				IO.FormattedIO.Scanf<string>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Get the user-assigned name for the module.
		/// </summary>
		/// <param name="module">Source module address.</param>
		/// <returns>User-assigned name for the module.</returns>
		[DriverMethod]
		string ISSMSSource.GetName(int module)
		{
			string retValue;
			string varVISAValue;
			string returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:NAME?;\n", new object[] { module });
				// The whole reply line up to the newline is returned, so a name with spaces comes
				// back whole.
				IO.FormattedIO.Scanf<string>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Stores the user-assigned name for the module.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <param name="name">User-assigned name for the module.</param>
		[DriverMethod]
		void ISSMSSource.SetName(int module, string name)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Check to make sure property string name is not null
				if (name == null) throw new ArgumentNullException("name");
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:NAME \"%s\";*OPC?;\n", new object[] { module, name });
				IO.FormattedIO.ReadLine();
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Sets or gets the Self-Calibration subsystem capabilities.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSSourceSelfCalib ISSMSSource.SelfCalib
		{
			get
			{
				ISSMSSourceSelfCalib retValue;
				using (AcquireLock())
				{
					// Check the cached object's instance state.
					CheckDisposed();
					// ISSMSSourceSelfCalib must be implemented by another part of this partial
					// class for this conversion to compile.
					retValue = this;
					return retValue;
				}
			}
		}

		/// <summary>
		/// Gets the serial number of the module.
		/// </summary>
		/// <param name="module">Source module address.</param>
		/// <returns>Returns the serial number of the module.</returns>
		[DriverMethod]
		string ISSMSSource.GetSerial(int module)
		{
			string retValue;
			string varVISAValue;
			string returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:SER?;\n", new object[] { module });
				// The whole reply line up to the newline is returned as the serial string.
				IO.FormattedIO.Scanf<string>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Gets the enabled state of the module's source output.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <returns>Enabled State.</returns>
		[DriverMethod]
		bool ISSMSSource.GetState(int module)
		{
			bool retValue;
			bool varVISAValue;
			bool returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:STAT?;\n", new object[] { module });
				IO.FormattedIO.Scanf<bool>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Enables or disables the module's source output.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <param name="state">Specifies the state of the source Enable/Disable operation.</param>
		[DriverMethod]
		void ISSMSSource.SetState(int module, bool state)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:STAT %s;*OPC?;\n", new object[] { module, state });
				IO.FormattedIO.ReadLine();
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Sets or gets the Sync subsystem capabilities.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSSourceSync ISSMSSource.Sync
		{
			get
			{
				ISSMSSourceSync retValue;
				using (AcquireLock())
				{
					// Check the cached object's instance state.
					CheckDisposed();
					// ISSMSSourceSync must be implemented by another part of this partial class
					// for this conversion to compile.
					retValue = this;
					return retValue;
				}
			}
		}

		/// <summary>
		/// Gets the number of installed source modules available.
		/// </summary>
		/// <value>The number of installed source modules available.</value>
		[DriverProperty]
		[Simulation(SimulationMode.ConstantValue, new string[] {}, Default = @"0")]
		int ISSMSSource.NumOfChannels
		{
			get
			{
				int retValue;
				int varVISAValue;
				int returnValue_Nullable;
				using (AcquireLock())
				{
					// Check the cached object's instance state.
					CheckDisposed();
					// Simulation returns the constant declared in the Simulation attribute above.
					// The two must be kept equal if either changes.
					if (Session.InitOptions.SimulationEnabled)
					{
						// "0" parses to 0 in every culture, so the culture passed here does not
						// change the result.
						returnValue_Nullable = Convert.ToInt32(@"0", CultureInfo.CurrentCulture);
					}
					else
					{
						// Get commands to VISA session.
						IO.FormattedIO.PrintfAndFlush(":SOUR:NCH?;\n");
						// The count is read as an integer and the remainder of the reply is
						// discarded up to the terminator.
						IO.FormattedIO.Scanf<int>("%d%*t", out varVISAValue);
						retValue = varVISAValue;
						returnValue_Nullable = retValue;
					}
					// Poll for instrument events.
					PollInstrumentErrors();
				}
				// Outside simulation, the count comes only from the instrument. It is neither
				// cached nor checked against the module numbers passed to other members.
				return returnValue_Nullable;
			}
		}

		/// <summary>
		/// Enables or Disables the "Dark" mode.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <param name="state">Specifies New Dark Mode State.</param>
		[DriverMethod]
		void ISSMSSource.SetDarkMode(int module, bool state)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:DMOD %s;*OPC?;\n", new object[] { module, state });
				IO.FormattedIO.ReadLine();
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Gets the enabled state of dark mode.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <returns>Dark Mode State.</returns>
		[DriverMethod]
		bool ISSMSSource.GetDarkModeState(int module)
		{
			bool retValue;
			bool varVISAValue;
			bool returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:DMOD?;\n", new object[] { module });
				IO.FormattedIO.Scanf<bool>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Gets the notes stored with the module.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <returns>Returns the notes associated with the module.</returns>
		[DriverMethod]
		string ISSMSSource.GetNotes(int module)
		{
			string retValue;
			string varVISAValue;
			string returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:NOT?;\n", new object[] { module });
				// Notes are read up to the first newline, so text after a newline in the stored
				// notes is not returned.
				IO.FormattedIO.Scanf<string>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Sets the notes stored with the module.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		/// <param name="notes">Specifies module notes to store.</param>
		[DriverMethod]
		void ISSMSSource.SetNotes(int module, string notes)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Check to make sure property string notes is not null
				if (notes == null) throw new ArgumentNullException("notes");
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:NOT \"%s\"; *OPC?;\n", new object[] { module, notes });
				IO.FormattedIO.ReadLine();
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Presets the source module.
		/// </summary>
		/// <param name="module">Source Module Address.</param>
		[DriverMethod]
		void ISSMSSource.Preset(int module)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:PRES;*OPC?;\n", new object[] { module });
				IO.FormattedIO.ReadLine();
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		#endregion
		#region ISourceChannelCMR

		/// <summary>
		/// Selects the measure feedback source for the CMR subsystem.
		/// </summary>
		/// <param name="module">Selected module.</param>
		/// <param name="feedbackSource">Measure feedback source for the CMR subsystem.</param>
		[DriverMethod]
		void ISSMSSourceCMR.SetSource(int module, CMRFeedbackSource feedbackSource)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:CMR:SOUR %s;*OPC?;\n", new object[] { module, feedbackSource });
				IO.FormattedIO.ReadLine();
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Gets the measure feedback source for the CMR subsystem.
		/// </summary>
		/// <param name="module">Selected module.</param>
		/// <returns>Measure feedback source for the CMR subsystem.</returns>
		[DriverMethod]
		CMRFeedbackSource ISSMSSourceCMR.GetSource(int module)
		{
			CMRFeedbackSource retValue;
			CMRFeedbackSource varVISAValue;
			CMRFeedbackSource returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:CMR:SOUR?;\n", new object[] { module });
				// The reply text must convert to a member of CMRFeedbackSource, or the read fails
				// before the error poll.
				IO.FormattedIO.Scanf<CMRFeedbackSource>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Turns CMR on or off.
		/// </summary>
		/// <param name="module">Selected module.</param>
		/// <param name="state">Value of CMR.</param>
		[DriverMethod]
		void ISSMSSourceCMR.SetState(int module, bool state)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:CMR %s;*OPC?;\n", new object[] { module, state });
				IO.FormattedIO.ReadLine();
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Gets the CMR state.
		/// </summary>
		/// <param name="module">Selected module.</param>
		/// <returns>State of CMR.</returns>
		[DriverMethod]
		bool ISSMSSourceCMR.GetState(int module)
		{
			bool retValue;
			bool varVISAValue;
			bool returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:CMR?;\n", new object[] { module });
				IO.FormattedIO.Scanf<bool>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		#endregion
		#region ISourceChannelCoupling

		/// <summary>
		/// Get auto coupling mode.
		/// </summary>
		/// <param name="module">Source module address.</param>
		/// <returns>Auto coupling mode.</returns>
		[DriverMethod]
		bool ISSMSSourceCoupling.GetAutoCouplingState(int module)
		{
			bool retValue;
			bool varVISAValue;
			bool returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:COUP:AUTO?;\n", new object[] { module });
				IO.FormattedIO.Scanf<bool>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		/// <summary>
		/// Set AC/DC coupling mode.
		/// </summary>
		/// <param name="module">Source module address.</param>
		/// <param name="autoCoupling">Value to set for automatic coupling mode.</param>
		/// <param name="coupling">Value to set AC/DC coupling mode.</param>
		[DriverMethod]
		void ISSMSSourceCoupling.SetCoupling(int module, bool autoCoupling, Coupling coupling)
		{
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				if (autoCoupling)
				{
					// When autoCoupling is true, only the AUTO command is sent and the coupling
					// argument is not used.
					IO.FormattedIO.PrintfAndFlush(":SOUR%d:COUP:AUTO %s;*OPC?;\n", new object[] { module, autoCoupling });
					// The *OPC? reply is consumed in each branch, so exactly one reply is read per
					// call before the error poll.
					IO.FormattedIO.ReadLine();
				}
				else
				{
					// When autoCoupling is false, only the fixed coupling is written; no AUTO
					// command is sent in this branch.
					IO.FormattedIO.PrintfAndFlush(":SOUR%d:COUP %s;*OPC?;\n", new object[] { module, coupling });
					IO.FormattedIO.ReadLine();
				}
				// Poll for instrument events.
				PollInstrumentErrors();
			}
		}

		/// <summary>
		/// Get AC/DC coupling mode.
		/// </summary>
		/// <param name="module">Source module address.</param>
		/// <returns>AC/DC coupling mode.</returns>
		[DriverMethod]
		Coupling ISSMSSourceCoupling.GetCoupling(int module)
		{
			Coupling retValue;
			Coupling varVISAValue;
			Coupling returnValue_Nullable;
			using (AcquireLock())
			{
				// Check the cached object's instance state.
				CheckDisposed();
				// Simulated data is not available.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Get commands to VISA session.
				IO.FormattedIO.PrintfAndFlush(":SOUR%d:COUP?;\n", new object[] { module });
				// The reply text must convert to a member of Coupling, or the read fails before
				// the error poll.
				IO.FormattedIO.Scanf<Coupling>("%[^\n]%*t", out varVISAValue);
				retValue = varVISAValue;
				returnValue_Nullable = retValue;
				// Poll for instrument events.
				PollInstrumentErrors();
			}
			return returnValue_Nullable;
		}

		#endregion
		#region ISourceChannelProtection

		/// <summary>
		/// Sets or gets the module's current subsystem protection capabilities.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSSourceProtectionCurrent ISSMSSourceProtection.Current
		{
			get
			{
				ISSMSSourceProtectionCurrent retValue;
				using (AcquireLock())
				{
					// Check the cached object's instance state.
					CheckDisposed();
					// ISSMSSourceProtectionCurrent must be implemented by another part of this
					// partial class for this conversion to compile.
					retValue = this;
					return retValue;
				}
			}
		}

		#endregion
	}
}
