/*
 * Each test starts a ScpiInstrument whose reply table maps exact query strings to fixed replies,
 * opens the driver on it with FH.Open, and then drives one measurement process. Start and
 * StartLink calls are checked through FH.Sent, so each assertion fixes the argument order, the
 * number formatting and the AUTO and DEF fillers of the shorter overloads. Result reads get
 * FH.Line replies whose fields carry their own index plus .5, so each asserted value names the
 * field position the parse code took it from. Integers, type tokens and flags are put in through
 * overrides at the positions the parse code reads them.
 */
using AlvaZo.FastHall;
using InstrumentStandIn;
using Xunit;

namespace AlvaZo.Tests
{
	/// <summary>
	/// The four measurement processes and the contact check: starts (read back from what reached the stand-in),
	/// process state, and results parsed from reply lines laid out as the parse code reads them.
	/// </summary>
	public class FastHallMeasurementTests
	{
		[Fact]
		public void F8_ContactCheck()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity,
				":CCH:RUNN?", "1", ":CCH:BLANK:RUNN?", "OFF",
				":CCH:RES:DATA? 1,2,3", FH.Line(5, "0=VOLT"),
				":CCH:RES:ASET?", FH.Line(6, "0=1"),
				":CCH:RES?", FH.Line(36, "0=2024-05-01T10:00:00 2=CURR 8=8 15=1 19=0 23=1 27=0 31=1 35=0"),
				":CCH:RES:JSON:ALL?", "{\"cc\":\"all\"}", ":CCH:RES:JSON:ALL:SUB? 2,5", "cc\":\"",
				":CCH:RES:JSON:DATA? 1,2,3", "{\"point\":3}", ":CCH:RES:JSON?", "{\"cc\":\"summary\"}",
				":CCH:RES:JSON:DIAG?", "{\"r2\":0.99}", ":CCH:BLANK:RES:JSON? True", "{\"blank\":1}");
			using IFastHall fh = FH.Open(inst);
			IFastHallCCheck cc = fh.CCheck;

			// The full overload sends every argument in order; doubles use their shortest
			// round-trip form, so 1e-6 goes out as 1E-06 while 1e-4 stays 0.0001.
			cc.HBAR.Start(ExcitationType.Curr, 1e-6, 2e-5, 1e-4, 0.1, 0.5, 11, 0.99, 0.2, 0.05);
			Assert.Equal("Curr,1E-06,2E-05,0.0001,0.1,0.5,11,0.99,0.2,0.05", FH.Sent(fh, ":CCH:HBAR:STAR"));
			// The short overload fills the two omitted range slots with AUTO and the three
			// trailing ones with DEF, so ten arguments still go out.
			cc.HBAR.Start(ExcitationType.Volt, 0.1, 0.3, 2, 7);
			Assert.Equal("Volt,0.1,0.3,AUTO,AUTO,2,7,DEF,DEF,DEF", FH.Sent(fh, ":CCH:HBAR:STAR"));
			// VDP Start goes under :CCH:STAR:MAN, while Optimize below uses the bare :CCH:STAR
			// header.
			cc.VDP.Start(ExcitationType.Volt, 0.2, 0.4, 1, 0.01, 3, 13, 0.9, 0.3, 0.02);
			Assert.Equal("Volt,0.2,0.4,1,0.01,3,13,0.9,0.3,0.02", FH.Sent(fh, ":CCH:STAR:MAN"));
			cc.VDP.Start(ExcitationType.Curr, 1e-5, 3e-5, 4, 9);
			Assert.Equal("Curr,1E-05,3E-05,AUTO,AUTO,4,9,DEF,DEF,DEF", FH.Sent(fh, ":CCH:STAR:MAN"));
			cc.VDP.Optimize(0.001, 5, 9, 0.98, 0.1);
			Assert.Equal("0.001,5,9,0.98,0.1", FH.Sent(fh, ":CCH:STAR"));
			cc.VDP.Optimize();
			Assert.Equal("DEF,DEF,DEF,DEF,DEF", FH.Sent(fh, ":CCH:STAR"));
			// The table answers "1" here; F9 answers "ON", and the "0" and "OFF" replies in F10
			// and F12 read false, so both the numeric and the word form of a boolean are covered.
			Assert.True(cc.Running);
			cc.Reset();

