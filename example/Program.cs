/*
 * Opens a session to each of the two VISA resources given on the command line, prints the
 * instrument's identity and results, and maps the outcome to an exit code: 0 on success, 2 for a
 * wrong argument count, 1 for any exception. The FastHall session is disposed before the SSMS one
 * is opened, so the two are never open at once.
 */
using System;
using System.Threading;
using AlvaZo.FastHall;
using AlvaZo.SSMS;

namespace Example
{
	/// <summary>
	/// Runs one FAST*H measurement on a FastHall controller and takes a DC reading from
	/// measure module 1 of an SSMS, printing what the drivers return.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length != 2)
			{
				Console.Error.WriteLine("usage: Example <FastHall VISA resource> <SSMS VISA resource>");
				return 2;
			}
			try
			{
				using (FastHall fastHall = new FastHall(args[0], true, false, "QueryInstrumentStatus=true"))
				{
					IFastHall fh = fastHall;
					Console.WriteLine("FastHall: {0} {1}, firmware {2}", fh.Identity.InstrumentManufacturer, fh.Identity.InstrumentModel, fh.Identity.InstrumentFirmwareRevision);
					fh.FastH.Start(ExcitationType.Curr, 1e-6, 0.5, 0.5);
					// Polls Running every 100 ms. The summary below is read only after the
					// measurement has stopped.
					while (fh.FastH.Running)
						Thread.Sleep(100);
					FHSummary summary = fh.FastH.Result.Standard.Summary();
					Console.WriteLine("FAST*H started {0}, {1} s, {2} {3} A", summary.StartDateTime, summary.DurationInSeconds, summary.ExcitationType, summary.ExcitationValue);
					Console.WriteLine("  carrier type {0}, concentration {1} /m^3, mobility {2} m^2/Vs", summary.CarrierType, summary.CarrierConcentrationAveragePerMetersCubed, summary.MobilityAverageInMetersSquaredPerVoltSecond);
				}
				using (SSMS ssms = new SSMS(args[1], true, false, "QueryInstrumentStatus=true"))
				{
					ISSMS instrument = ssms;
					Console.WriteLine("SSMS: {0} {1}, firmware {2}", ssms.Identity.InstrumentManufacturer, ssms.Identity.InstrumentModel, ssms.Identity.InstrumentFirmwareRevision);
					Console.WriteLine("Measure module 1 DC reading: {0} V", instrument.Fetch.Read.Measure.DC(1));
				}
				return 0;
			}
			catch (Exception e)
			{
				// The exception's full type name is printed with its message, so an IVI exception
				// type can be told apart from any other failure.
				Console.Error.WriteLine("{0}: {1}", e.GetType().FullName, e.Message);
				return 1;
			}
		}
	}
}
