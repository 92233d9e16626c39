/*
 * Implements the system, beeper, digital I/O and operation-status parts of the SSMS driver as
 * explicit interface members. Each member turns a property access or method call into SCPI text
 * sent through IO.FormattedIO, or into raw bytes or text passed through IO.RawIO. Every member
 * does its whole exchange inside the lock from AcquireLock() and calls CheckDisposed before
 * touching the session. With simulation enabled, LastValue properties answer from a cache that
 * their setters fill, ConstantValue properties return a fixed value, and the raw I/O and command
 * methods throw. Sub-interface getters return this, so one object serves every interface and all
 * of them share one session and lock.
 */
using System;
using System.Linq;
using System.Globalization;
using Ivi.Driver;
using Ivi.Visa;
using ZennoVex.Nimbus;

namespace AlvaZo.SSMS
{
	public sealed partial class SSMS : Driver,
		ISSMS,
		ISSMSDataStream,
		ISSMSDigital,
		ISSMSDigitalInput,
		ISSMSDigitalOutput,
		ISSMSFetch,
		ISSMSFetchMeasure,
		ISSMSFetchMeasureLIA,
		ISSMSFetchSource,
		ISSMSInput,
		ISSMSInputReference,
		ISSMSOutput,
		ISSMSOutputMonitor,
		ISSMSOutputReference,
		ISSMSFetchRead,
		ISSMSFetchReadMeasure,
		ISSMSMeasure,
		ISSMSMeasureBias,
		ISSMSMeasureStatistics,
		ISSMSMeasureStatisticsMaximum,
		ISSMSMeasureStatisticsMinimum,
		ISSMSMeasureCurrent,
		ISSMSMeasureFilter,
		ISSMSMeasureFilterHPass,
		ISSMSMeasureFilterLPass,
		ISSMSMeasureLIA,
		ISSMSMeasureSelfCalib,
		ISSMSMeasureVoltage,
		ISSMSSource,
		ISSMSSourceCMR,
		ISSMSSourceCoupling,
		ISSMSSourceCurrent,
		ISSMSSourceCurrentLevel,
		ISSMSSourceCurrentRangeDC,
		ISSMSSourceCurrentRange,
		ISSMSSourceCurrentRangeAC,
		ISSMSSourceProtection,
		ISSMSSourceProtectionCurrent,
		ISSMSSourceProtectionVoltage,
		ISSMSSourceSelfCalib,
		ISSMSSourceSync,
		ISSMSSourceVoltage,
		ISSMSSourceVoltageLevel,
		ISSMSSourceVoltageRange,
		ISSMSSourceVoltageRangeAC,
		ISSMSSourceVoltageRangeDC,
		ISSMSStatus,
		ISSMSStatusOperation,
		ISSMSStatusOperationQuestionable,
		ISSMSSystem,
		ISSMSSystemBeeper,
		ISSMSSystemError
	{

		#region ISSMSSystem Methods
		
		/// <summary>
		/// Hands the caller the session's formatted I/O object so it can run arbitrary exchanges.
		/// The body never calls PollInstrumentErrors, and the attribute sets the suppress flag to
		/// match.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		Ivi.Visa.IMessageBasedFormattedIO ISSMSSystem.DirectIO
		{
    		get
    		{
    			// The lock covers only fetching the object. Any calls the caller later makes on
    			// the returned object run outside this lock.
    			using (AcquireLock())
    			{
    				CheckDisposed();
    
    				#region Throw exception if operation is not available in simulation mode.
    				// This check follows CheckDisposed, so a disposed driver reports disposal
    				// before it reports simulation mode.
    				if (Session.InitOptions.SimulationEnabled)
    				{
    					throw
    						ErrorService.OperationNotAvailableInSimulationMode
    						("DirectIO");
    				}
    				#endregion
    
    				return IO.FormattedIO;
    			}
    		}
		}
		
		[DriverMethod(SuppressPollInstrumentErrors = true)]
		byte[] ISSMSSystem.ReadBytes()
		{
			using (AcquireLock())
			{
				CheckDisposed();

				#region Throw exception if operation is not available in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw
						ErrorService.OperationNotAvailableInSimulationMode
						("ReadBytes");
				}
				#endregion

                // Returns the bytes of one raw read exactly as received. No Scanf parsing is
                // applied, unlike the typed getters further down.
                return IO.RawIO.Read();
			}
		}

