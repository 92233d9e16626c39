using System;
using System.Collections.Generic;
using System.Linq;
using AlvaZo.SSMS;
using InstrumentStandIn;
using Xunit;
using SsmsDriver = AlvaZo.SSMS.SSMS;

namespace AlvaZo.Tests
{
	/// <summary>
	/// The SSMS module jobs S7-S13 (source and measure modules, self-calibration, lock-in, readings,
	/// statistics, data stream), each driven through <see cref="ISSMS"/> against the instrument stand-in.
	/// Settings round-trip through the stand-in's settings store; results come from its reply table,
	/// with a distinct value for every query so that a header or index slip shows.
	/// </summary>
	public class SsmsModuleTests
	{
		/// <summary>A stand-in with the given reply table and a driver opened on it as a caller opens it.</summary>
		sealed class Bench : IDisposable
		{
			/// <summary>
			/// Owned by the Bench, started before the driver and disposed after it.
			/// </summary>
			readonly ScpiInstrument instrument;
			readonly SsmsDriver driver;

			public Bench(params string[] queryReplyPairs)
			{
				instrument = StandIn.Start(StandIn.SsmsIdentity, queryReplyPairs);
				try
				{
					// Identity check on and reset off, with instrument status polled after each
					// call, so an instrument error raised by any step throws.
					driver = new SsmsDriver(StandIn.Resource(instrument), true, false, "QueryInstrumentStatus=true");
				}
				catch
				{
					instrument.Dispose();
					throw;
				}
			}

			public ISSMS Ssms => driver;

			public void Dispose()
			{
				// Disposal runs in the reverse of the order of opening.
				driver.Dispose();
				instrument.Dispose();
			}
		}

		/// <summary>
		/// One stream element, a data source and a module number, for the multi-element, statistics
		/// and stream calls.
		/// </summary>
		static Elements Element(StreamDataSources source, int module)
		{
			return new Elements { DataSource = source, Module = module };
		}

		#region S7 source module

