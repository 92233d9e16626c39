using System;
using System.Reflection;
using System.Diagnostics;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using Ivi.Driver;
using Ivi.Visa;
using ZennoVex.Nimbus;
namespace AlvaZo.SSMS
{
	public sealed partial class SSMS : Driver, ISSMS, ISSMSDataStream, ISSMSDigital, ISSMSDigitalInput, ISSMSDigitalOutput, ISSMSFetch, ISSMSFetchMeasure, ISSMSFetchMeasureLIA, ISSMSFetchSource, ISSMSInput, ISSMSInputReference, ISSMSOutput, ISSMSOutputMonitor, ISSMSOutputReference, ISSMSFetchRead, ISSMSFetchReadMeasure, ISSMSMeasure, ISSMSMeasureBias, ISSMSMeasureStatistics, ISSMSMeasureStatisticsMaximum, ISSMSMeasureStatisticsMinimum, ISSMSMeasureCurrent, ISSMSMeasureFilter, ISSMSMeasureFilterHPass, ISSMSMeasureFilterLPass, ISSMSMeasureLIA, ISSMSMeasureSelfCalib, ISSMSMeasureVoltage, ISSMSSource, ISSMSSourceCMR, ISSMSSourceCoupling, ISSMSSourceCurrent, ISSMSSourceCurrentLevel, ISSMSSourceCurrentRangeDC, ISSMSSourceCurrentRange, ISSMSSourceCurrentRangeAC, ISSMSSourceProtection, ISSMSSourceProtectionCurrent, ISSMSSourceProtectionVoltage, ISSMSSourceSelfCalib, ISSMSSourceSync, ISSMSSourceVoltage, ISSMSSourceVoltageLevel, ISSMSSourceVoltageRange, ISSMSSourceVoltageRangeAC, ISSMSSourceVoltageRangeDC, ISSMSStatus, ISSMSStatusOperation, ISSMSStatusOperationQuestionable, ISSMSSystem, ISSMSSystemBeeper, ISSMSSystemError
	{
        /// <summary>
        /// Hand-written iterator state machine that streams base64 chunks from the instrument and
        /// yields one object[] per record. The state field is -2 before any enumeration, 0 when
        /// ready to start, 1 after a record was yielded, and -1 while running or once finished.
        /// </summary>
        private sealed class B64StreamEnumerator : IEnumerable<object>, IEnumerator<object>, IEnumerable, IEnumerator, IDisposable
        {
			private int state;
			private object current;
			private int initialThreadId;
			/// <summary>
			/// Record limit for this enumeration, copied from countArgument in GetEnumerator. Zero
			/// or a negative value means there is no limit.
			/// </summary>
			private int count;
			public int  countArgument  = 0;
			public SSMS  owner;
			private int recordsRead;
			private byte[]  buffer;
			private int recordSize;
			private string format;
			private string chunkText;
			/// <summary>
			/// Byte position in buffer. It keeps running across the records of one chunk and is set
			/// back to zero only when a new chunk is loaded.
			/// </summary>
			private int offset;
			private int recordIndex;
			private List<object> record;
			private int formatIndex;
			private string typeCode;

			[DebuggerHidden]
			public B64StreamEnumerator (int t) 
			{
			   state = t;
			   // Remembered so that GetEnumerator hands out this same instance only on the
			   // creating thread. Any other thread gets a fresh copy.
			   initialThreadId = Thread.CurrentThread.ManagedThreadId;
			}

			/// <summary>
			/// Nothing is sent to the instrument here, so stopping an enumeration early leaves the
			/// stream as Start left it.
			/// </summary>
			[DebuggerHidden]
			void IDisposable.Dispose ()
			{
			}

