/*
 * Resets and queries the instrument's minimum and maximum statistics: resets for all modules or
 * for one module, single-value queries per module, and a combined query for several sources. Every
 * method takes the driver lock, calls CheckDisposed and throws NotImplementedException while
 * simulating. It then writes one command, reads its reply and calls PollInstrumentErrors. The
 * Minimum and Maximum properties answer this same object through another interface, and callers
 * reach the per-quantity queries, such as DC or RMS, by way of them.
 */
using System;
using System.Reflection;
using Ivi.Driver;
using Ivi.Visa;
using ZennoVex.Nimbus;
namespace AlvaZo.SSMS
{
	public sealed partial class SSMS : Driver, ISSMS, ISSMSDataStream, ISSMSDigital, ISSMSDigitalInput, ISSMSDigitalOutput, ISSMSFetch, ISSMSFetchMeasure, ISSMSFetchMeasureLIA, ISSMSFetchSource, ISSMSInput, ISSMSInputReference, ISSMSOutput, ISSMSOutputMonitor, ISSMSOutputReference, ISSMSFetchRead, ISSMSFetchReadMeasure, ISSMSMeasure, ISSMSMeasureBias, ISSMSMeasureStatistics, ISSMSMeasureStatisticsMaximum, ISSMSMeasureStatisticsMinimum, ISSMSMeasureCurrent, ISSMSMeasureFilter, ISSMSMeasureFilterHPass, ISSMSMeasureFilterLPass, ISSMSMeasureLIA, ISSMSMeasureSelfCalib, ISSMSMeasureVoltage, ISSMSSource, ISSMSSourceCMR, ISSMSSourceCoupling, ISSMSSourceCurrent, ISSMSSourceCurrentLevel, ISSMSSourceCurrentRangeDC, ISSMSSourceCurrentRange, ISSMSSourceCurrentRangeAC, ISSMSSourceProtection, ISSMSSourceProtectionCurrent, ISSMSSourceProtectionVoltage, ISSMSSourceSelfCalib, ISSMSSourceSync, ISSMSSourceVoltage, ISSMSSourceVoltageLevel, ISSMSSourceVoltageRange, ISSMSSourceVoltageRangeAC, ISSMSSourceVoltageRangeDC, ISSMSStatus, ISSMSStatusOperation, ISSMSStatusOperationQuestionable, ISSMSSystem, ISSMSSystemBeeper, ISSMSSystemError
	{
        /// <summary>
        /// Resets the minimum statistics of all modules with one command. It returns only after the
        /// instrument has replied.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
		void ISSMSMeasureStatistics.ResetMinAll() 
		{
            // The using block releases the lock on every exit, including the exceptions thrown
            // below. It also keeps the command, its reply and the error poll within one hold of
            // the lock.
            using (AcquireLock())
			{
				CheckDisposed ();
				// In simulation there is no instrument to answer, so the call fails before any
				// I/O.
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

                // *OPC? makes the instrument answer once the reset has finished. The reply is read
                // and dropped, so it cannot be taken for the answer to a later query.
                IO.FormattedIO.PrintfAndFlush ("STAT:MIN:RES;*OPC?;\n");
				IO.FormattedIO.ReadLine();
				// Errors are polled only after the reply has been read, so the error query never
				// lands between the command and its answer.
				PollInstrumentErrors ();	
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		void ISSMSMeasureStatistics.ResetMaxAll() 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

                // Follows the same sequence as ResetMinAll, but for the maximum statistics.
                IO.FormattedIO.PrintfAndFlush (":STAT:MAX:RES;*OPC?;\n");
				IO.FormattedIO.ReadLine();
				PollInstrumentErrors ();	
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		void ISSMSMeasureStatistics.ResetModuleMin(int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

                // module goes into the header through %d with no range check. For example, module
                // 3 sends :STAT:MIN:SENS3:RES;*OPC?; followed by a newline.
                IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:RES;*OPC?;\n",module);
				IO.FormattedIO.ReadLine();
				PollInstrumentErrors ();	
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		void ISSMSMeasureStatistics.ResetModuleMax(int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

                // The per-module counterpart of ResetMaxAll. The reply is again only a completion
                // marker.
                IO.FormattedIO.PrintfAndFlush ("STAT:MAX:SENS%d:RES;*OPC?;\n",module);
				IO.FormattedIO.ReadLine();
				PollInstrumentErrors ();	
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		void ISSMSMeasureStatistics.ResetModuleStats(int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

                // Resets using the module's STAT:SENS header, without a MIN or MAX part.
                IO.FormattedIO.PrintfAndFlush ("STAT:SENS%d:RES;*OPC?;\n",module);
				IO.FormattedIO.ReadLine();
				PollInstrumentErrors ();	
			}		
		}

        /// <summary>
        /// Error polling is suppressed here because the getter sends nothing to the instrument.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSMeasureStatisticsMinimum ISSMSMeasureStatistics.Minimum {
            [NimbusCompilerModified]
			get {
                using (AcquireLock())
				{
					CheckDisposed ();
					// The driver implements ISSMSMeasureStatisticsMinimum itself, so the property
					// hands back this object viewed through that interface. No separate object is
					// created.
					ISSMSMeasureStatisticsMinimum t = this;
					return t;
				}
			}
		}

        [DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSMeasureStatisticsMaximum ISSMSMeasureStatistics.Maximum {
            [NimbusCompilerModified]
			get {
                using (AcquireLock())
				{
					CheckDisposed ();
					// As with Minimum, the result is this driver object, cast to the maximum
					// interface.
					ISSMSMeasureStatisticsMaximum t = this;
					return t;
				}
			}
		}

        /// <summary>
        /// Queries several statistics in one round trip and returns the instrument's reply text
        /// without parsing it.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
		string ISSMSMeasureStatistics.MultipleStatistics (Elements[] elements)
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				// The null check runs before the simulation check, so a null array raises
				// ArgumentNullException even while simulating.
				if (elements == null)
				    throw new ArgumentNullException("elements");	
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				var data = "";
				for(int i = 0; i < elements.Length; i++)
				{
					// Each element becomes DataSource,Module in their ToString forms, followed by
					// a comma. For example, two elements give A,1,B,2, before the trailing comma
					// is dropped.
					var pair = string.Join(",",new  object[] { elements[i].DataSource, elements[i].Module });
					data = data + pair + ",";
				}
				// Drops the trailing comma. An empty array leaves data empty, and Remove(-1, 1) then
				// throws ArgumentOutOfRangeException.
				data = data.Remove(data.Length-1,1);
				string value;
				// The joined list goes after the :STAT:MMAX? header through %s.
				IO.FormattedIO.PrintfAndFlush (":STAT:MMAX? %s;\n", data);
				// %s takes the reply text into value, and %*t discards what is left up to the
				// terminator, so the next query does not read any leftover text.
				IO.FormattedIO.Scanf("%s%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}


        /// <summary>
        /// Reads one minimum value for a module. The reply is parsed with %f as a double, and %*t
        /// discards the rest of the line.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMinimum.DC (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				// For example, module 1 sends :STAT:MIN:SENS1:DC?; followed by a newline.
				IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:DC?;\n", module);
				// If Scanf throws, the exception leaves the using block and the lock is still
				// released.
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMinimum.RMS (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				// Same pattern as DC. Only the last part of the header, RMS?, differs.
				IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:RMS?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMinimum.PTPeak (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				// Every minimum query below shares this shape, with only the text after the
				// module's SENS header changing.
				IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:PTP?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMinimum.PPeak (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:PPE?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMinimum.NPeak (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				// The header ends in NPE?. As in every query here, module is sent as given,
				// without a check.
				IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:NPE?;\n",module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMinimum.LIAX (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				// The LIA queries add one more level after the module's SENS header: :LIA:X?,
				// :LIA:Y?, :LIA:R? or :LIA:THET?.
				IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:LIA:X?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMinimum.LIAY (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:LIA:Y?;\n",module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMinimum.LIAR (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:LIA:R?;\n",module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMinimum.LIATheta (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:LIA:THET?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        /// <summary>
        /// The maximum queries mirror the minimum ones, with MAX in place of MIN. For example,
        /// module 2 sends :STAT:MAX:SENS2:DC?; followed by a newline.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMaximum.DC (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				IO.FormattedIO.PrintfAndFlush (":STAT:MAX:SENS%d:DC?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMaximum.LIAR (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				// Queries LIA:R? for the maximum, with the same Scanf and error poll as the
				// minimum version.
				IO.FormattedIO.PrintfAndFlush (":STAT:MAX:SENS%d:LIA:R?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMaximum.LIATheta (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				IO.FormattedIO.PrintfAndFlush (":STAT:MAX:SENS%d:LIA:THET?;\n",module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMaximum.LIAX (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				IO.FormattedIO.PrintfAndFlush (":STAT:MAX:SENS%d:LIA:X?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMaximum.LIAY (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				IO.FormattedIO.PrintfAndFlush (":STAT:MAX:SENS%d:LIA:Y?;\n",module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMaximum.NPeak (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				// The maximum methods come in a different order from the minimum ones, but each
				// header pairs with its method name in the same way.
				IO.FormattedIO.PrintfAndFlush (":STAT:MAX:SENS%d:NPE?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMaximum.PPeak (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				IO.FormattedIO.PrintfAndFlush (":STAT:MAX:SENS%d:PPE?;\n",module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMaximum.PTPeak (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				// Like every query here, this returns whatever double the reply holds, with no
				// check on its range.
				IO.FormattedIO.PrintfAndFlush (":STAT:MAX:SENS%d:PTP?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

        [DriverMethod]
        [NimbusCompilerModified]
		double ISSMSMeasureStatisticsMaximum.RMS (int module) 
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				double value;
				// The last of the maximum queries. RMS? follows the same write, read and poll
				// sequence, all under the lock.
				IO.FormattedIO.PrintfAndFlush (":STAT:MAX:SENS%d:RMS?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				PollInstrumentErrors ();
				return value;
			}
		}

    }
}