		[Fact]
		public void S7_SourceModule_SettingsRoundTripAndIdentityReadsBack()
		{
			using var bench = new Bench(
				":SOUR:NCH?", "2",
				":SOUR2:MOD?", "SRC-8101",
				":SOUR2:SER?", "SN-4417",
				":SOUR2:HWV?", "5",
				":SOUR2:CURR:PROT:TRIP?", "1",
				":SOUR2:VOLT:PROT:TRIP?", "0");
			ISSMSSource source = bench.Ssms.Source;

			// Read from the ":SOUR:NCH?" reply, which has no module number.
			Assert.Equal(2, source.NumOfChannels);
			Assert.Equal("SRC-8101", source.GetModel(2));
			Assert.Equal("SN-4417", source.GetSerial(2));
			Assert.Equal(5, source.GetHWVersion(2));

			// The module number reaches the header: two modules keep their own frequency.
			source.SetFrequency(1, 100);
			// If the module number were dropped from the header, this call would overwrite the
			// value set for module 1 and GetFrequency(1) would read 250.5.
			source.SetFrequency(2, 250.5);
			source.SetMode(2, Excitation.Voltage);
			source.SetShape(2, SourceShape.Square);
			source.SetState(2, true);
			source.SetGuard(2, false);
			// The name and the notes contain a semicolon, which separates SCPI commands; reading
			// each back whole shows it went out as one value and was not split into a second
			// command.
			source.SetName(2, "Left; arm");
			source.SetNotes(2, "spare; recalibrate in May");
			Assert.Equal(100, source.GetFrequency(1));
			Assert.Equal(250.5, source.GetFrequency(2));
			Assert.Equal(Excitation.Voltage, source.GetMode(2));
			Assert.Equal(SourceShape.Square, source.GetShape(2));
			Assert.True(source.GetState(2));
			Assert.False(source.GetGuard(2));
			Assert.Equal("Left; arm", source.GetName(2));
			Assert.Equal("spare; recalibrate in May", source.GetNotes(2));
			// Preset is only written; with status polling on, it passes as long as the instrument
			// reports no error.
			source.Preset(2);

			// Levels: the amplitude type is part of the header, so peak and RMS are kept apart.
			source.Current.Level.SetAmplitude(2, 0.004, AmplitudeType.Peak);
			// Set after the peak value: the peak still reads 0.004 because each amplitude type has
			// its own header.
			source.Current.Level.SetAmplitude(2, 0.003, AmplitudeType.RMS);
			source.Current.Level.SetOffset(2, -0.001);
			source.Voltage.Level.SetAmplitude(2, 1.5, AmplitudeType.RMS);
			source.Voltage.Level.SetOffset(2, 0.25);
			Assert.Equal(0.004, source.Current.Level.GetAmplitude(2, AmplitudeType.Peak));
			Assert.Equal(0.003, source.Current.Level.GetAmplitude(2, AmplitudeType.RMS));
			Assert.Equal(-0.001, source.Current.Level.GetOffset(2));
			Assert.Equal(1.5, source.Voltage.Level.GetAmplitude(2, AmplitudeType.RMS));
			Assert.Equal(0.25, source.Voltage.Level.GetOffset(2));

			// Ranges: DC and AC have their own headers; the auto branch sends only AUTO.
			source.Current.Range.DC.SetRange(2, false, 0.01);
			source.Current.Range.AC.SetRange(2, false, 0.02);
			// The auto call carries 9, yet the fixed AC range still reads 0.02, so the value was
			// not sent with AUTO.
			source.Current.Range.AC.SetRange(2, true, 9);
			source.Voltage.Range.DC.SetRange(2, false, 10);
			source.Voltage.Range.AC.SetRange(2, false, 5);
			// Likewise the fixed voltage DC range stays at 10 after this auto call.
			source.Voltage.Range.DC.SetRange(2, true, 9);
			Assert.Equal(0.01, source.Current.Range.DC.GetRange(2));
			Assert.Equal(0.02, source.Current.Range.AC.GetRange(2));
			// The auto status is read for the quantity as a whole, not for DC or AC separately.
			Assert.True(source.Current.Range.GetAutoRangeStatus(2));
			Assert.Equal(10, source.Voltage.Range.DC.GetRange(2));
			Assert.Equal(5, source.Voltage.Range.AC.GetRange(2));
			Assert.True(source.Voltage.Range.GetAutoRangeStatus(2));
			source.Current.SetDOCState(2, true);
			Assert.True(source.Current.GetDOCState(2));

			// Coupling: fixed, then auto (which leaves the fixed value as it was).
			source.Coupling.SetCoupling(2, false, Coupling.AC);
			// Auto coupling is given DC, but the fixed coupling reads back AC.
			source.Coupling.SetCoupling(2, true, Coupling.DC);
			Assert.Equal(Coupling.AC, source.Coupling.GetCoupling(2));
			Assert.True(source.Coupling.GetAutoCouplingState(2));

			source.CMR.SetState(2, true);
			source.CMR.SetSource(2, CMRFeedbackSource.External);
			Assert.True(source.CMR.GetState(2));
			Assert.Equal(CMRFeedbackSource.External, source.CMR.GetSource(2));

			source.Protection.Current.SetLimit(2, 0.05);
			source.Protection.Current.SetLimitHigh(2, 0.04);
			source.Protection.Current.SetLimitLow(2, -0.03);
			source.Protection.Voltage.SetLimit(2, 12);
			source.Protection.Voltage.SetLimitHigh(2, 11);
			source.Protection.Voltage.SetLimitLow(2, -10);
			Assert.Equal(0.05, source.Protection.Current.GetLimit(2));
			Assert.Equal(0.04, source.Protection.Current.GetLimitHigh(2));
			Assert.Equal(-0.03, source.Protection.Current.GetLimitLow(2));
			// The trip states come from the reply table, "1" mapping to true and "0" to false.
			Assert.True(source.Protection.Current.GetTripped(2));
			Assert.Equal(12, source.Protection.Voltage.GetLimit(2));
			Assert.Equal(11, source.Protection.Voltage.GetLimitHigh(2));
			Assert.Equal(-10, source.Protection.Voltage.GetLimitLow(2));
			Assert.False(source.Protection.Voltage.GetTripped(2));

			source.Sync.SetState(2, true);
			source.Sync.SetPhase(2, 90);
			source.Sync.SetSource(2, RefSource.REF);
			Assert.True(source.Sync.GetState(2));
			Assert.Equal(90, source.Sync.GetPhase(2));
			Assert.Equal(RefSource.REF, source.Sync.GetSource(2));
		}

		#endregion

		#region S8 self-calibration