			bool IEnumerator.MoveNext ()
			{
			   // False means a new chunk must be fetched before decoding. True means whole records
			   // may still remain in buffer.
			   bool chunkLoaded = false;
			   switch (state) {
				  case 0:
					 // Set to -1 before any work, so an exception below leaves the enumerator
					 // finished and a later MoveNext returns false.
					 state = -1;
					 if (owner.Session.InitOptions.SimulationEnabled)
					 {
						 throw new NotImplementedException();
					 }
					 recordsRead = 0;
					 // Bytes per record. It must be positive, because the record count below
					 // divides by it. It must also equal the total width of the format codes,
					 // since offset advances by those widths and not by this value. For example,
					 // "dfB?" is 8 + 4 + 1 + 1 = 14 bytes.
					 recordSize = owner.DataStream.GetB64Count;
					 // Quotes and carriage returns are stripped from both ends, so each remaining
					 // character is read as one type code.
					 format = owner.DataStream.GetB64Format.Trim(new char[]{'"','\r'});
					 // Size and format are read before Start, so the decoding layout stays fixed
					 // for the whole enumeration.
					 owner.DataStream.Start(count);
					 break;
				  case 1:
					 // Resuming after a yield. The next record comes from the same buffer, and
					 // offset already points past the previous record.
					 state = -1;
					 record = null;
					 recordIndex = recordIndex + 1;
					 chunkLoaded = true;
					 break;
				  default:
					 return false;
			   }

			   while (true)
			   {
				   if (!chunkLoaded)
				   {
					   // The count check runs only before a new chunk is fetched. Every whole
					   // record left in the current chunk is still returned, even past count. With
					   // count zero or less this never breaks, and the stream ends only when the
					   // caller stops enumerating.
					   if (!(count <= 0 || recordsRead < count))
					   {
						   break;
					   }

					   chunkText = "";
					   // GetAllData can return an empty string while no data is ready. This loop
					   // asks again, with no delay, until a non-empty chunk arrives.
					   while(chunkText == "")
					   {
						   chunkText = owner.DataStream.GetAllData().Trim(new char[]{'\r'});
					   }
					   // Convert.FromBase64String throws FormatException on text that is not valid
					   // base64, including text whose length is not a multiple of four.
					   buffer = Convert.FromBase64String(chunkText);
					   offset = 0;
					   recordIndex = 0;
					   chunkLoaded = true;
				   }

				   // Integer division drops a trailing partial record. A 50-byte chunk with
				   // 14-byte records gives 3 records and leaves 8 bytes unread. Those bytes are
				   // not carried into the next chunk.
				   if (recordIndex < buffer.Length/recordSize)
				   {
					   record = new List<object>();
					   formatIndex = 0;
					   // Values are decoded in format order, and each code moves offset on by its
					   // own width.
					   for(formatIndex = 0; formatIndex < format.Length; formatIndex++)
					   {
						   typeCode = format.Substring(formatIndex,1); 
						   // An unknown code adds no value and does not move offset, so the record
						   // then holds fewer values than the format has characters.
						   switch(typeCode)
						   {
							   case "d":
								   // BitConverter reads in the byte order of the running machine,
								   // which is little-endian on x86 and x64.
								   record.Add(BitConverter.ToDouble(buffer,offset));
								   offset = offset + 8;
								   break;
							   case "f":
								   record.Add(BitConverter.ToSingle(buffer,offset));
								   offset = offset + 4;
								   break;
							   case "B":
								   record.Add(buffer[offset]);
								   offset = offset + 1;
								   break;
							   case "?":
								   // Any non-zero byte decodes as true.
								   record.Add(BitConverter.ToBoolean(buffer,offset));
								   offset = offset + 1;
								   break;
						   }
						   typeCode = null;
					   }

					   // Each record gets a new list, so arrays already handed to the caller are
					   // not changed by later records.
					   current = record.ToArray();
					   recordsRead = recordsRead + 1;
					   // The next MoveNext resumes at case 1 and continues with the next record of
					   // this chunk.
					   state = 1;
					   return true;
				   }

				   // The chunk is used up, so the next pass of the loop fetches another one.
				   chunkText = null;
				   chunkLoaded = false;
			   }

			   // Reached only after a positive count has been met. An overflow reported by the
			   // instrument then makes the enumeration throw, even though every record was already
			   // yielded.
			   if (owner.DataStream.GetOverflowStatus)
			   {
				   throw new Exception("Data loss occurred during this data stream.");
			   }

			   return false;
			}

			object IEnumerator<object>.Current {
				[DebuggerHidden]
				get {  return current; }
			}

			[DebuggerHidden]
			void IEnumerator.Reset ()
			{
				// A stream cannot be replayed. A new GetEnumerator call starts a fresh enumerator,
				// and that one calls Start again.
				throw new NotSupportedException ();
			}

			object IEnumerator.Current {
				[DebuggerHidden]
				get {  return current; }
			}