			cc.Blanking.Start(1, 2, 3, 4);
			Assert.Equal("1,2,3,4", FH.Sent(fh, ":CCH:BLANK:STAR"));
			Assert.False(cc.Blanking.Running);
			cc.Blanking.Reset();
			// The bool argument goes out as True, matching the table key :CCH:BLANK:RES:JSON?
			// True.
			Assert.Equal("{\"blank\":1}", cc.Blanking.Result.JSON(true));

			// The indices are sent as :CCH:RES:DATA? 1,2,3; the reply is VOLT,1.5,2.5,3.5,4.5, so
			// the type comes from field 0 and the four values from fields 1 to 4.
			CCData data = cc.Result.Standard.Data(1, 2, 3);
			Assert.Equal((ExcitationType.Volt, 1.5, 2.5, 3.5, 4.5), (data.ExcitationType, data.ExcitationValue, data.Voltage, data.Current, data.Resistance));
			// FH.Line(6, "0=1") gives 1,1.5,2.5,3.5,4.5,5.5: the flag is field 0 and the three
			// values are fields 1, 3 and 5.
			CCASetup setup = cc.Result.Standard.ASetup();
			Assert.Equal((true, 1.5, 3.5, 5.5), (setup.AutoEnabled, setup.MaxCurrent, setup.MaxPoints, setup.SamplingTimeInSeconds));
			// The timestamp in field 0 is kept as text, CURR in field 2 becomes Curr, and the
			// integer 8 sits in field 8, where a count is read.
			CCSummary all = cc.Result.Standard.Summary();
			Assert.Equal(("2024-05-01T10:00:00", ExcitationType.Curr, 3.5, 8, 11.5), (all.StartDateTime, all.ExcitationType, all.ExcitationValueStart, all.NumberOfPoints, all.SamplingTimeInSeconds));
			// From field 12 on, each contact pair takes a block of four fields ending in its pass
			// flag: A spans 12 to 15, so its offset is 12.5 and the "1" in field 15 is true; D
			// spans 24 to 27, so its slope is 25.5.
			Assert.Equal((12.5, true, false, 25.5), (all.ContactPairAOffset, all.ContactPairARSquaredPassed, all.ContactPairBRSquaredPassed, all.ContactPairDSlope));
			// E spans fields 28 to 31 and F spans 32 to 35, so F's flag is the "0" in the last
			// field.
			Assert.Equal((30.5, true, 34.5, false), (all.ContactPairERSquared, all.ContactPairERSquaredPassed, all.ContactPairFRSquared, all.ContactPairFRSquaredPassed));
			// A second instrument answers with only 28 fields, the blocks for pairs A to D.
			using (ScpiInstrument four = StandIn.Start(StandIn.FastHallIdentity, ":CCH:RES?", FH.Line(28, "2=VOLT 8=8 15=1 19=0 23=1 27=1")))
			using (IFastHall fhFour = FH.Open(four))
			{
				CCSummary pairsAToD = fhFour.CCheck.Result.Standard.Summary();
				// D's R squared is field 26 and its flag is field 27; E and F have no fields in
				// this reply, and the test expects them to read 0.0 rather than throw.
				Assert.Equal((26.5, true, 0.0, 0.0), (pairsAToD.ContactPairDRSquared, pairsAToD.ContactPairDRSquaredPassed, pairsAToD.ContactPairEOffset, pairsAToD.ContactPairFRSquared));
			}