		[Fact]
		public void S8_SelfCalib_RunsAndReadsStatusDateAndTemperature()
		{
			// Each date reply is year, month, day, hour, minute and second as comma-separated
			// integers.
			using var bench = new Bench(
				":SOUR1:SCAL:STAT?", "PASS",
				":SOUR1:SCAL:DATE?", "2023,4,28,7,5,39",
				":SOUR1:SCAL:TEMP?", "31.5",
				":SENS2:SCAL:STAT?", "FAIL",
				":SENS2:SCAL:DATE?", "2021,11,03,16,42,08",
				":SENS2:SCAL:TEMP?", "27.25");
			ISSMSSourceSelfCalib source = bench.Ssms.Source.SelfCalib;
			ISSMSMeasureSelfCalib measure = bench.Ssms.Measure.SelfCalib;

			// Execute and Reset are writes only; nothing is read back from them.
			source.Execute(1);
			source.Reset(1);
			measure.Execute(2);
			measure.Reset(2);

			Assert.Equal("PASS", source.Status(1));
			// A DateTimeOffset built from a DateTime of unspecified kind takes the local offset,
			// so the parsed date is expected to be local time.
			Assert.Equal(new DateTimeOffset(new DateTime(2023, 4, 28, 7, 5, 39)), source.GetDate(1));
			Assert.Equal(31.5, source.GetTemperature(1));
			Assert.Equal("FAIL", measure.Status(2));
			DateTimeOffset measured = measure.GetDate(2);
			// "11,03" and "08" carry leading zeros and still parse as 11, 3 and 8.
			Assert.Equal(new DateTime(2021, 11, 3, 16, 42, 8), measured.DateTime);
			// The offset expected is the local one for that date, not the one in force today, so
			// daylight saving is judged per date.
			Assert.Equal(TimeZoneInfo.Local.GetUtcOffset(measured.DateTime), measured.Offset);
			Assert.Equal(27.25, measure.GetTemperature(2));
		}

		/// <summary>
		/// The date rules: fields past the sixth take no part, a field out of range throws, and the
		/// failed read leaves the session in step for the next call.
		/// </summary>
		[Fact]
		public void SelfCalibDate_ExtraFieldIgnored_BadFieldThrowsAndSessionStaysInStep()
		{
			// Module 1 dates carry a seventh field; the module 2 date has month 13.
			using var bench = new Bench(
				":SOUR1:SCAL:DATE?", "2022,12,31,23,59,58,250",
				":SENS1:SCAL:DATE?", "2020,2,29,1,2,3,45",
				":SOUR2:SCAL:DATE?", "2022,13,1,0,0,0",
				":SOUR2:SCAL:TEMP?", "26.5");

			// The seventh field, 250, has no effect on the result.
			Assert.Equal(new DateTimeOffset(new DateTime(2022, 12, 31, 23, 59, 58)), bench.Ssms.Source.SelfCalib.GetDate(1));
			// A leap day in a leap year parses.
			Assert.Equal(new DateTimeOffset(new DateTime(2020, 2, 29, 1, 2, 3)), bench.Ssms.Measure.SelfCalib.GetDate(1));
			// Month 13 surfaces as FormatException.
			Assert.Throws<FormatException>(() => bench.Ssms.Source.SelfCalib.GetDate(2));
			// The next query on the same module gets its own reply, so the failed read consumed
			// the whole date reply and later replies are not shifted by one.
			Assert.Equal(26.5, bench.Ssms.Source.SelfCalib.GetTemperature(2));
		}

		#endregion

		#region S9 measure module

