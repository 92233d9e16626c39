/*
 * Turns a stream of base64 text chunks from the owner's DataStream into records and hands them out
 * one at a time as object arrays, through a hand-written iterator state machine. The first
 * MoveNext reads the record size and the format string, then starts the stream with count. After
 * that, each chunk is decoded and cut into records, and every format character reads one value
 * from the chunk in order. State 0 starts the enumeration, state 1 resumes after a yielded record,
 * -1 ends it, and -2 marks an instance not yet enumerated.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using ZennoVex.Nimbus;
namespace AlvaZo.SSMS
{
	public sealed partial class SSMS : Driver, ISSMS, ISSMSDataStream, ISSMSDigital, ISSMSDigitalInput, ISSMSDigitalOutput, ISSMSFetch, ISSMSFetchMeasure, ISSMSFetchMeasureLIA, ISSMSFetchSource, ISSMSInput, ISSMSInputReference, ISSMSOutput, ISSMSOutputMonitor, ISSMSOutputReference, ISSMSFetchRead, ISSMSFetchReadMeasure, ISSMSMeasure, ISSMSMeasureBias, ISSMSMeasureStatistics, ISSMSMeasureStatisticsMaximum, ISSMSMeasureStatisticsMinimum, ISSMSMeasureCurrent, ISSMSMeasureFilter, ISSMSMeasureFilterHPass, ISSMSMeasureFilterLPass, ISSMSMeasureLIA, ISSMSMeasureSelfCalib, ISSMSMeasureVoltage, ISSMSSource, ISSMSSourceCMR, ISSMSSourceCoupling, ISSMSSourceCurrent, ISSMSSourceCurrentLevel, ISSMSSourceCurrentRangeDC, ISSMSSourceCurrentRange, ISSMSSourceCurrentRangeAC, ISSMSSourceProtection, ISSMSSourceProtectionCurrent, ISSMSSourceProtectionVoltage, ISSMSSourceSelfCalib, ISSMSSourceSync, ISSMSSourceVoltage, ISSMSSourceVoltageLevel, ISSMSSourceVoltageRange, ISSMSSourceVoltageRangeAC, ISSMSSourceVoltageRangeDC, ISSMSStatus, ISSMSStatusOperation, ISSMSStatusOperationQuestionable, ISSMSSystem, ISSMSSystemBeeper, ISSMSSystemError
	{
        /// <summary>
        /// The enumerable and the enumerator are one object. owner and countArgument must be set
        /// before GetEnumerator, which copies countArgument into count.
        /// </summary>
        private sealed class B64StreamEnumerator : IEnumerable<object>, IEnumerator<object>, IEnumerable, IEnumerator, IDisposable
        {
			private int state;
			private object current;
			private int initialThreadId;
			/// <summary>
			/// The number of records wanted. Zero or less sets no limit, so MoveNext keeps fetching
			/// chunks.
			/// </summary>
			private int count;
			public int  countArgument  = 0;
			public SSMS  owner;
			private int recordsRead;
			/// <summary>
			/// Decoded bytes of the current chunk. offset walks through it across every record of
			/// that chunk, not per record.
			/// </summary>
			private byte[]  buffer;
			/// <summary>
			/// Bytes per record, used only to work out how many records a chunk holds.
			/// </summary>
			private int recordSize;
			private string format;
			private string chunkText;
			private int offset;
			private int recordIndex;
			private List<object> record;
			private int formatIndex;
			private string typeCode;

			[DebuggerHidden]
			public B64StreamEnumerator (int t) 
			{
			   state = t;
			   initialThreadId = Thread.CurrentThread.ManagedThreadId;
			}

			[DebuggerHidden]
			void IDisposable.Dispose ()
			{
			}

			bool IEnumerator.MoveNext ()
			{
			   bool chunkLoaded = false;
			   switch (state) {
				  case 0:
					 // The state becomes -1 first, so if the simulation check or the stream start
					 // throws, any later MoveNext returns false.
					 state = -1;
					 if (owner.Session.InitOptions.SimulationEnabled)
					 {
						 throw new NotImplementedException();
					 }
					 recordsRead = 0;
					 recordSize = owner.DataStream.GetB64Count;
					 format = owner.DataStream.GetB64Format.Trim(new char[]{'"','\r'});
					 owner.DataStream.Start(count);
					 break;
				  // Resuming after a yielded record: the chunk is still loaded, so the loop goes
				  // straight on to its next record.
				  case 1:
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
					   // Reading stops once count records have been read. With count zero or less
					   // this test never breaks the loop.
					   if (!(count <= 0 || recordsRead < count))
					   {
						   break;
					   }

					   chunkText = "";
					   // Calls GetAllData repeatedly, with no pause, until the text left after
					   // trimming carriage returns is not empty.
					   while(chunkText == "")
					   {
						   chunkText = owner.DataStream.GetAllData().Trim(new char[]{'\r'});
					   }
					   buffer = Convert.FromBase64String(chunkText);
					   offset = 0;
					   recordIndex = 0;
					   chunkLoaded = true;
				   }

				   // A chunk holds buffer.Length / recordSize records, rounded down. For example,
				   // a 36-byte chunk with a record size of 12 gives 3 records.
				   if (recordIndex < buffer.Length/recordSize)
				   {
					   record = new List<object>();
					   formatIndex = 0;
					   for(formatIndex = 0; formatIndex < format.Length; formatIndex++)
					   {
						   typeCode = format.Substring(formatIndex,1); 
						   // Each character reads at offset and advances it: d by 8 bytes, f by 4,
						   // B and ? by 1 each. Any other character adds no value and leaves
						   // offset where it is.
						   switch(typeCode)
						   {
							   case "d":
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
								   record.Add(BitConverter.ToBoolean(buffer,offset));
								   offset = offset + 1;
								   break;
						   }
						   typeCode = null;
					   }

					   current = record.ToArray();
					   recordsRead = recordsRead + 1;
					   // State 1 makes the next MoveNext resume with the following record.
					   state = 1;
					   return true;
				   }

				   chunkText = null;
				   chunkLoaded = false;
			   }

			   // Reached only after count records have been read, which is the one point where the
			   // overflow flag is checked.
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
			   // This object is reused only for its first enumeration on the creating thread. In
			   // every other case a fresh enumerator in state 0 shares the same owner.
			   if (state == -2 && initialThreadId == Thread.CurrentThread.ManagedThreadId) {
				  state = 0;
				  enumerator = this;
			   } else {
				  enumerator = new B64StreamEnumerator (0);
				  enumerator.owner = owner;
			   }
			   enumerator.count = countArgument;
			   return enumerator;
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<object>)this).GetEnumerator ();
			}
		}
	}
}