			// Each JSON call returns the reply text unchanged; Substring(2, 5) sends its numbers
			// as :CCH:RES:JSON:ALL:SUB? 2,5.
			IFastHallCCheckResultJSON json = cc.Result.JSON;
			Assert.Equal("{\"cc\":\"all\"}", json.All());
			Assert.Equal("cc\":\"", json.Substring(2, 5));
			Assert.Equal("{\"point\":3}", json.Data(1, 2, 3));
			Assert.Equal("{\"cc\":\"summary\"}", json.Summary());
			Assert.Equal("{\"r2\":0.99}", json.Diagnostics());
		}

		[Fact]
		public void F9_FastH()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity,
				":FAST:RUNN?", "ON", ":FAST:RES:POIN?", "17",
				":FAST:RES:DATA? 4", FH.Line(9, "3=P"), ":FAST:RES:RAW? 4", FH.Line(12),
				":FAST:RES?", FH.Line(32, "0=2024-05-02T11:00:00 2=VOLT 9=9 12=12 19=N 20=20 21=21"),
				":FAST:RES:JSON:ALL?", "{\"fh\":\"all\"}", ":FAST:RES:JSON:ALL:SUB? 0,4", "{\"fh",
				":FAST:RES:JSON:DATA? 4", "{\"sample\":4}", ":FAST:RES:JSON?", "{\"fh\":\"summary\"}");
			using IFastHall fh = FH.Open(inst);
			IFastHallFastH fast = fh.FastH;

			// Fourteen arguments go out in order; 8e-3 is sent as 0.008 and 5e-7 as 5E-07.
			fast.Start(ExcitationType.Volt, 0.5, 1, 2, 3, 4, 0.75, 16, 8e-3, 0.25, 5, 5e-7, 30, 0.01);
			Assert.Equal("Volt,0.5,1,2,3,4,0.75,16,0.008,0.25,5,5E-07,30,0.01", FH.Sent(fh, ":FAST:STAR"));
			// The short overload puts AUTO in the three range slots and DEF in the seven trailing
			// ones.
			fast.Start(ExcitationType.Curr, 1e-6, 10, 0.5);
			Assert.Equal("Curr,1E-06,AUTO,AUTO,AUTO,10,0.5,DEF,DEF,DEF,DEF,DEF,DEF,DEF", FH.Sent(fh, ":FAST:STAR"));
			fast.StartLink(0.5, 2, 32, 40, 4, 5e-7);
			Assert.Equal("0.5,2,32,40,4,5E-07", FH.Sent(fh, ":FAST:STAR:LIN"));
			// With only the first argument given, the second slot becomes AUTO and the last four
			// DEF.
			fast.StartLink(0.6);
			Assert.Equal("0.6,AUTO,DEF,DEF,DEF,DEF", FH.Sent(fh, ":FAST:STAR:LIN"));
			Assert.True(fast.Running);
			fast.Reset();

			IFastHallFastHResultStandard standard = fast.Result.Standard;
			// FH.Line(9, "3=P") is 0.5,1.5,2.5,P,4.5,5.5,6.5,7.5,8.5: the Hall voltage is field 0,
			// the carrier type field 3, and the other values fields 4, 6 and 8.
			FHData data = standard.Data(4);
			Assert.Equal((0.5, Carrier.P, 4.5, 6.5, 8.5), (data.HallVoltageInVolts, data.CarrierType, data.CarrierConcentrationPerMetersCubed, data.MobilityInMetersSquaredPerVoltSecond, data.CurrentAverageInAmps));
			// Line(12) has no overrides, so the values are raw fields 0, 4, 8 and 11.
			FHRaw raw = standard.Raw(4);
			Assert.Equal((0.5, 4.5, 8.5, 11.5), (raw.NegativeFieldConfigurationNegativeExcitationSetpoint, raw.NegativeFieldConfigurationPositiveExcitationCurrent, raw.PositiveFieldConfigurationNegativeExcitationVoltage, raw.PositiveFieldConfigurationPositiveExcitationVoltage));
			FHSummary all = standard.Summary();
			Assert.Equal(("2024-05-02T11:00:00", ExcitationType.Volt, 5.5, 9, 12), (all.StartDateTime, all.ExcitationType, all.ExcitationMeasurementRange, all.MaxNumberOfSamples, all.NumberOfVoltageCompensationSamplesToAverage));
			// The carrier type is the N in field 19, the counts are the integers in fields 20 and
			// 21, and the mobility error is the last of the 32 fields.
			Assert.Equal((18.5, Carrier.N, 20, 21, 31.5), (all.HallVoltageSnr, all.CarrierType, all.PTypeCount, all.NTypeCount, all.MobilityStandardErrorInMetersSquaredPerVoltSecond));
			// Points comes from the separate :FAST:RES:POIN? query, not from the summary line.
			Assert.Equal(17, standard.Points);

			IFastHallFastHResultJSON json = fast.Result.JSON;
			Assert.Equal("{\"fh\":\"all\"}", json.All());
			Assert.Equal("{\"fh", json.Substring(0, 4));
			Assert.Equal("{\"sample\":4}", json.Data(4));
			Assert.Equal("{\"fh\":\"summary\"}", json.Summary());
		}

		[Fact]
		public void F10_DCHall()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity,
				":HAL:RUNN?", "0", ":HAL:WAIT?", "1", "HAL:RES:POIN?", "23",
				":HAL:RES:DATA? 2", FH.Line(7, "6=N"),
				":HAL:RES:RAW? 2,C", FH.Line(6, offset: 100), ":HAL:RES:RAW? 2,D", FH.Line(12),
				":HAL:RES:STAN:SUMM?", FH.Line(32, "2=CURR 8=8 10=1 23=P 24=24 25=25"),
				":HAL:RES:JSON:ALL?", "{\"dc\":\"all\"}", ":HAL:RES:JSON:ALL:SUB? 1,3", "\"dc",
				":HAL:RES:JSON:DATA? 2", "{\"sample\":2}", ":HAL:RES:JSON? 0,True", "{\"dc\":\"geometries\"}");
			using IFastHall fh = FH.Open(inst);
			IFastHallDCHall dc = fh.DCHall;

			// The bool is sent as True among the numbers, in the ninth slot.
			dc.HBAR.Start(ExcitationType.Curr, 1e-5, 1e-4, 1e-3, 0.1, 2, 8, 0.5, true, 0.01, 0.2, 5e-7, 20, 0.05);
			Assert.Equal("Curr,1E-05,0.0001,0.001,0.1,2,8,0.5,True,0.01,0.2,5E-07,20,0.05", FH.Sent(fh, ":HAL:HBAR:STAR"));
			// The short overload keeps the bool in its ninth slot, with AUTO before it and DEF
			// after it.
			dc.HBAR.Start(ExcitationType.Volt, 0.2, 3, 4, 0.6, false);
			Assert.Equal("Volt,0.2,AUTO,AUTO,AUTO,3,4,0.6,False,DEF,DEF,DEF,DEF,DEF", FH.Sent(fh, ":HAL:HBAR:STAR"));
			dc.VDP.Start(ExcitationType.Volt, 0.3, 1, 2, 0.01, 5, 6, 0.7, false, 0.02, 0.4, 6e-7, 25, 0.06);
			Assert.Equal("Volt,0.3,1,2,0.01,5,6,0.7,False,0.02,0.4,6E-07,25,0.06", FH.Sent(fh, ":HAL:STAR"));
			dc.VDP.Start(ExcitationType.Curr, 2e-5, 7, 10, 0.8, true);
			Assert.Equal("Curr,2E-05,AUTO,AUTO,AUTO,7,10,0.8,True,DEF,DEF,DEF,DEF,DEF", FH.Sent(fh, ":HAL:STAR"));
			// Running reads the table's "0" and Waiting its "1", so each is a separate query.
			Assert.False(dc.Running);
			Assert.True(dc.Waiting);
			dc.Continue();
			dc.Reset();

			IFastHallDCHallResultStandard standard = dc.Result.Standard;
			// Line(7, "6=N") puts the carrier type in field 6; the three values are fields 0, 2
			// and 4.
			DCData data = standard.Data(2);
			Assert.Equal((0.5, 2.5, 4.5, Carrier.N), (data.HallVoltage, data.GeometryDHallVoltage, data.GeometryCCurrentAverage, data.CarrierType));
			// The geometry is sent as a letter after the index; offset 100 makes this reply 100.5
			// to 105.5, and a field past the sixth is expected to read 0.0.
			DCRaw c = standard.Raw(2, Geometry.C);
			Assert.Equal((100.5, 101.5, 105.5, 0.0), (c.PositiveFieldConfigurationNegativeExcitationCurrent, c.PositiveFieldConfigurationNegativeExcitationSetpoint, c.PositiveFieldConfigurationPositiveExcitationVoltage, c.NegativeFieldConfigurationNegativeExcitationCurrent));
			DCRaw d = standard.Raw(2, Geometry.D);
			Assert.Equal((0.5, 6.5, 11.5), (d.PositiveFieldConfigurationNegativeExcitationCurrent, d.NegativeFieldConfigurationNegativeExcitationCurrent, d.NegativeFieldConfigurationPositiveExcitationVoltage));
			// Field 10's "1" gives WithFieldReversal true and field 23's P gives the carrier type.
			DCSummary all = standard.Summary();
			Assert.Equal((ExcitationType.Curr, 8, 9.5, true, 11.5), (all.ExcitationType, all.MaxNumberOfSamples, all.UserDefinedFieldReading, all.WithFieldReversal, all.Resistivity));
			Assert.Equal((22.5, Carrier.P, 24, 25, 31.5), (all.DCHallSnr, all.CarrierType, all.PTypeCount, all.NTypeCount, all.MobilityStandardErrorInMetersSquaredPerVoltSecond));
			Assert.Equal(23, standard.Points);

			IFastHallDCHallResultJSON json = dc.Result.JSON;
			Assert.Equal("{\"dc\":\"all\"}", json.All());
			Assert.Equal("\"dc", json.Substring(1, 3));
			Assert.Equal("{\"sample\":2}", json.Data(2));
			// The table key shows Summary(true) sending 0,True.
			Assert.Equal("{\"dc\":\"geometries\"}", json.Summary(true));
		}

		[Fact]
		public void F11_Resistivity()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity,
				":RES:RUNN?", "1", ":RES:RES:POIN?", "11",
				":RES:RES:DATA? 3", FH.Line(8),
				":RES:RES:RAW? 3,A", FH.Line(5, offset: 100), ":RES:RES:RAW? 3,B", FH.Line(5),
				":RES:RES?", FH.Line(28, "2=VOLT 8=8"),
				":RES:RES:JSON:ALL?", "{\"res\":\"all\"}", ":RES:RES:JSON:ALL:SUB? 2,3", "res",
				":RES:RES:JSON:DATA? 3", "{\"sample\":3}", ":RES:RES:JSON?", "{\"res\":\"summary\"}");
			using IFastHall fh = FH.Open(inst);
			IFastHallResistivity res = fh.Resistivity;

			res.VDP.Start(ExcitationType.Curr, 1e-5, 1e-4, 1e-3, 0.1, 2, 8, 0.2, 5e-7, 20, 0.05);
			Assert.Equal("Curr,1E-05,0.0001,0.001,0.1,2,8,0.2,5E-07,20,0.05", FH.Sent(fh, ":RES:STAR"));
			res.VDP.Start(ExcitationType.Volt, 0.2, 3);
			Assert.Equal("Volt,0.2,AUTO,AUTO,AUTO,3,DEF,DEF,DEF,DEF,DEF", FH.Sent(fh, ":RES:STAR"));
			res.VDP.StartLink(0.1, 5e-7, 20, 8);
			Assert.Equal("0.1,5E-07,20,8", FH.Sent(fh, ":RES:STAR:LIN"));
			// With no arguments the first slot becomes AUTO and the other three DEF.
			res.VDP.StartLink();
			Assert.Equal("AUTO,DEF,DEF,DEF", FH.Sent(fh, ":RES:STAR:LIN"));
			res.HBAR.Start(ExcitationType.Curr, 1e-5, 1e-4, 1e-3, 0.1, 2, 0.004, 0.006, 8, 0.2, 5e-7, 20, 0.05);
			Assert.Equal("Curr,1E-05,0.0001,0.001,0.1,2,0.004,0.006,8,0.2,5E-07,20,0.05", FH.Sent(fh, ":RES:HBAR:STAR"));
			// The HBAR form has two more numbers after the count than the VDP form; in the short
			// form they keep their place while the ranges and the tail are filled.
			res.HBAR.Start(ExcitationType.Volt, 0.2, 3, 0.004, 0.006);
			Assert.Equal("Volt,0.2,AUTO,AUTO,AUTO,3,0.004,0.006,DEF,DEF,DEF,DEF,DEF", FH.Sent(fh, ":RES:HBAR:STAR"));
			Assert.True(res.Running);
			res.Reset();

			IFastHallResistivityResultStandard standard = res.Result.Standard;
			// Line(8) without overrides: the resistivity is field 0, and the other three values
			// are fields 4, 5 and 7.
			RESData data = standard.Data(3);
			Assert.Equal((0.5, 4.5, 5.5, 7.5), (data.ResistivityInOhmMeters, data.GeometryAFValueAverage, data.GeometryBResistivityInOhmMeters, data.GeometryBFValueAverage));
			// Config A is answered with offset 100, so 104.5 marks field 4; config B below answers
			// without offset.
			RESRaw a = standard.Raw(3, ContactConfig.A);
			Assert.Equal((100.5, 101.5, 104.5), (a.MeasuredVoltagePositive, a.MeasuredCurrentPositive, a.CurrentReversedResistance));
			RESRaw b = standard.Raw(3, ContactConfig.B);
			Assert.Equal((2.5, 3.5), (b.MeasuredVoltageNegative, b.MeasuredCurrentNegative));
			// Only fields 2 and 8 are overridden; the doubles come from fields 9, 12, 13, 17, 22
			// and 27, the last of 28.
			RESSummary all = standard.Summary();
			Assert.Equal((ExcitationType.Volt, 8, 9.5, 12.5, 13.5), (all.ExcitationType, all.MaxNumberOfSamples, all.BlankingTimeInSeconds, all.SamplingTimeInSeconds, all.ResistivityAverageInOhmMeters));
			Assert.Equal((17.5, 22.5, 27.5), (all.ResistivitySnr, all.GeometryAFValueAverage, all.GeometryBFValueAverage));
			Assert.Equal(11, standard.Points);

			IFastHallResistivityResultJSON json = res.Result.JSON;
			Assert.Equal("{\"res\":\"all\"}", json.All());
			Assert.Equal("res", json.Substring(2, 3));
			Assert.Equal("{\"sample\":3}", json.Data(3));
			Assert.Equal("{\"res\":\"summary\"}", json.Summary());
		}

		[Fact]
		public void F12_FourWire()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity,
				":FWIR:RUNN?", "OFF",
				":FWIR:RES?", FH.Line(23, "0=2024-05-03T12:00:00 2=1 3=2 4=3 5=4 6=CURR 13=13 15=1"),
				":FWIR:RES:JSON:ALL?", "{\"fw\":\"all\"}", ":FWIR:RES:JSON:ALL:SUB? 1,4", "\"fw\"",
				":FWIR:RES:JSON?", "{\"fw\":\"summary\"}");
			using IFastHall fh = FH.Open(inst);
			IFastHallFourWire fw = fh.FourWire;

			// The four contact point numbers go first, then the excitation type and values; the
			// bool is sent as True in the fourteenth slot.
			fw.Start(1, 2, 3, 4, ExcitationType.Curr, 1e-5, 1e-4, 0.1, 1e-3, 2, 0.2, 8, 20, true, 0.05);
			Assert.Equal("1,2,3,4,Curr,1E-05,0.0001,0.1,0.001,2,0.2,8,20,True,0.05", FH.Sent(fh, ":FWIR:STAR"));
			// The short overload keeps the points, type, value, count and bool, with AUTO and DEF
			// filling the other slots.
			fw.Start(4, 3, 2, 1, ExcitationType.Volt, 0.2, 3, false);
			Assert.Equal("4,3,2,1,Volt,0.2,AUTO,AUTO,AUTO,3,DEF,DEF,DEF,False,DEF", FH.Sent(fh, ":FWIR:STAR"));
			Assert.False(fw.Running);
			fw.Reset();

			// Fields 2 to 5 carry the contact points as integers and field 6 carries the type.
			FWSummary all = fw.Result.Standard.Summary();
			Assert.Equal(("2024-05-03T12:00:00", 1, 2, 3, 4), (all.StartDateTime, all.ContactPairPoint1, all.ContactPairPoint2, all.ContactPairPoint3, all.ContactPairPoint4));
			Assert.Equal((ExcitationType.Curr, 7.5, 9.5, 10.5), (all.ExcitationType, all.ExcitationValue, all.MeasurementRange, all.ExcitationMeasurementRange));
			// Field 13 holds the count 13, field 15's "1" sets the reversal flag, and the current
			// error is the last of 23 fields.
			Assert.Equal((13, 14.5, true, 16.5, 22.5), (all.MaximumNumberOfSamples, all.MinimumResistanceSnr, all.UseExcitationReversal, all.SamplingTimeInSeconds, all.CurrentStandardErrorInAmps));

			IFastHallFourWireResultJSON json = fw.Result.JSON;
			Assert.Equal("{\"fw\":\"all\"}", json.All());
			Assert.Equal("\"fw\"", json.Substring(1, 4));
			Assert.Equal("{\"fw\":\"summary\"}", json.Summary());
		}
	}
}