		[Fact]
		public void S9_MeasureModule_SettingsRoundTripAndIdentityReadsBack()
		{
			// Three channels here and two on the source side, so reading the wrong section's count
			// shows.
			using var bench = new Bench(
				":SENS:NCH?", "3",
				":SENS2:MOD?", "MSR-9200",
				":SENS2:SER?", "SN-7702",
				":SENS2:HWV?", "4",
				":CALC:SENS2:RES?", "1234.5");
			ISSMSMeasure measure = bench.Ssms.Measure;

			Assert.Equal(3, measure.NumOfChannels);
			Assert.Equal("MSR-9200", measure.GetModel(2));
			Assert.Equal("SN-7702", measure.GetSerial(2));
			Assert.Equal(4, measure.GetHWVersion(2));
			// Resistance is read under the :CALC: prefix, not the :SENS one.
			Assert.Equal(1234.5, measure.GetResistance(2));

			measure.SetMode(2, MeasureMode.Current);
			measure.SetInputConfiguration(2, InputConfig.AB);
			measure.SetCoupling(2, Coupling.AC);
			measure.SetNPLCycles(2, 2.5);
			measure.SetFrequencyRange(2, 12.5);
			measure.SetRelativeBaseline(2, 0.125);
			// Tare is only written.
			measure.TareRelativeBaseline(2);
			// Set with the S2 enum value but read back as the string "S2".
			measure.SetResistanceSource(2, SourceModule.S2);
			measure.SetDarkMode(2, true);
			measure.SetModuleIDState(2, false);
			measure.SetName(2, "Probe; B");
			Assert.Equal(MeasureMode.Current, measure.GetMode(2));
			Assert.Equal(InputConfig.AB, measure.GetInputConfiguration(2));
			Assert.Equal(Coupling.AC, measure.GetCoupling(2));
			Assert.Equal(2.5, measure.GetNPLCycles(2));
			Assert.Equal(12.5, measure.GetFrequencyRange(2));
			Assert.Equal(0.125, measure.GetRelativeBaseline(2));
			Assert.Equal("S2", measure.GetResistanceSource(2));
			Assert.True(measure.GetDarkModeState(2));
			Assert.False(measure.GetModuleIDState(2));
			Assert.Equal("Probe; B", measure.GetName(2));
			measure.Preset(2);

			// Ranges: fixed value, then auto (which leaves the fixed value as it was).
			measure.Voltage.SetRange(2, false, 0.1);
			// As with the source ranges, the auto call's 7 is not sent, so the fixed 0.1 remains.
			measure.Voltage.SetRange(2, true, 7);
			// 1E-06 must come back exactly, so the formatting used for small values loses no
			// digits.
			measure.Current.SetRange(2, false, 1E-06);
			measure.Current.SetRange(2, true, 7);
			Assert.Equal(0.1, measure.Voltage.GetRange(2));
			Assert.True(measure.Voltage.GetAutoRangeStatus(2));
			Assert.Equal(1E-06, measure.Current.GetRange(2));
			Assert.True(measure.Current.GetAutoRangeStatus(2));

			measure.Bias.SetState(2, true);
			measure.Bias.SetVoltage(2, -0.75);
			Assert.True(measure.Bias.GetState(2));
			Assert.Equal(-0.75, measure.Bias.GetVoltage(2));

			measure.Filter.SetState(2, true);
			measure.Filter.SetOptimization(2, FilterOptimization.Reserve);
			// High-pass and low-pass get different rolloffs and corner frequencies, so if the two
			// filters shared a header their read-backs would collide.
			measure.Filter.HPass.SetAttenuation(2, FilterRolloff.R12);
			measure.Filter.HPass.SetFrequency(2, FilterCornerFrequency.F300);
			measure.Filter.HPass.SetDigitalHighPassFilterState(2, false);
			measure.Filter.LPass.SetAttenuation(2, FilterRolloff.R6);
			measure.Filter.LPass.SetFrequency(2, FilterCornerFrequency.F3000);
			Assert.True(measure.Filter.GetState(2));
			Assert.Equal(FilterOptimization.Reserve, measure.Filter.GetOptimization(2));
			Assert.Equal(FilterRolloff.R12, measure.Filter.HPass.GetAttenuation(2));
			Assert.Equal(FilterCornerFrequency.F300, measure.Filter.HPass.GetFrequency(2));
			Assert.False(measure.Filter.HPass.GetDigitalHighPassState(2));
			Assert.Equal(FilterRolloff.R6, measure.Filter.LPass.GetAttenuation(2));
			Assert.Equal(FilterCornerFrequency.F3000, measure.Filter.LPass.GetFrequency(2));
		}

		#endregion

		#region S10 lock-in