		[DriverMethod(SuppressPollInstrumentErrors = true)]
		string ISSMSSystem.ReadString()
		{
			using (AcquireLock())
			{
				CheckDisposed();

				#region Throw exception if operation is not available in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw
						ErrorService.OperationNotAvailableInSimulationMode
						("ReadString");
				}
				#endregion

                // Returns the text of one raw read without format parsing, so the caller gets the
                // reply as it arrived.
                return IO.RawIO.ReadString();
			}
		}
		
		[DriverMethod(SuppressPollInstrumentErrors = true)]
		void ISSMSSystem.WriteBytes(byte[] Buffer)
		{
			using (AcquireLock())
			{
				CheckDisposed();

				#region Get argument validation.
				// The null check comes before the simulation check, so a null Buffer raises
				// ArgumentNullException even in simulation mode.
				if (Buffer == null)
					throw new ArgumentNullException("Buffer");
				#endregion

				#region Throw exception if operation is not available in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw
						ErrorService.OperationNotAvailableInSimulationMode
						("WriteBytes");
				}
				#endregion

                // This method appends no terminator, so Buffer must already hold any line end the
                // instrument expects.
                IO.RawIO.Write(Buffer);
			}
		}

		[DriverMethod(SuppressPollInstrumentErrors = true)]
		void ISSMSSystem.WriteString(string Data)
		{
			using (AcquireLock())
			{
				CheckDisposed();

				#region Get argument validation.
				if (Data == null)
					throw new ArgumentNullException("Data");
				#endregion

				#region Throw exception if operation is not available in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw
						ErrorService.OperationNotAvailableInSimulationMode
						("WriteString");
				}
				#endregion

                // The text is written as given, so any line end the instrument needs must already
                // be part of Data.
                IO.RawIO.Write(Data);
			}
		}

		/// <summary>
		/// Sends the factory reset command to the instrument.
		/// </summary>
		/// <param name="state">
		/// Value sent with the factory reset command.
		/// </param>
		[DriverMethod()]
		void ISSMSSystem.FactoryReset(bool state)
		{
			using (AcquireLock())
			{
				CheckDisposed();
				#region Set values in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					// In simulation, command methods throw NotImplementedException, while the raw
					// I/O members above throw through ErrorService.
					throw new NotImplementedException();
				}
				#endregion
				// Appending *OPC? makes the instrument reply only when the reset has completed.
				// The ReadLine below waits for that reply and removes it from the input, so the
				// next query does not read it by mistake.
				IO.FormattedIO.PrintfAndFlush
					(":SYST:FACTORYRESET %s;*OPC?;\n", state);
				IO.FormattedIO.ReadLine();
				// Errors are polled only after the *OPC? reply has been consumed.
				PollInstrumentErrors();
			}
		}
		
		/// <summary>
		/// Executes the Preset function.
		/// </summary>
		/// <remarks>
		/// Resets the instrument to a driver defined known state.
		/// </remarks>
		[DriverMethod()]
		void ISSMSSystem.Preset()
		{
			using (AcquireLock())
			{
				CheckDisposed();

				#region Set values in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				#endregion
				// Uses the same pattern as FactoryReset: send the command with *OPC?, wait for and
				// consume the reply, then poll errors.
				IO.FormattedIO.PrintfAndFlush(":SYST:PRES;*OPC?;\n");
				IO.FormattedIO.ReadLine();
				PollInstrumentErrors();
			}
		}
		
		/// <summary>
		/// In simulation, the getter returns the last value set; if nothing has been set yet, it
		/// returns true.
		/// </summary>
		[DriverProperty, Simulation(SimulationMode.LastValue, Default="True")]
		bool ISSMSSystem.Autodatetime
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();
					#region Get a temporary value in simulation mode.
					if (Session.InitOptions.SimulationEnabled)
					{
						object value;
						
						// The cache is read only in simulation. In real mode the getter always
						// queries the instrument, even right after a set.
						if (GetCacheValue(out value))
							return (bool)value;
							
						return Convert.ToBoolean("True");
					}
					#endregion

					#region Get the property value from the instrument.
						bool result;
						IO.FormattedIO.PrintfAndFlush(":SYST:AUTODATETIME?;\n");
						// %[^\n] reads the reply up to the line end, and %*t discards the rest
						// through the termination, so nothing is left over for the next query.
						IO.FormattedIO.Scanf("%[^\n]%*t", out result);
						return result;
					#endregion
					
				}
			}
			set
			{
				using (AcquireLock())
				{
					CheckDisposed();

					#region Set the property value in the instrument.
					// The instrument is written only in real mode, but the cache below is updated
					// in both modes.
					if (!Session.InitOptions.SimulationEnabled)
					{
						IO.FormattedIO.PrintfAndFlush(":SYST:AUTODATETIME {0:%s};*OPC?;\n", value);
						// Consumes the *OPC? reply. Property setters do not call
						// PollInstrumentErrors in their body, unlike the methods.
						IO.FormattedIO.ReadLine();
					}
					#endregion

					#region Update cached value.
					UpdateCacheValue(value);
					#endregion
				}
			}
		}

		
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSSystemBeeper ISSMSSystem.Beeper
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();

					// Returns the driver itself seen as ISSMSSystemBeeper, so beeper members share
					// this session and lock.
					return this;
				}
			}
		}
		
		[DriverProperty, Simulation(SimulationMode.LastValue, Default="True")]
		bool ISSMSSystem.FrontPanelLock
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();
					#region Get a temporary value in simulation mode.
					if (Session.InitOptions.SimulationEnabled)
					{
						object value;
						
						if (GetCacheValue(out value))
							return (bool)value;
							
						return Convert.ToBoolean("True");
					}
					#endregion

					#region Get the property value from the instrument.
						bool result;
						// Queries the keyboard-lock state. It reads and writes like Autodatetime,
						// including the true default in simulation.
						IO.FormattedIO.PrintfAndFlush(":SYST:KLOC?;\n");
						IO.FormattedIO.Scanf("%[^\n]%*t", out result);
						return result;
					#endregion
					
				}
			}
			set
			{
				using (AcquireLock())
				{
					CheckDisposed();

					#region Set the property value in the instrument.
					if (!Session.InitOptions.SimulationEnabled)
					{
						IO.FormattedIO.PrintfAndFlush(":SYST:KLOC {0:%s};*OPC?;\n", value);
						IO.FormattedIO.ReadLine();
					}
					#endregion

					#region Update cached value.
					UpdateCacheValue(value);
					#endregion
				}
			}
		}

		
		[DriverProperty, Simulation(SimulationMode.LastValue, Default="")]
		DateTimeOffset ISSMSSystem.LSDateTime
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();
					#region Get a temporary value in simulation mode.
					if (Session.InitOptions.SimulationEnabled)
					{
						object value;
						
						if (GetCacheValue(out value))
							return (DateTimeOffset)value;
							
						// With no cached value, the simulated getter falls back to the helper's
						// default for DateTimeOffset.
						return (DateTimeOffset)GetDefaultValueForSimulation(typeof(DateTimeOffset), "");
					}
					#endregion

					#region Get the property value from the instrument.
						//:SYST:DATE?;:SYST:TIME?;:SYST:TZONE? responds with something like "2012,11,18;9,54,40;-4,0"
						IO.FormattedIO.PrintfAndFlush(":SYST:DATE?;:SYST:TIME?;:SYST:TZONE?\n");
						
						// The reply is split on ';' into date, time and zone. A line end, "\n" or
						// "\r\n", is removed first so the zone field carries none into the parse.
						var parts = IO.FormattedIO.ReadLine().TrimEnd('\r', '\n').Split(';');
						
						var tzInfo = parts[parts.Length-1]; // last part should be the tzInfo part
						
						// The zone field arrives as "hours,minutes" and is rewritten into the
						// "zzz" form. For example, "5,30" becomes "+05:30".
						if (tzInfo.StartsWith("-"))
						{
							// The sign is removed by parsing and negating the hours, then added
							// back in front. For example, "-4,0" gives -4, then 4, then "-4", and
							// the result is "-4:00".
							tzInfo = "-" + (-Convert.ToInt32(tzInfo.Split(',')[0].PadLeft(2, '0'))).ToString() + ":" + tzInfo.Split(',')[1].PadLeft(2, '0');
						}
						else tzInfo = "+" + tzInfo.Split(',')[0].PadLeft(2, '0') + ":" + tzInfo.Split(',')[1].PadLeft(2, '0');
						
						// The rewritten zone replaces the last field, so with a three-field reply
						// parts[2] now holds the parseable offset.
						parts[parts.Length-1] = tzInfo; 
						
						// Only the first three fields are joined and parsed. The invariant culture
						// keeps the parse independent of the local culture, and ParseExact throws
						// FormatException if the text does not match the pattern.
						var dt = DateTimeOffset.ParseExact(String.Join(";", new string[] { parts[0], parts[1], parts[2]}), "yyyy,M,d;H,m,s;zzz", CultureInfo.InvariantCulture);

						return dt;
					#endregion
					
				}
			}
			set
			{
				using (AcquireLock())
				{
					CheckDisposed();

					#region Set the property value in the instrument.
					if (!Session.InitOptions.SimulationEnabled)
					{
						// Only the hours carry the offset's sign, so -04:30 is sent as "-4,30" and
						// -00:30 as "-0,30", the form the getter reads. Fractional seconds are
						// dropped; only whole seconds reach the instrument.
						IO.FormattedIO.PrintfAndFlush(":SYST:DATE {0:%d},{1:%d},{2:%d};:SYST:TIME {3:%d},{4:%d},{5:%d};:SYST:TZONE {6:%s},{7:%d};*OPC?;\n", value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second, (value.Offset < TimeSpan.Zero ? "-" : "") + Math.Abs(value.Offset.Hours), Math.Abs(value.Offset.Minutes));
						// Consumes the *OPC? reply sent after the three set commands.
						IO.FormattedIO.ReadLine();
					}
					#endregion

					#region Update cached value.
					// The cache keeps the full value, fractional seconds included, so a simulated
					// getter returns exactly what was set.
					UpdateCacheValue(value);
					#endregion
				}
			}
		}

		
		/// <summary>
		/// This property is read-only; in simulation it always returns 0, and no cache is involved.
		/// </summary>
		[DriverProperty, Simulation(SimulationMode.ConstantValue, Default="0")]
		int ISSMSSystem.SCPIVersion
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();
					#region Get a temporary value in simulation mode.
					if (Session.InitOptions.SimulationEnabled)
					{
						
						return Convert.ToInt32("0");
					}
					#endregion

					#region Get the property value from the instrument.
						Int32 result;
						IO.FormattedIO.PrintfAndFlush(":SYST:VERS?;\n");
						// %d parses the reply as an integer, and %*t discards the rest of the
						// line.
						IO.FormattedIO.Scanf("%d%*t", out result);
						return result;
					#endregion
					
				}
			}
		}

		
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSSystemError ISSMSSystem.Error
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();

					// Returns the driver itself seen as ISSMSSystemError.
					return this;
				}
			}
		}
		
		/// <summary>
		/// Query the current settings of the Line Frequency on the LS52x
		/// </summary>
		/// <returns>
		/// Double value representing line frequency (0 50 60)
		/// </returns>
		[DriverMethod()]
		double ISSMSSystem.GetLineFrequency()
		{
			
			// Methods have no simulation cache: in simulation they throw, and in real mode they
			// always query.
			using (AcquireLock())
			{
				CheckDisposed();
	
				#region Return value in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				#endregion
				double value;

				IO.FormattedIO.PrintfAndFlush("SYST:LFR?\n");

				{
					// %f parses the reply as a double. PollInstrumentErrors runs only after the
					// reply has been read.
					IO.FormattedIO.Scanf("%f%*t", out value);

					PollInstrumentErrors();
					return value;
				}
			}
			
		}

			
		/// <summary>
		/// Query if there is an error with the line frequency
		/// </summary>
		/// <returns>
		/// Returns a true or false value denoting line frequency error
		/// </returns>
		[DriverMethod()]
		bool ISSMSSystem.LineFrequencyError()
		{
			
			using (AcquireLock())
			{
				CheckDisposed();
	
				#region Return value in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				#endregion
				bool value;

				IO.FormattedIO.PrintfAndFlush("SYST:LFR:ERR?\n");

				{
					// The whole reply line is read into the bool through %[^\n]. Errors are polled
					// after the read.
					IO.FormattedIO.Scanf("%[^\n]%*t", out value);

					PollInstrumentErrors();
					return value;
				}
			}
			
		}

			
		/// <summary>
		/// Query the detected frequency of the system at startup
		/// </summary>
		/// <returns>
		/// Double value representing Frequency (50 or 60)
		/// </returns>
		[DriverMethod()]
		double ISSMSSystem.GetDetectedStartupLineFrequency()
		{
			
			using (AcquireLock())
			{
				CheckDisposed();
	
				#region Return value in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				#endregion
				double value;

				IO.FormattedIO.PrintfAndFlush("SYST:LFR:DET?\n");

				{
					IO.FormattedIO.Scanf("%f%*t", out value);

					PollInstrumentErrors();
					return value;
				}
			}
			
		}

			
		/// <summary>
		/// Query the date of the last calibration
		/// </summary>
		/// <returns>
		/// DateTimeOffset representing last calibration date
		/// </returns>
		[DriverMethod()]
		DateTimeOffset ISSMSSystem.GetCalibDate()
		{
			
			using (AcquireLock())
			{
				CheckDisposed();
	
				#region Return value in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				#endregion
				string value;

				IO.FormattedIO.PrintfAndFlush(":CAL:DATE?;\n");

				{
					// %s stops at the first whitespace, so the reply must be one token holding six
					// comma-separated fields.
					IO.FormattedIO.Scanf("%s%*t", out value);

					{
						// The fields are year, month and day, then hour, minute and second. Fewer
						// than six fields makes the indexing below throw, and any extra fields are
						// ignored.
						var offsetTime = value.Split(',');

						var date = string.Join(",", new string[] { offsetTime[0], offsetTime[1], offsetTime[2] });
						var time = string.Join(",", new string[] { offsetTime[3], offsetTime[4], offsetTime[5] });

						// For example, fields Y,M,D,h,m,s become "Y,M,D;h,m,s". The pattern has no
						// zone, so ParseExact assigns the local time zone's offset.
						var dt = DateTimeOffset.ParseExact(string.Join(";", new string[] { date, time }), "yyyy,M,d;H,m,s", CultureInfo.InvariantCulture);

						// Errors are polled only when the parse succeeds; a parse exception skips
						// the poll.
						PollInstrumentErrors();
						return dt;
					}
				}
			}
			
		}

			
		/// <summary>
		/// Query the SN of the LS52x
		/// </summary>
		/// <returns>
		/// String representing SN of LS52x
		/// </returns>
		[DriverMethod()]
		string ISSMSSystem.GetSerialNumber()
		{
			
			using (AcquireLock())
			{
				CheckDisposed();
	
				#region Return value in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				#endregion
				string value;

				IO.FormattedIO.PrintfAndFlush("CAL:SNUM?;\n");

				{
					// %[^\n] keeps spaces inside the serial number, which %s would cut off at the
					// first blank.
					IO.FormattedIO.Scanf("%[^\n]%*t", out value);

					PollInstrumentErrors();
					return value;
				}
			}
			
		}

			
		/// <summary>
		/// Query the temperature of the last calibration of the LS52x
		/// </summary>
		/// <returns>
		/// Functions returns double value corresponding to the temperature in Degrees C
		/// </returns>
		[DriverMethod()]
		double ISSMSSystem.GetCalibTemperature()
		{
			
			using (AcquireLock())
			{
				CheckDisposed();
	
				#region Return value in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				#endregion
				double value;

				IO.FormattedIO.PrintfAndFlush(":CAL:TEMP?;\n");

				{
					// %f parses the temperature reply as a double before errors are polled.
					IO.FormattedIO.Scanf("%f%*t", out value);

					PollInstrumentErrors();
					return value;
				}
			}
			
		}

			
		/// <summary>
		/// Query the temperature of the last self calibration of the LS52x
		/// </summary>
		/// <returns>
		/// Functions returns double value corresponding to the temperature in Degrees C
		/// </returns>
		[DriverMethod()]
		double ISSMSSystem.GetSelfCalibTemperature()
		{
			
			using (AcquireLock())
			{
				CheckDisposed();
	
				#region Return value in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				#endregion
				double value;

				IO.FormattedIO.PrintfAndFlush("CAL:SCAL:TEMP?;\n");

				{
					// Parses the reply like GetCalibTemperature, but for the self-calibration
					// query.
					IO.FormattedIO.Scanf("%f%*t", out value);

					PollInstrumentErrors();
					return value;
				}
			}
			
		}

			
		/// <summary>
		/// Query the date of the last Self calibration
		/// </summary>
		/// <returns>
		/// DateTimeOffset representing last self calibration date
		/// </returns>
		[DriverMethod()]
		DateTimeOffset ISSMSSystem.GetSelfCalibDate()
		{
			
			using (AcquireLock())
			{
				CheckDisposed();
	
				#region Return value in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				#endregion
				string value;

				IO.FormattedIO.PrintfAndFlush(":CAL:SCAL:DATE?;\n");

				{
					IO.FormattedIO.Scanf("%s%*t", out value);

					{
						// The reply is split and parsed as in GetCalibDate, so the same six-field
						// rule and local-offset result apply.
						var offsetTime = value.Split(',');

						var date = string.Join(",", new string[] { offsetTime[0], offsetTime[1], offsetTime[2] });
						var time = string.Join(",", new string[] { offsetTime[3], offsetTime[4], offsetTime[5] });

						var dt = DateTimeOffset.ParseExact(string.Join(";", new string[] { date, time }), "yyyy,M,d;H,m,s", CultureInfo.InvariantCulture);

						PollInstrumentErrors();
						return dt;
					}
				}
			}
			
		}

			
		#endregion

		#region ISSMSSystemBeeper Properties
		
		/// <summary>
		/// In simulation, the getter returns the last volume set, or 0 if none has been set.
		/// </summary>
		[DriverProperty, Simulation(SimulationMode.LastValue, Default="0")]
		int ISSMSSystemBeeper.Volume
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();
					#region Get a temporary value in simulation mode.
					if (Session.InitOptions.SimulationEnabled)
					{
						object value;
						
						if (GetCacheValue(out value))
							return (int)value;
							
						return Convert.ToInt32("0");
					}
					#endregion

					#region Get the property value from the instrument.
						Int32 result;
						IO.FormattedIO.PrintfAndFlush(":SYST:BEEP:VOL?;\n");
						IO.FormattedIO.Scanf("%d%*t", out result);
						return result;
					#endregion
					
				}
			}
			set
			{
				using (AcquireLock())
				{
					CheckDisposed();

					#region Set the property value in the instrument.
					if (!Session.InitOptions.SimulationEnabled)
					{
						// %d sends the volume as a plain integer. The driver does not check its
						// range here.
						IO.FormattedIO.PrintfAndFlush(":SYST:BEEP:VOL {0:%d};*OPC?;\n", value);
						IO.FormattedIO.ReadLine();
					}
					#endregion

					#region Update cached value.
					UpdateCacheValue(value);
					#endregion
				}
			}
		}

		#endregion

		#region ISSMSDigital Properties
		
		/// <summary>
		/// Gets the ISSMSDigitalInput object.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSDigitalInput ISSMSDigital.Input
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();
					// Returns the driver itself, so the digital input members use this same
					// session.
					return this;
				}
			}
		}
		
		/// <summary>
		/// Gets the ISSMSDigitalOutput object.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSDigitalOutput ISSMSDigital.Output
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();
					return this;
				}
			}
		}
		
		#endregion

		#region ISSMSDigitalInput Properties
		
		/// <summary>
		/// This property is read-only; in simulation it always returns 0, whatever has been written
		/// to the outputs.
		/// </summary>
		[DriverProperty, Simulation(SimulationMode.ConstantValue, Default="0")]
		int ISSMSDigitalInput.InputSetting
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();
					#region Get a temporary value in simulation mode.
					if (Session.InitOptions.SimulationEnabled)
					{
						
						return Convert.ToInt32("0");
					}
					#endregion

					#region Get the property value from the instrument.
						Int32 result;
						IO.FormattedIO.PrintfAndFlush(":DIG:IDAT?;\n");
						// The digital input word is returned as an integer.
						IO.FormattedIO.Scanf("%d%*t", out result);
						return result;
					#endregion
					
				}
			}
		}

		#endregion

		#region ISSMSDigitalOutput Properties
		
		/// <summary>
		/// In simulation, the getter returns the last output word set, or 0 if none has been set.
		/// </summary>
		[DriverProperty, Simulation(SimulationMode.LastValue, Default="0")]
		int ISSMSDigitalOutput.OutputSetting
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();
					#region Get a temporary value in simulation mode.
					if (Session.InitOptions.SimulationEnabled)
					{
						object value;
						
						if (GetCacheValue(out value))
							return (int)value;
							
						return Convert.ToInt32("0");
					}
					#endregion

					#region Get the property value from the instrument.
						Int32 result;
						IO.FormattedIO.PrintfAndFlush(":DIG:OSET?;\n");
						IO.FormattedIO.Scanf("%d%*t", out result);
						return result;
					#endregion
					
				}
			}
			set
			{
				using (AcquireLock())
				{
					CheckDisposed();

					#region Set the property value in the instrument.
					if (!Session.InitOptions.SimulationEnabled)
					{
						// The output word is sent as a decimal integer, and *OPC? is consumed
						// before the lock is released.
						IO.FormattedIO.PrintfAndFlush(":DIG:OSET {0:%d};*OPC?;\n", value);
						IO.FormattedIO.ReadLine();
					}
					#endregion

					#region Update cached value.
					UpdateCacheValue(value);
					#endregion
				}
			}
		}

		#endregion

		#region ISSMSStatus Properties
		
		/// <summary>
		/// Gets the ISSMSStatusOperation object.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSStatusOperation ISSMSStatus.Operation
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();
					return this;
				}
			}
		}
		
		#endregion

		#region ISSMSStatusOperation Properties
		
		/// <summary>
		/// This property is read-only; in simulation the condition register always reads 0.
		/// </summary>
		[DriverProperty, Simulation(SimulationMode.ConstantValue, Default="0")]
		int ISSMSStatusOperation.Condition
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();
					#region Get a temporary value in simulation mode.
					if (Session.InitOptions.SimulationEnabled)
					{
						
						return Convert.ToInt32("0");
					}
					#endregion

					#region Get the property value from the instrument.
						Int32 result;
						IO.FormattedIO.PrintfAndFlush(":STAT:OPER:COND?;\n");
						IO.FormattedIO.Scanf("%d%*t", out result);
						return result;
					#endregion
					
				}
			}
		}

		
		/// <summary>
		/// The getter reads the enable mask from the instrument in real mode and from the cache in
		/// simulation, defaulting to 0.
		/// </summary>
		[DriverProperty, Simulation(SimulationMode.LastValue, Default="0")]
		int ISSMSStatusOperation.Enable
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();
					#region Get a temporary value in simulation mode.
					if (Session.InitOptions.SimulationEnabled)
					{
						object value;
						
						if (GetCacheValue(out value))
							return (int)value;
							
						return Convert.ToInt32("0");
					}
					#endregion

					#region Get the property value from the instrument.
						Int32 result;
						IO.FormattedIO.PrintfAndFlush(":STAT:OPER:ENAB?;\n");
						IO.FormattedIO.Scanf("%d%*t", out result);
						return result;
					#endregion
					
				}
			}
			set
			{
				using (AcquireLock())
				{
					CheckDisposed();

					#region Set the property value in the instrument.
					if (!Session.InitOptions.SimulationEnabled)
					{
						// The mask is sent as a decimal integer, followed by *OPC? so the set
						// completes before the lock is released.
						IO.FormattedIO.PrintfAndFlush(":STAT:OPER:ENAB {0:%d};*OPC?;\n", value);
						IO.FormattedIO.ReadLine();
					}
					#endregion

					#region Update cached value.
					UpdateCacheValue(value);
					#endregion
				}
			}
		}

		
		/// <summary>
		/// Reads the status byte with the IEEE 488.2 *STB? common query; in simulation it always
		/// returns 0.
		/// </summary>
		[DriverProperty, Simulation(SimulationMode.ConstantValue, Default="0")]
		int ISSMSStatus.STB
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();
					#region Get a temporary value in simulation mode.
					if (Session.InitOptions.SimulationEnabled)
					{
						
						return Convert.ToInt32("0");
					}
					#endregion

					#region Get the property value from the instrument.
						Int32 result;
						IO.FormattedIO.PrintfAndFlush("*STB?;\n");
						IO.FormattedIO.Scanf("%d%*t", out result);
						return result;
					#endregion
					
				}
			}
		}

		
		/// <summary>
		/// Preset the operation status subsystem
		/// </summary>
		[DriverMethod()]
		void ISSMSStatusOperation.Preset()
		{
			
			using (AcquireLock())
			{
				CheckDisposed();
	
				#region Return value in simulation mode.
				if (Session.InitOptions.SimulationEnabled)
				{
					// Status preset has no simulated behaviour and throws instead.
					throw new NotImplementedException();
				}
				#endregion
				// Sends the status preset with *OPC?, consumes the completion reply, and then
				// polls errors.
				IO.FormattedIO.PrintfAndFlush(":STAT:PRES;*OPC?;\n");
				IO.FormattedIO.ReadLine();
				PollInstrumentErrors();
				
			}
			
		}

			
		#region Sub-modules
		
		/// <summary>
		/// Gets the ISSMSStatusOperationQuestionable object.
		/// </summary>
		[DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSStatusOperationQuestionable ISSMSStatusOperation.Questionable
		{
			get
			{
				using (AcquireLock())
				{
					CheckDisposed();
					// Returns the driver itself seen as ISSMSStatusOperationQuestionable.
					return this;
				}
			}
		}
		
		#endregion
		#endregion
	}
}