			[DebuggerHidden]
			IEnumerator<object> IEnumerable<object>.GetEnumerator ()
			{
			   B64StreamEnumerator enumerator;
			   // Only the first enumeration on the creating thread reuses this object. Later or
			   // cross-thread calls get an independent enumerator that starts at state 0.
			   if (state == -2 && initialThreadId == Thread.CurrentThread.ManagedThreadId) {
				  state = 0;
				  enumerator = this;
			   } else {
				  enumerator = new B64StreamEnumerator (0);
				  enumerator.owner = owner;
			   }
			   // The limit is taken from countArgument at each GetEnumerator call, so
			   // countArgument must be set before enumeration begins.
			   enumerator.count = countArgument;
			   return enumerator;
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<object>)this).GetEnumerator ();
			}
		}

        /// <summary>
        /// Resets the minimum statistics of every module. *OPC? makes the instrument answer only
        /// after the reset is done. ReadLine waits for that answer and removes it, so it is not
        /// taken as the reply to a later query.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
		void ISSMSMeasureStatistics.ResetMinAll() 
		{
            // The lock keeps each command paired with its reply when several threads share the
            // session.
            using (AcquireLock())
			{
				CheckDisposed ();
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

                // In SCPI a leading colon is optional on the first header of a message, which is
                // why some commands here carry one and some do not.
                IO.FormattedIO.PrintfAndFlush ("STAT:MIN:RES;*OPC?;\n");
				IO.FormattedIO.ReadLine();
				// Errors are polled only after the *OPC? reply has been read, so the answer to the
				// error query is not mixed into it.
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

                // module is written as a decimal integer and is not range-checked here. A module
                // number the instrument rejects is reported through PollInstrumentErrors.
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

                IO.FormattedIO.PrintfAndFlush ("STAT:SENS%d:RES;*OPC?;\n",module);
				IO.FormattedIO.ReadLine();
				PollInstrumentErrors ();	
			}		
		}

        /// <summary>
        /// Returns this object through its minimum interface. There is no I/O, so error polling is
        /// suppressed.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSMeasureStatisticsMinimum ISSMSMeasureStatistics.Minimum {
            [NimbusCompilerModified]
			get {
                using (AcquireLock())
				{
					CheckDisposed ();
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
					ISSMSMeasureStatisticsMaximum t = this;
					return t;
				}
			}
		}

        /// <summary>
        /// Sends all data source and module pairs in one query and returns the instrument's reply
        /// as text. Two elements (X, 1) and (Y, 2) give the argument "X,1,Y,2".
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
		string ISSMSMeasureStatistics.MultipleStatistics (Elements[] elements)
		{
            using (AcquireLock())
			{
				CheckDisposed ();
				// The null check comes before the simulation check, so a null argument is reported
				// even when simulation is enabled.
				if (elements == null)
				    throw new ArgumentNullException("elements");	
				if (Session.InitOptions.SimulationEnabled) 
				{
				  throw new NotImplementedException ();	
				}

				var t = "";
				for(int i = 0; i < elements.Length; i++)
				{
					// string.Join uses the ToString text of DataSource and Module, so that text is
					// exactly what the instrument receives.
					var a = string.Join(",",new  object[] { elements[i].DataSource, elements[i].Module });
					t = t + a + ",";
				}
				// Drops the trailing comma. An empty array leaves t empty, and Remove(-1, 1) then
				// throws ArgumentOutOfRangeException.
				t = t.Remove(t.Length-1,1);
				string value;
				IO.FormattedIO.PrintfAndFlush (":STAT:MMAX? %s;\n", t);
				// %*t reads and discards the rest of the response up to the termination character,
				// so no leftover bytes reach the next query.
				IO.FormattedIO.Scanf("%s%*t", out value);
				var value2 =  value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
			}
		}


        /// <summary>
        /// Reads one module's recorded minimum DC value. Every statistic reader below follows the
        /// same steps and differs only in its command.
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
				IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:DC?;\n", module);
				// %f parses the reply as a floating-point number, and %*t then discards anything
				// left before the terminator.
				IO.FormattedIO.Scanf("%f%*t", out value);
				var value2 = value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:RMS?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				var value2 = value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:PTP?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				var value2 = value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				var value2 =  value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:NPE?;\n",module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				var value2 = value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				IO.FormattedIO.PrintfAndFlush (":STAT:MIN:SENS%d:LIA:X?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				var value2 = value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				var value2 = value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				var value2 =  value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				var value2 =  value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
			}
		}

        /// <summary>
        /// The maximum readers mirror the minimum ones, with MAX in place of MIN in the command.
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
				var value2 =  value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				IO.FormattedIO.PrintfAndFlush (":STAT:MAX:SENS%d:LIA:R?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				var value2 = value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				var value2 = value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				var value2 = value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				var value2 =  value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				IO.FormattedIO.PrintfAndFlush (":STAT:MAX:SENS%d:NPE?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				var value2 = value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				var value2 = value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				IO.FormattedIO.PrintfAndFlush (":STAT:MAX:SENS%d:PTP?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				var value2 = value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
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
				IO.FormattedIO.PrintfAndFlush (":STAT:MAX:SENS%d:RMS?;\n", module);
				IO.FormattedIO.Scanf("%f%*t", out value);
				var value2 = value;
				var value3 = value2;
				PollInstrumentErrors ();
				return value3;
			}
		}

    }

    /// <summary>
    /// A member's Command string is kept separate from its name and number, so renaming or
    /// renumbering a member leaves that string unchanged.
    /// </summary>
    public enum AmplitudeType
    {
        /// <summary>Peak</summary>
        [Command("PEAK")]
        Peak = 0,
        /// <summary>RMS</summary>
        [Command("RMS")]
        RMS = 1
    }

    public enum CMRFeedbackSource
    {
        /// <summary>Internal</summary>
        [Command("INT")]
        Internal = 0,
        /// <summary>External</summary>
        [Command("EXT")]
        External = 1
    }

    public enum Coupling
    {
        /// <summary>AC</summary>
        [Command("AC")]
        AC = 0,
        /// <summary>DC</summary>
        [Command("DC")]
        DC = 1
    }

    public interface ISSMS
    {

        ISSMSSystem System { get; }
        void CLS();
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void WAI();
        int ESE { get; set; }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        int ESR { get; }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        int SRE { get; set; }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        int STB { get; }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        int TST { get; }
        ISSMSDigital Digital { get; }
        ISSMSStatus Status { get; }
        ISSMSFetch Fetch { get; }
        ISSMSInput Input { get; }
        ISSMSOutput Output { get; }
        ISSMSSource Source { get; }

        ISSMSDataStream DataStream { get; }
        ISSMSMeasure Measure { get; }
    }

    public interface ISSMSDataStream
    {
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        bool GetState { get; }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        int GetDataCount
        {
            get;
        }

        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        bool GetOverflowStatus
        {
            get;
        }

        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        DataStreamEncoding Encoding { get; set; }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        int GetB64Count
        {
            get;
        }

        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        string GetB64Format
        {
            get;
        }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        string GetHeader
        {
            get;
        }

        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double Rate { get; set; }
        void Reset();
        void Start(int count);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        Elements[] Elements { get; set; }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        string GetAllData();
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        string GetSinglePnt();
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void Configure(Elements[] traceElements, DataStreamEncoding encoding, double rate);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        IEnumerable<object> StartB64Stream(int count);
    }

    public interface ISSMSDigital
    {
        ISSMSDigitalInput Input { get; }
        ISSMSDigitalOutput Output { get; }
    }

    public interface ISSMSDigitalInput
    {
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        int InputSetting { get; }
    }

    public interface ISSMSDigitalOutput
    {
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        int OutputSetting { get; set; }
    }

    public interface ISSMSFetch
    {
        ISSMSFetchMeasure Measure { get; }
        ISSMSFetchSource Source { get; }
        string MultipleElements(Elements[] elements);
        double InstrTemp();
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        ISSMSFetchRead Read { get; }
    }

    public interface ISSMSFetchMeasure
    {
        ISSMSFetchMeasureLIA LIA { get; }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double Temperature(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double DC(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double NegativePeak(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double PeakToPeak(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double PositivePeak(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double RMS(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double RelativeDC(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double RelativeRMS(int module);
    }

    public interface ISSMSFetchMeasureLIA
    {
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double Frequency(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        bool Lock(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double R(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double Theta(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double X(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double Y(int module);
    }

    public interface ISSMSFetchRead
    {
        ISSMSFetchReadMeasure Measure { get; }
        string MultipleElements(Elements[] elements);
    }

    public interface ISSMSFetchReadMeasure
    {
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double DC(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double NegativePeak(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double PeakToPeak(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double PositivePeak(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double RMS(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double RelativeDC(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double RelativeRMS(int module);
    }

    public interface ISSMSFetchSource
    {
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double Temperature(int module);
    }

    public interface ISSMSInput
    {
        ISSMSInputReference Reference { get; }
    }

    public interface ISSMSInputReference
    {
        EdgePolarity Edge { get; set; }
    }

    public interface ISSMSMeasure
    {
        ISSMSMeasureBias Bias { get; }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void SetInputConfiguration(int module, InputConfig senseInputConfig);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        InputConfig GetInputConfiguration(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void SetCoupling(int module, Coupling senseCoupling);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        Coupling GetCoupling(int module);
        ISSMSMeasureCurrent Current { get; }
        ISSMSMeasureFilter Filter { get; }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        int GetHWVersion(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void SetModuleIDState(int module, bool state);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        bool GetModuleIDState(int module);
        ISSMSMeasureLIA LIA { get; }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void SetMode(int module, MeasureMode mode);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        MeasureMode GetMode(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        string GetModel(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        string GetName(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void SetName(int module, string name);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double GetNPLCycles(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void SetNPLCycles(int module, double cycles);
        ISSMSMeasureSelfCalib SelfCalib { get; }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        string GetSerial(int module);
        ISSMSMeasureVoltage Voltage { get; }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        int NumOfChannels
        {
            get;
        }

        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void SetFrequencyRange(int module, double threshold);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double GetFrequencyRange(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        string GetNotes(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void SetNotes(int module, string notes);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void Preset(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double GetRelativeBaseline(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void SetRelativeBaseline(int module, double baseline);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void TareRelativeBaseline(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double GetResistance(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void SetResistanceSource(int msrNum, SourceModule srcNum);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        string GetResistanceSource(int module);
        ISSMSMeasureStatistics Statistics { get; }
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        bool GetDarkModeState(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void SetDarkMode(int module, bool state);
    }

    public interface ISSMSMeasureBias
    {
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void SetState(int module, bool senseBiasState);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        bool GetState(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double GetVoltage(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void SetVoltage(int module, double senseBiasVoltageLevel);
    }

    public interface ISSMSMeasureCurrent
    {
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        void SetRange(int module, bool autoRange, double currentRange);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        double GetRange(int module);
        /// <exception cref="Ivi.Driver.IviException">An Ivi driver exception occurred.</exception>
        bool GetAutoRangeStatus(int module);
    }

    public enum DataStreamEncoding
    {
        /// <summary>CSV</summary>
        [Command("CSV")]
        CSV = 0,
        /// <summary>B64</summary>
        [Command("B64")]
        B64 = 1
    }

    public enum EdgePolarity
    {
        Rising = 0,
        Falling = 1
    }

    public enum Excitation
    {
        /// <summary>CURR</summary>
        [Command("CURR")]
        Current = 0,
        /// <summary>VOLT</summary>
        [Command("VOLT")]
        Voltage = 1
    }

    public enum FilterCornerFrequency
    {
        /// <summary>NONE</summary>
        [Command("NONE")]
        None = 0,
        /// <summary>F10</summary>
        [Command("F10")]
        F10 = 1,
        /// <summary>F30</summary>
        [Command("F30")]
        F30 = 2,
        /// <summary>F100</summary>
        [Command("F100")]
        F100 = 3,
        /// <summary>F300</summary>
        [Command("F300")]
        F300 = 4,
        /// <summary>F1000</summary>
        [Command("F1000")]
        F1000 = 5,
        /// <summary>F3000</summary>
        [Command("F3000")]
        F3000 = 6,
        /// <summary>F10000</summary>
        [Command("F10000")]
        F10000 = 7
    }

    public enum FilterOptimization
    {
        /// <summary>NOIS</summary>
        [Command("NOIS")]
        Noise = 0,
        /// <summary>RES</summary>
        [Command("RES")]
        Reserve = 1
    }

    public enum FilterRolloff
    {
        /// <summary>R6</summary>
        [Command("R6")]
        R6 = 0,
        /// <summary>R12</summary>
        [Command("R12")]
        R12 = 1
    }

    public interface ISSMSMeasureFilter
    {
        ISSMSMeasureFilterHPass HPass { get; }
        ISSMSMeasureFilterLPass LPass { get; }
        FilterOptimization GetOptimization(int module);
        void SetOptimization(int module, FilterOptimization optimization);
        void SetState(int module, bool state);
        bool GetState(int module);
    }

    public interface ISSMSMeasureFilterHPass
    {
        FilterRolloff GetAttenuation(int module);
        void SetFrequency(int module, FilterCornerFrequency cutoffFrequency);
        void SetAttenuation(int module, FilterRolloff rollOff);
        FilterCornerFrequency GetFrequency(int module);
        void SetDigitalHighPassFilterState(int module, bool state);
        bool GetDigitalHighPassState(int module);
    }

    public interface ISSMSMeasureFilterLPass
    {
        FilterRolloff GetAttenuation(int module);
        FilterCornerFrequency GetFrequency(int module);
        void SetAttenuation(int module, FilterRolloff rollOff);
        void SetFrequency(int module, FilterCornerFrequency cutoffFrequency);
    }

    public interface ISSMSMeasureLIA
    {
        int GetRefHarmonic(int module);
        void SetRefHarmonic(int module, int harmonic);
        void SetPhase(int module, bool autoPhase, double phase);
        double GetPhase(int module);
        double GetEquivNoiseBW(int module);
        void SetFIRState(int module, bool state);
        bool GetFIRState(int module);
        PSDFilterRolloff GetRolloff(int module);
        void SetRolloff(int module, PSDFilterRolloff rolloff);
        void SetRefSource(int module, RefSource refSource);
        RefSource GetRefSource(int module);
        double GetSettleTime(int module);
        void SetTimeConstant(int module, double timeConst);
        double GetTimeConstant(int module);
        void Get();
        bool GetIIRState(int module);
        void SetIIRState(int module, bool state);
        void SetFIRCycles(int module, int cycles);
        int GetFIRCycles(int module);
    }

    public interface ISSMSMeasureSelfCalib
    {
        DateTimeOffset GetDate(int module);
        double GetTemperature(int module);
        void Reset(int module);
        void Execute(int module);
        string Status(int module);
    }

    public interface ISSMSMeasureStatistics
    {
        void ResetMinAll();
        void ResetMaxAll();
        void ResetModuleMin(int module);
        void ResetModuleMax(int module);
        void ResetModuleStats(int module);
        ISSMSMeasureStatisticsMinimum Minimum { get; }
        ISSMSMeasureStatisticsMaximum Maximum { get; }
        string MultipleStatistics(Elements[] elements);
    }

    public interface ISSMSMeasureStatisticsMaximum
    {
        double DC(int module);
        double LIAR(int module);
        double LIATheta(int module);
        double LIAX(int module);
        double LIAY(int module);
        double NPeak(int module);
        double PPeak(int module);
        double PTPeak(int module);
        double RMS(int module);
    }

    public interface ISSMSMeasureStatisticsMinimum
    {
        double DC(int module);
        double RMS(int module);
        double PTPeak(int module);
        double PPeak(int module);
        double NPeak(int module);
        double LIAX(int module);
        double LIAY(int module);
        double LIAR(int module);
        double LIATheta(int module);
    }

    public interface ISSMSMeasureVoltage
    {
        bool GetAutoRangeStatus(int module);
        double GetRange(int module);
        void SetRange(int module, bool autoRange, double currentRange);
    }

    public interface ISSMSOutput
    {
        ISSMSOutputMonitor Monitor { get; }
        ISSMSOutputReference Reference { get; }
    }

    public interface ISSMSOutputMonitor
    {
        double MLevel { get; set; }
        MonitorOutMode Mode { get; set; }
        bool State { get; set; }
        double GetOutputMonitorScale();
    }

    public interface ISSMSOutputReference
    {
        RefOutSource Source { get; set; }
        bool State { get; set; }
    }

    public interface ISSMSSource
    {
        ISSMSSourceCMR CMR { get; }
        ISSMSSourceCoupling Coupling { get; }
        ISSMSSourceProtection Protection { get; }
        ISSMSSourceCurrent Current { get; }
        ISSMSSourceVoltage Voltage { get; }
        double GetDutyCycle(int module);
        void SetDutyCycle(int module, double dutyCycle);
        double GetFrequency(int module);
        void SetFrequency(int module, double frequency);
        Excitation GetMode(int module);
        void SetMode(int module, Excitation mode);
        SourceShape GetShape(int module);
        void SetShape(int module, SourceShape shape);
        bool GetGuard(int module);
        void SetGuard(int module, bool state);
        int GetHWVersion(int module);
        bool GetModuleIDState(int module);
        void SetModuleIDState(int module, bool state);
        string GetModel(int module);
        string GetName(int module);
        void SetName(int module, string name);
        ISSMSSourceSelfCalib SelfCalib { get; }
        string GetSerial(int module);
        bool GetState(int module);
        void SetState(int module, bool state);
        ISSMSSourceSync Sync { get; }
        int NumOfChannels { get; }
        void SetDarkMode(int module, bool state);
        bool GetDarkModeState(int module);
        string GetNotes(int module);
        void SetNotes(int module, string notes);
        void Preset(int module);
    }

    public interface ISSMSSourceCMR
    {
        void SetSource(int module, CMRFeedbackSource feedbackSource);
        CMRFeedbackSource GetSource(int module);
        void SetState(int module, bool state);
        bool GetState(int module);
    }

    public interface ISSMSSourceCoupling
    {
        bool GetAutoCouplingState(int module);
        void SetCoupling(int module, bool autoCoupling, Coupling coupling);
        Coupling GetCoupling(int module);
    }

    public interface ISSMSSourceCurrent
    {
        void SetDOCState(int module, bool state);
        bool GetDOCState(int module);
        ISSMSSourceCurrentRange Range { get; }
        ISSMSSourceCurrentLevel Level { get; }
    }

    public interface ISSMSSourceCurrentLevel
    {
        double GetOffset(int module);
        void SetOffset(int module, double offset);
        double GetAmplitude(int module, AmplitudeType ampType);
        void SetAmplitude(int module, double amplitude, AmplitudeType ampType);
    }

    public interface ISSMSSourceCurrentRangeDC
    {
        double GetRange(int module);
        void SetRange(int module, bool autoRange, double range);
    }

    public interface ISSMSSourceCurrentRange
    {
        ISSMSSourceCurrentRangeDC DC { get; }
        bool GetAutoRangeStatus(int module);
        ISSMSSourceCurrentRangeAC AC { get; }
    }

    public interface ISSMSSourceCurrentRangeAC
    {
        double GetRange(int module);
        void SetRange(int module, bool autoRange, double range);
    }

    public interface ISSMSSourceProtection
    {
        ISSMSSourceProtectionCurrent Current { get; }
        ISSMSSourceProtectionVoltage Voltage { get; }
    }

    public interface ISSMSSourceProtectionCurrent
    {
        void SetLimit(int module, double limit);
        bool GetTripped(int module);
        double GetLimit(int module);
        double GetLimitHigh(int module);
        double GetLimitLow(int module);
        void SetLimitLow(int module, double limit);
        void SetLimitHigh(int module, double limit);
    }

    public interface ISSMSSourceProtectionVoltage
    {
        double GetLimit(int module);
        bool GetTripped(int module);
        void SetLimit(int module, double limit);
        void SetLimitLow(int module, double limit);
        void SetLimitHigh(int module, double limit);
        double GetLimitLow(int module);
        double GetLimitHigh(int module);
    }

    public interface ISSMSSourceSelfCalib
    {
        void Reset(int module);
        void Execute(int module);
        string Status(int module);
        DateTimeOffset GetDate(int module);
        double GetTemperature(int module);
    }

    public interface ISSMSSourceSync
    {
        double GetPhase(int module);
        void SetPhase(int module, double phase);
        RefSource GetSource(int module);
        void SetSource(int module, RefSource source);
        bool GetState(int module);
        void SetState(int module, bool state);
    }

    public interface ISSMSSourceVoltage
    {
        ISSMSSourceVoltageLevel Level { get; }
        ISSMSSourceVoltageRange Range { get; }
    }

    public interface ISSMSSourceVoltageLevel
    {
        double GetAmplitude(int module, AmplitudeType ampType);
        void SetAmplitude(int module, double amplitude, AmplitudeType ampType);
        double GetOffset(int module);
        void SetOffset(int module, double offset);
    }

    public interface ISSMSSourceVoltageRange
    {
        bool GetAutoRangeStatus(int module);
        ISSMSSourceVoltageRangeDC DC { get; }
        ISSMSSourceVoltageRangeAC AC { get; }
    }

    public interface ISSMSSourceVoltageRangeAC
    {
        double GetRange(int module);
        void SetRange(int module, bool autoRange, double range);
    }

    public interface ISSMSSourceVoltageRangeDC
    {
        double GetRange(int module);
        void SetRange(int module, bool autoRange, double range);
    }

    public interface ISSMSStatus
    {
        ISSMSStatusOperation Operation { get; }
        int STB { get; }
    }

    public interface ISSMSStatusOperation
    {
        int Condition { get; }
        int Enable { get; set; }
        int Event { get; }
        void Preset();
        ISSMSStatusOperationQuestionable Questionable { get; }
    }

    public interface ISSMSStatusOperationQuestionable
    {
        int Condition { get; }
        int Enable { get; set; }
        int Event { get; }
    }

    public interface ISSMSSystem
    {
        IMessageBasedFormattedIO DirectIO { get; }
        byte[] ReadBytes();
        string ReadString();
        void WriteBytes(byte[] Buffer);
        void WriteString(string Data);
        void FactoryReset(bool state);
        void Preset();
        bool Autodatetime { get; set; }
        ISSMSSystemBeeper Beeper { get; }
        bool FrontPanelLock { get; set; }
        DateTimeOffset LSDateTime { get; set; }
        int SCPIVersion { get; }
        ISSMSSystemError Error { get; }
        double GetLineFrequency();
        bool LineFrequencyError();
        double GetDetectedStartupLineFrequency();
        DateTimeOffset GetCalibDate();
        string GetSerialNumber();
        double GetCalibTemperature();
        double GetSelfCalibTemperature();
        DateTimeOffset GetSelfCalibDate();
        PrecisionTimeSpan IOTimeout { get; set; }
    }

    public interface ISSMSSystemBeeper
    {
        int Volume { get; set; }
    }

    public interface ISSMSSystemError
    {
        void Clear();
        string All { get; }
        int Count { get; }
        string Next { get; }
    }

    /// <summary>
    /// One data source of one module, as sent in the element lists of :TRAC:FORM:ELEM, :FETC?,
    /// :READ? and :STAT:MMAX?.
    /// </summary>
    public struct Elements
    {
        public StreamDataSources DataSource;
        public int Module;
    }

    public enum InputConfig
    {
        /// <summary>Single-ended input A</summary>
        [Command("A")]
        A = 0,
        /// <summary>Differential input A-B</summary>
        [Command("AB")]
        AB = 1
    }

    public enum MeasureMode
    {
        /// <summary>VOLT</summary>
        [Command("VOLT")]
        Voltage = 0,
        /// <summary>CURR</summary>
        [Command("CURR")]
        Current = 1
    }

    public enum MonitorOutMode
    {
        /// <summary>M1</summary>
        [Command("M1")]
        M1 = 0,
        /// <summary>M2</summary>
        [Command("M2")]
        M2 = 1
    }

    public enum PSDFilterRolloff
    {
        /// <summary>R6</summary>
        [Command("R6")]
        R6 = 0,
        /// <summary>R12</summary>
        [Command("R12")]
        R12 = 1
    }

    public enum RefOutSource
    {
        /// <summary>Source module 1</summary>
        [Command("S1")]
        S1 = 0,
        /// <summary>Source module 2</summary>
        [Command("S2")]
        S2 = 1
    }

    public enum RefSource
    {
        /// <summary>Source module 1</summary>
        [Command("S1")]
        S1 = 0,
        /// <summary>Source module 2</summary>
        [Command("S2")]
        S2 = 1,
        /// <summary>The external reference input (Input.Reference)</summary>
        [Command("REF")]
        REF = 2
    }

    public enum SourceModule
    {
        /// <summary>Source module 1</summary>
        [Command("S1")]
        S1 = 0,
        /// <summary>Source module 2</summary>
        [Command("S2")]
        S2 = 1
    }

    public enum SourceShape
    {
        /// <summary>DC</summary>
        [Command("DC")]
        DC = 0,
        /// <summary>SIN</summary>
        [Command("SIN")]
        Sine = 1,
        /// <summary>SQU</summary>
        [Command("SQU")]
        Square = 2
    }

    /// <summary>
    /// Member names are the tokens themselves: the element list is sent with ToString and read
    /// back with a case-sensitive Enum.Parse.
    /// </summary>
    public enum StreamDataSources
    {
        /// <summary>DC</summary>
        [Command("DC")]
        DC = 0,
        /// <summary>RMS</summary>
        [Command("RMS")]
        RMS = 1,
        /// <summary>PTP</summary>
        [Command("PTP")]
        PTP = 2,
        /// <summary>PPE</summary>
        [Command("PPE")]
        PPE = 3,
        /// <summary>NPE</summary>
        [Command("NPE")]
        NPE = 4,
        /// <summary>X</summary>
        [Command("X")]
        X = 5,
        /// <summary>Y</summary>
        [Command("Y")]
        Y = 6,
        /// <summary>R</summary>
        [Command("R")]
        R = 7,
        /// <summary>THET</summary>
        [Command("THET")]
        THET = 8
    }
}