		[Fact]
		public void S10_LockIn_SettingsRoundTripAndReadingsFetch()
		{
			// Noise bandwidth and settle time are read-only; each fetched quantity has a distinct
			// reply.
			using var bench = new Bench(
				":SENS1:LIA:ENBW?", "0.78",
				":SENS1:LIA:STIM?", "0.45",
				":FETC:SENS1:LIA:X?", "1.1",
				":FETC:SENS1:LIA:Y?", "-2.2",
				":FETC:SENS1:LIA:R?", "3.3",
				":FETC:SENS1:LIA:THET?", "44.4",
				":FETC:SENS1:LIA:FREQ?", "1037.5",
				":FETC:SENS1:LIA:LOCK?", "1");
			ISSMSMeasureLIA lia = bench.Ssms.Measure.LIA;

			lia.SetRefHarmonic(1, 3);
			lia.SetPhase(1, false, 45.5);
			// Auto phase with 99 still leaves 45.5 as the phase.
			lia.SetPhase(1, true, 99);
			lia.SetFIRState(1, true);
			lia.SetFIRCycles(1, 8);
			lia.SetIIRState(1, false);
			lia.SetRolloff(1, PSDFilterRolloff.R12);
			lia.SetRefSource(1, RefSource.S2);
			lia.SetTimeConstant(1, 0.003);
			Assert.Equal(3, lia.GetRefHarmonic(1));
			Assert.Equal(45.5, lia.GetPhase(1)); // auto phase sends no phase value
			Assert.True(lia.GetFIRState(1));
			Assert.Equal(8, lia.GetFIRCycles(1));
			Assert.False(lia.GetIIRState(1));
			Assert.Equal(PSDFilterRolloff.R12, lia.GetRolloff(1));
			Assert.Equal(RefSource.S2, lia.GetRefSource(1));
			Assert.Equal(0.003, lia.GetTimeConstant(1));
			Assert.Equal(0.78, lia.GetEquivNoiseBW(1));
			Assert.Equal(0.45, lia.GetSettleTime(1));

			ISSMSFetchMeasureLIA fetched = bench.Ssms.Fetch.Measure.LIA;
			Assert.Equal(1.1, fetched.X(1));
			Assert.Equal(-2.2, fetched.Y(1));
			Assert.Equal(3.3, fetched.R(1));
			Assert.Equal(44.4, fetched.Theta(1));
			Assert.Equal(1037.5, fetched.Frequency(1));
			// Lock reply "1" maps to true.
			Assert.True(fetched.Lock(1));
		}

		#endregion

		#region S11 readings

		[Fact]
		public void S11_Readings_FetchAndReadEachQuantityAndMultipleElements()
		{
			// The :READ replies differ from the :FETC ones, so a swap between the two paths shows.
			// A multi-element key lists data source and module pairs separated by commas.
			using var bench = new Bench(
				":FETC:SENS2:DC?", "0.11",
				":FETC:SENS2:RMS?", "0.12",
				":FETC:SENS2:PPE?", "0.13",
				":FETC:SENS2:NPE?", "-0.14",
				":FETC:SENS2:PTP?", "0.27",
				":FETC:SENS2:TEMP?", "30.1",
				":FETC:SENS2:DC:REL?", "0.015",
				":FETC:SENS2:RMS:REL?", "0.016",
				":FETC:SOUR1:TEMP?", "32.2",
				":FETC:TEMP?", "28.3",
				":FETC? X,1,THET,2", "1.25E-3,45.5",
				":READ:SENS1:DC?", "1.11",
				":READ:SENS1:RMS?", "1.12",
				":READ:SENS1:PPE?", "1.13",
				":READ:SENS1:NPE?", "-1.14",
				":READ:SENS1:PTP?", "2.27",
				":READ:SENS1:DC:REL?", "1.015",
				":READ:SENS1:RMS:REL?", "1.016",
				":READ? DC,1,RMS,2", "0.5,0.25");
			ISSMSFetch fetch = bench.Ssms.Fetch;

			Assert.Equal(0.11, fetch.Measure.DC(2));
			Assert.Equal(0.12, fetch.Measure.RMS(2));
			Assert.Equal(0.13, fetch.Measure.PositivePeak(2));
			Assert.Equal(-0.14, fetch.Measure.NegativePeak(2));
			Assert.Equal(0.27, fetch.Measure.PeakToPeak(2));
			Assert.Equal(30.1, fetch.Measure.Temperature(2));
			Assert.Equal(0.015, fetch.Measure.RelativeDC(2));
			Assert.Equal(0.016, fetch.Measure.RelativeRMS(2));
			Assert.Equal(32.2, fetch.Source.Temperature(1));
			// The instrument temperature has no module in its header.
			Assert.Equal(28.3, fetch.InstrTemp());
			// Multi-element results come back as the raw reply string, unparsed.
			Assert.Equal("1.25E-3,45.5", fetch.MultipleElements(new[] { Element(StreamDataSources.X, 1), Element(StreamDataSources.THET, 2) }));

			ISSMSFetchReadMeasure read = fetch.Read.Measure;
			Assert.Equal(1.11, read.DC(1));
			Assert.Equal(1.12, read.RMS(1));
			Assert.Equal(1.13, read.PositivePeak(1));
			Assert.Equal(-1.14, read.NegativePeak(1));
			Assert.Equal(2.27, read.PeakToPeak(1));
			Assert.Equal(1.015, read.RelativeDC(1));
			Assert.Equal(1.016, read.RelativeRMS(1));
			// The READ variant uses the :READ? header with the same element encoding.
			Assert.Equal("0.5,0.25", fetch.Read.MultipleElements(new[] { Element(StreamDataSources.DC, 1), Element(StreamDataSources.RMS, 2) }));
		}

		#endregion

		#region S12 statistics

		[Fact]
		public void S12_Statistics_ResetsAndEachMinimumAndMaximumReadsItsOwnQuantity()
		{
			// Header suffixes in the same order as the getter arrays below.
			string[] quantities = { "DC", "RMS", "PTP", "PPE", "NPE", "LIA:X", "LIA:Y", "LIA:R", "LIA:THET" };
			// The multi-statistics key uses the same source and module pairs as the fetch keys.
			var table = new List<string> { ":STAT:MMAX? PTP,1,Y,2", "0.9,-0.4" };
			for (int i = 0; i < quantities.Length; i++)
			{
				table.Add(":STAT:MIN:SENS2:" + quantities[i] + "?");
				// Invariant culture gives a decimal point; for example PTP at index 2 gets a
				// minimum of 2.5 and a maximum of 102.
				table.Add((i + 0.5).ToString(System.Globalization.CultureInfo.InvariantCulture));
				table.Add(":STAT:MAX:SENS2:" + quantities[i] + "?");
				table.Add((100 + i).ToString(System.Globalization.CultureInfo.InvariantCulture));
			}
			using var bench = new Bench(table.ToArray());
			ISSMSMeasureStatistics statistics = bench.Ssms.Measure.Statistics;

			// The reset calls are only written.
			statistics.ResetMinAll();
			statistics.ResetMaxAll();
			statistics.ResetModuleMin(2);
			statistics.ResetModuleMax(2);
			statistics.ResetModuleStats(2);

			ISSMSMeasureStatisticsMinimum min = statistics.Minimum;
			ISSMSMeasureStatisticsMaximum max = statistics.Maximum;
			// In the order of the quantities above.
			Func<int, double>[] minimum = { min.DC, min.RMS, min.PTPeak, min.PPeak, min.NPeak, min.LIAX, min.LIAY, min.LIAR, min.LIATheta };
			Func<int, double>[] maximum = { max.DC, max.RMS, max.PTPeak, max.PPeak, max.NPeak, max.LIAX, max.LIAY, max.LIAR, max.LIATheta };
			for (int i = 0; i < quantities.Length; i++)
			{
				// A getter wired to a neighbour's header would read that neighbour's value, for
				// example min.PPeak giving 2.5 in place of 3.5.
				Assert.Equal(i + 0.5, minimum[i](2));
				Assert.Equal(100 + i, maximum[i](2));
			}
			Assert.Equal("0.9,-0.4", statistics.MultipleStatistics(new[] { Element(StreamDataSources.PTP, 1), Element(StreamDataSources.Y, 2) }));
		}

		#endregion

		#region S13 data stream

		[Fact]
		public void S13_DataStream_ConfigureReadsBackAndCsvDataArrives()
		{
			// Header, count and overflow come from the reply table, not from what Configure sent.
			using var bench = new Bench(
				":TRAC:ACT?", "1",
				":TRAC:FORM:HEAD?", "X1,THET2",
				":TRAC:DATA:COUN?", "42",
				":TRAC:DATA:OVER?", "0",
				":TRAC:DATA:ALL?", "1.5E-3,44.5,1.6E-3,44.7",
				":TRAC:DATA?", "1.7E-3,44.9");
			ISSMSDataStream stream = bench.Ssms.DataStream;
			Elements[] elements = { Element(StreamDataSources.X, 1), Element(StreamDataSources.THET, 2), Element(StreamDataSources.PPE, 3) };

			// The configured elements, encoding and rate are read back from the driver's own
			// properties.
			stream.Configure(elements, DataStreamEncoding.CSV, 250);
			Assert.Equal(elements, stream.Elements);
			Assert.Equal(DataStreamEncoding.CSV, stream.Encoding);
			Assert.Equal(250, stream.Rate);

			stream.Start(2);
			Assert.True(stream.GetState);
			Assert.Equal("X1,THET2", stream.GetHeader);
			Assert.Equal(42, stream.GetDataCount);
			// Overflow reply "0" maps to false.
			Assert.False(stream.GetOverflowStatus);
			Assert.Equal("1.5E-3,44.5,1.6E-3,44.7", stream.GetAllData());
			Assert.Equal("1.7E-3,44.9", stream.GetSinglePnt());
			stream.Reset();
		}

		/// <summary>One record of the format "dfB?" (8 + 4 + 1 + 1 bytes), laid out as the iterator reads it.</summary>
		static byte[] DfbRecord(double d, float f, byte b, byte flag)
		{
			// Double first, then float, byte and flag byte, 14 bytes in all; BitConverter writes
			// each in the machine's byte order.
			return BitConverter.GetBytes(d).Concat(BitConverter.GetBytes(f)).Concat(new[] { b, flag }).ToArray();
		}

		/// <summary>
		/// A chunk of two "dfB?" records plus three stray bytes of a partial record, and the stand-in
		/// replies the stream reads: record size, quoted format string, chunk and overflow state.
		/// </summary>
		static string[] B64Replies(string overflow)
		{
			// Two records make 28 bytes; the three stray bytes bring the chunk to 31, which is not
			// a multiple of 14. Flag 5 is expected to decode as true and 0 as false.
			byte[] chunk = DfbRecord(1.5, 2.25f, 7, 5).Concat(DfbRecord(-3.75, 0.5f, 200, 0)).Concat(new byte[] { 9, 9, 9 }).ToArray();
			return new[]
			{
				":TRAC:FORM:ENCO:B64:BCO?", "14",
				":TRAC:FORM:ENCO:B64:BFOR?", "\"dfB?\"",
				":TRAC:DATA:ALL?", Convert.ToBase64String(chunk),
				":TRAC:DATA:OVER?", overflow,
			};
		}

		[Fact]
		public void S13_B64Stream_DecodesRecordsByFormatUpToCountThenReportsOverflow()
		{
			// Overflow "1", so once the count is met the stream reports data loss.
			using var bench = new Bench(B64Replies("1"));
			var records = new List<object[]>();

			using (IEnumerator<object> stream = bench.Ssms.DataStream.StartB64Stream(4).GetEnumerator())
			{
				// Bounded, so a count that is not respected fails instead of streaming on.
				Exception end = Record.Exception(() =>
				{
					// If the count were ignored, the loop would stop at 10 records and the record
					// count would not equal 4.
					while (records.Count < 10 && stream.MoveNext())
						records.Add((object[])stream.Current);
				});
				// With no exception, end is null and this comparison fails.
				Assert.Equal("Data loss occurred during this data stream.", end?.Message);
			}

			Assert.Equal(4, records.Count);
			Assert.Equal(new object[] { 1.5, 2.25f, (byte)7, true }, records[0]);
			Assert.Equal(new object[] { -3.75, 0.5f, (byte)200, false }, records[1]);
			// The second chunk is decoded from its start: the stray bytes were dropped, not carried.
			Assert.Equal(records[0], records[2]);
			Assert.Equal(records[1], records[3]);
			bench.Ssms.System.DirectIO.PrintfAndFlush(":TRAC:STAR?\n");
			Assert.Equal("4", bench.Ssms.System.DirectIO.ReadLine());
		}

		/// <summary>
		/// Count zero means no limit: the stream goes on across chunks for as long as the caller reads,
		/// and the overflow check (reached only once a positive count is met) never ends it.
		/// </summary>
		[Fact]
		public void B64Stream_WithoutCount_StreamsOnAndNeverChecksOverflow()
		{
			using var bench = new Bench(B64Replies("1"));

			// Take(5) is what ends enumeration here; five records span three chunks, two, two and
			// one.
			List<object[]> records = bench.Ssms.DataStream.StartB64Stream(0).Take(5).Cast<object[]>().ToList();

			Assert.Equal(5, records.Count);
			// Record 4 is the first record of the third chunk.
			Assert.Equal(new object[] { 1.5, 2.25f, (byte)7, true }, records[4]);
		}

		#endregion
	}
}
