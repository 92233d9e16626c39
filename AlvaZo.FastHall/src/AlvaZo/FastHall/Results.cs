/*
 * Plain result records, one group per measurement (FAST*H, four-wire, C-SWEEP, DC Hall,
 * resistivity), returned by the Standard result interfaces declared in IFastHall.cs. Every member
 * is a public get/set auto-property with no logic, so a record holds only what the filling code
 * assigns. Fields never set keep language defaults: 0 for numbers, false for bools, null for
 * strings, and the first enum member, which is Curr for ExcitationType and N for Carrier. Summary
 * classes repeat the run's settings first, then list the computed averages and standard errors.
 */
namespace AlvaZo.FastHall
{
	#region FastH Results
	/// <summary>
	/// FAST*H primary result of one sample.
	/// </summary>
	public class FHData
	{
		/// <summary>
		/// One record per sample, returned by IFastHallFastHResultStandard.Data(sampleIndex). Each
		/// property carries its SI unit in its name, and nothing here converts units.
		/// </summary>
		public double HallVoltageInVolts { get; set; }
		public double HallCoefficientInMetersCubedPerCoulomb { get; set; }
		public double SheetHallCoefficientInMetersSquaredPerCoulomb { get; set; }
		/// <summary>
		/// If this is never set it reads as N, so an unfilled record looks the same as an N-type
		/// result.
		/// </summary>
		public Carrier CarrierType { get; set; }
		public double CarrierConcentrationPerMetersCubed { get; set; }
		public double SheetCarrierConcentrationPerMetersSquared { get; set; }
		public double MobilityInMetersSquaredPerVoltSecond { get; set; }
		public double FieldReadingInTesla { get; set; }
		/// <summary>
		/// FHSummary has no current field, so the averaged current is stored only per sample.
		/// </summary>
		public double CurrentAverageInAmps { get; set; }
	}

	/// <summary>
	/// FAST*H raw data of one sample, for both field configurations.
	/// </summary>
	public class FHRaw
	{
		/// <summary>
		/// Twelve values form a grid of field configuration (negative, positive) by excitation
		/// polarity (negative, positive) by setpoint, measured current and measured voltage,
		/// returned by Raw(sampleIndex). DCRaw lists the same names with the positive field first,
		/// so match fields by name, not by position.
		/// </summary>
		public double NegativeFieldConfigurationNegativeExcitationSetpoint { get; set; }
		public double NegativeFieldConfigurationNegativeExcitationCurrent { get; set; }
		public double NegativeFieldConfigurationNegativeExcitationVoltage { get; set; }
		public double NegativeFieldConfigurationPositiveExcitationSetpoint { get; set; }
		public double NegativeFieldConfigurationPositiveExcitationCurrent { get; set; }
		public double NegativeFieldConfigurationPositiveExcitationVoltage { get; set; }
		public double PositiveFieldConfigurationNegativeExcitationSetpoint { get; set; }
		public double PositiveFieldConfigurationNegativeExcitationCurrent { get; set; }
		public double PositiveFieldConfigurationNegativeExcitationVoltage { get; set; }
		public double PositiveFieldConfigurationPositiveExcitationSetpoint { get; set; }
		public double PositiveFieldConfigurationPositiveExcitationCurrent { get; set; }
		public double PositiveFieldConfigurationPositiveExcitationVoltage { get; set; }
	}

	/// <summary>
	/// All FAST*H results.
	/// </summary>
	public class FHSummary
	{
		/// <summary>
		/// The start time is kept as a string and is not parsed. IFastHallSystem.LSDateTime, by
		/// contrast, is a DateTimeOffset.
		/// </summary>
		public string StartDateTime { get; set; }
		public double DurationInSeconds { get; set; }
		/// <summary>
		/// The fields from here through SamplingTimeInSeconds match, one for one, the fourteen
		/// parameters of the long IFastHallFastH.Start overload.
		/// </summary>
		public ExcitationType ExcitationType { get; set; }
		public double ExcitationValue { get; set; }
		public double ExcitationRange { get; set; }
		public double ExcitationMeasurementRange { get; set; }
		public double MeasurementRange { get; set; }
		public double ComplianceLimit { get; set; }
		/// <summary>
		/// Unlike the Start parameter userDefinedFieldReadingInTesla, this name has no unit suffix.
		/// </summary>
		public double UserDefinedFieldReading { get; set; }
		public int MaxNumberOfSamples { get; set; }
		public double Resistivity { get; set; }
		public double BlankingTimeInSeconds { get; set; }
		public int NumberOfVoltageCompensationSamplesToAverage { get; set; }
		public double SampleThicknessInMeters { get; set; }
		/// <summary>
		/// This is a double here, while the long Start overload takes minimumHallVoltageSnr as an
		/// int.
		/// </summary>
		public double MinimumHallVoltageSnr { get; set; }
		public double SamplingTimeInSeconds { get; set; }
		/// <summary>
		/// The fields from here on are computed results, not echoed settings.
		/// </summary>
		public double HallVoltageAverageInVolts { get; set; }
		public double HallVoltageStandardErrorInVolts { get; set; }
		public double HallVoltageSnr { get; set; }
		public Carrier CarrierType { get; set; }
		/// <summary>
		/// These counts are stored separately from CarrierType. Nothing in this class ties them to
		/// it or requires them to add up to MaxNumberOfSamples.
		/// </summary>
		public int PTypeCount { get; set; }
		public int NTypeCount { get; set; }
		/// <summary>
		/// Each quantity comes as an average plus a standard error, in bulk form (per cubic metre)
		/// and sheet form (per square metre). No field is derived from another here.
		/// </summary>
		public double CarrierConcentrationAveragePerMetersCubed { get; set; }
		public double SheetCarrierConcentrationAveragePerMetersSquared { get; set; }
		public double CarrierConcentrationStandardErrorPerMetersCubed { get; set; }
		public double SheetCarrierConcentrationStandardErrorPerMetersSquared { get; set; }
		public double HallCoefficientAverageInMetersCubedPerCoulomb { get; set; }
		public double SheetHallCoefficientAverageInMetersSquaredPerCoulomb { get; set; }
		public double HallCoefficientStandardErrorInMetersCubedPerCoulomb { get; set; }
		public double SheetHallCoefficientStandardErrorInMetersSquaredPerCoulomb { get; set; }
		public double MobilityAverageInMetersSquaredPerVoltSecond { get; set; }
		public double MobilityStandardErrorInMetersSquaredPerVoltSecond { get; set; }
	}
	#endregion

	#region FourWire Results
	/// <summary>
	/// All four-wire results.
	/// </summary>
	public class FWSummary
	{
		/// <summary>
		/// This is the only structured four-wire result: IFastHallFourWireResultStandard has no
		/// per-sample Data or Points. The four contact fields repeat the contact arguments passed
		/// to Start.
		/// </summary>
		public string StartDateTime { get; set; }
		public double DurationInSeconds { get; set; }
		public int ContactPairPoint1 { get; set; }
		public int ContactPairPoint2 { get; set; }
		public int ContactPairPoint3 { get; set; }
		public int ContactPairPoint4 { get; set; }
		public ExcitationType ExcitationType { get; set; }
		public double ExcitationValue { get; set; }
		public double ExcitationRange { get; set; }
		/// <summary>
		/// MeasurementRange comes before ExcitationMeasurementRange here, following the four-wire
		/// Start argument order, which is the reverse of the FAST*H and DC Hall summaries.
		/// </summary>
		public double MeasurementRange { get; set; }
		public double ExcitationMeasurementRange { get; set; }
		public double ComplianceLimit { get; set; }
		public double BlankingTimeInSeconds { get; set; }
		public int MaximumNumberOfSamples { get; set; }
		public double MinimumResistanceSnr { get; set; }
		/// <summary>
		/// Repeats the excitationReversal flag passed to the four-wire Start.
		/// </summary>
		public bool UseExcitationReversal { get; set; }
		public double SamplingTimeInSeconds { get; set; }
		/// <summary>
		/// Resistance, voltage and current each have an average and a standard error. Resistance is
		/// stored as reported and is not computed from the other two.
		/// </summary>
		public double ResistanceAverageInOhms { get; set; }
		public double ResistanceStandardErrorInOhms { get; set; }
		public double VoltageAverageInVolts { get; set; }
		public double VoltageStandardErrorInVolts { get; set; }
		public double CurrentAverageInAmps { get; set; }
		public double CurrentStandardErrorInAmps { get; set; }
	}
	#endregion

	#region CCheck Results
	/// <summary>
	/// One C-SWEEP curve point.
	/// </summary>
	public class CCData
	{
		/// <summary>
		/// One curve point, addressed by Data(contactPoint1, contactPoint2, curvePoint).
		/// ExcitationValue is in amperes when ExcitationType is Curr and in volts when it is Volt.
		/// </summary>
		public ExcitationType ExcitationType { get; set; }
		public double ExcitationValue { get; set; }
		public double Voltage { get; set; }
		public double Current { get; set; }
		public double Resistance { get; set; }
	}

	/// <summary>
	/// C-SWEEP auto setup parameters.
	/// </summary>
	public class CCASetup
	{
		/// <summary>
		/// The limits here match the IFastHallCCheckVDP.Optimize parameters. MaxPoints is a double,
		/// although Optimize takes numberOfPoints as an int.
		/// </summary>
		public bool AutoEnabled { get; set; }
		public double MaxCurrent { get; set; }
		public double MaxVoltage { get; set; }
		public double MaxPoints { get; set; }
		public double MinimumRSquared { get; set; }
		public double SamplingTimeInSeconds { get; set; }
	}

	/// <summary>
	/// All C-SWEEP results; pairs E and F are set only when the reply has them.
	/// </summary>
	public class CCSummary
	{
		/// <summary>
		/// The settings fields through SamplingTimeInSeconds match the long C-SWEEP Start overload
		/// of HBAR and VDP.
		/// </summary>
		public string StartDateTime { get; set; }
		public double DurationInSeconds { get; set; }
		public ExcitationType ExcitationType { get; set; }
		public double ExcitationValueStart { get; set; }
		public double ExcitationValueEnd { get; set; }
		public double ExcitationRange { get; set; }
		public double MeasurementRange { get; set; }
		public double ComplianceLimit { get; set; }
		public int NumberOfPoints { get; set; }
		public double MinimumRSquared { get; set; }
		public double BlankingTimeInSeconds { get; set; }
		public double SamplingTimeInSeconds { get; set; }
		/// <summary>
		/// Each contact pair from A to F has four fields: offset, slope, R squared and a pass flag.
		/// The pass flag is stored as given and is not compared with MinimumRSquared here.
		/// </summary>
		public double ContactPairAOffset { get; set; }
		public double ContactPairASlope { get; set; }
		public double ContactPairARSquared { get; set; }
		public bool ContactPairARSquaredPassed { get; set; }
		public double ContactPairBOffset { get; set; }
		public double ContactPairBSlope { get; set; }
		public double ContactPairBRSquared { get; set; }
		public bool ContactPairBRSquaredPassed { get; set; }
		public double ContactPairCOffset { get; set; }
		public double ContactPairCSlope { get; set; }
		public double ContactPairCRSquared { get; set; }
		public bool ContactPairCRSquaredPassed { get; set; }
		public double ContactPairDOffset { get; set; }
		public double ContactPairDSlope { get; set; }
		public double ContactPairDRSquared { get; set; }
		public bool ContactPairDRSquaredPassed { get; set; }
		/// <summary>
		/// Pairs E and F are filled only when the reply contains them. When they are missing they
		/// stay at 0 and false, so a false pass flag cannot tell an absent pair from a failed one.
		/// </summary>
		public double ContactPairEOffset { get; set; }
		public double ContactPairESlope { get; set; }
		public double ContactPairERSquared { get; set; }
		public bool ContactPairERSquaredPassed { get; set; }
		public double ContactPairFOffset { get; set; }
		public double ContactPairFSlope { get; set; }
		public double ContactPairFRSquared { get; set; }
		public bool ContactPairFRSquaredPassed { get; set; }
	}
	#endregion

	#region DCHall Results
	/// <summary>
	/// DC Hall combined result of one sample, with geometries C and D.
	/// </summary>
	public class DCData
	{
		/// <summary>
		/// Combined and per-geometry (C, D) Hall voltage and current for one sample, from
		/// IFastHallDCHallResultStandard.Data(sampleIndex). Unlike FHData, these names carry no
		/// units, and the combining rule is not in this class.
		/// </summary>
		public double HallVoltage { get; set; }
		public double GeometryCHallVoltage { get; set; }
		public double GeometryDHallVoltage { get; set; }
		public double CurrentAverage { get; set; }
		public double GeometryCCurrentAverage { get; set; }
		public double GeometryDCurrentAverage { get; set; }
		/// <summary>
		/// An unset value defaults to N, the same as in FHData.
		/// </summary>
		public Carrier CarrierType { get; set; }
	}

	/// <summary>
	/// DC Hall raw data of one sample and geometry; the negative-field values are set only when the reply has them.
	/// </summary>
	public class DCRaw
	{
		/// <summary>
		/// The same twelve-value grid as FHRaw, for the single geometry chosen by Raw(sampleIndex,
		/// Geometry), listed with the positive field first.
		/// </summary>
		public double PositiveFieldConfigurationNegativeExcitationCurrent { get; set; }
		public double PositiveFieldConfigurationNegativeExcitationSetpoint { get; set; }
		public double PositiveFieldConfigurationNegativeExcitationVoltage { get; set; }
		public double PositiveFieldConfigurationPositiveExcitationCurrent { get; set; }
		public double PositiveFieldConfigurationPositiveExcitationSetpoint { get; set; }
		public double PositiveFieldConfigurationPositiveExcitationVoltage { get; set; }
		/// <summary>
		/// The negative-field values are set only when the reply contains them; otherwise they stay
		/// at 0, which cannot be told apart from a real zero reading.
		/// </summary>
		public double NegativeFieldConfigurationNegativeExcitationCurrent { get; set; }
		public double NegativeFieldConfigurationNegativeExcitationSetpoint { get; set; }
		public double NegativeFieldConfigurationNegativeExcitationVoltage { get; set; }
		public double NegativeFieldConfigurationPositiveExcitationCurrent { get; set; }
		public double NegativeFieldConfigurationPositiveExcitationSetpoint { get; set; }
		public double NegativeFieldConfigurationPositiveExcitationVoltage { get; set; }
	}

	/// <summary>
	/// All DC Hall results, geometries combined.
	/// </summary>
	public class DCSummary
	{
		/// <summary>
		/// The settings fields through SamplingTimeInSeconds match the long Start overload shared
		/// by IFastHallDCHallHBAR and IFastHallDCHallVDP. WithFieldReversal repeats the
		/// withFieldReversal flag.
		/// </summary>
		public string StartDateTime { get; set; }
		public double DurationInSeconds { get; set; }
		public ExcitationType ExcitationType { get; set; }
		public double ExcitationValue { get; set; }
		public double ExcitationRange { get; set; }
		public double ExcitationMeasurementRange { get; set; }
		public double MeasurementRange { get; set; }
		public double ComplianceLimit { get; set; }
		public int MaxNumberOfSamples { get; set; }
		public double UserDefinedFieldReading { get; set; }
		public bool WithFieldReversal { get; set; }
		public double Resistivity { get; set; }
		public double BlankingTimeInSeconds { get; set; }
		public double SampleThicknessInMeters { get; set; }
		public double MinimumSnr { get; set; }
		public double SamplingTimeInSeconds { get; set; }
		public double HallVoltageAverageInVolts { get; set; }
		public double HallVoltageStandardErrorInVolts { get; set; }
		public double HallCoefficientAverageInMetersCubedPerCoulomb { get; set; }
		public double SheetHallCoefficientAverageInMetersSquaredPerCoulomb { get; set; }
		public double HallCoefficientStandardErrorInMetersCubedPerCoulomb { get; set; }
		public double SheetHallCoefficientStandardErrorInMetersSquaredPerCoulomb { get; set; }
		/// <summary>
		/// This is the single signal-to-noise value for the run. MinimumSnr above is the value
		/// passed as minimumSnr.
		/// </summary>
		public double DCHallSnr { get; set; }
		public Carrier CarrierType { get; set; }
		public int PTypeCount { get; set; }
		public int NTypeCount { get; set; }
		public double CarrierConcentrationAveragePerMetersCubed { get; set; }
		public double SheetCarrierConcentrationAveragePerMetersSquared { get; set; }
		public double CarrierConcentrationStandardErrorPerMetersCubed { get; set; }
		public double SheetCarrierConcentrationStandardErrorPerMetersSquared { get; set; }
		public double MobilityAverageInMetersSquaredPerVoltSecond { get; set; }
		public double MobilityStandardErrorInMetersSquaredPerVoltSecond { get; set; }
	}
	#endregion

	#region Resistivity Results
	/// <summary>
	/// Resistivity combined result of one sample, with geometries A and B.
	/// </summary>
	public class RESData
	{
		/// <summary>
		/// One sample's combined resistivity and sheet resistivity, followed by separate geometry A
		/// and geometry B blocks, each with its own F value average.
		/// </summary>
		public double ResistivityInOhmMeters { get; set; }
		public double SheetResistivityInOhmsPerSquare { get; set; }
		public double GeometryAResistivityInOhmMeters { get; set; }
		public double GeometryASheetResistivityInOhmsPerSquare { get; set; }
		public double GeometryAFValueAverage { get; set; }
		public double GeometryBResistivityInOhmMeters { get; set; }
		public double GeometryBSheetResistivityInOhmsPerSquare { get; set; }
		public double GeometryBFValueAverage { get; set; }
	}

	/// <summary>
	/// Resistivity raw data of one sample and contact configuration.
	/// </summary>
	public class RESRaw
	{
		/// <summary>
		/// Readings at positive and negative excitation plus a current-reversed resistance,
		/// returned by Raw(sampleIndex, ContactConfig). That method takes sampleIndex as a double,
		/// whereas Data takes an int.
		/// </summary>
		public double MeasuredVoltagePositive { get; set; }
		public double MeasuredCurrentPositive { get; set; }
		public double MeasuredVoltageNegative { get; set; }
		public double MeasuredCurrentNegative { get; set; }
		public double CurrentReversedResistance { get; set; }
	}

	/// <summary>
	/// All resistivity results.
	/// </summary>
	public class RESSummary
	{
		/// <summary>
		/// The settings fields through SamplingTimeInSeconds match the long
		/// IFastHallResistivityVDP.Start overload. The Hall-bar Start also takes width and
		/// seperation, which have no field here.
		/// </summary>
		public string StartDateTime { get; set; }
		public double DurationInSeconds { get; set; }
		public ExcitationType ExcitationType { get; set; }
		public double ExcitationValue { get; set; }
		public double ExcitationRange { get; set; }
		public double ExcitationMeasurementRange { get; set; }
		public double MeasurementRange { get; set; }
		public double ComplianceLimit { get; set; }
		public int MaxNumberOfSamples { get; set; }
		public double BlankingTimeInSeconds { get; set; }
		public double SampleThicknessInMeters { get; set; }
		public double MinimumSnr { get; set; }
		public double SamplingTimeInSeconds { get; set; }
		/// <summary>
		/// The bulk and sheet averages with their standard errors and one SNR cover the whole run.
		/// The geometry A and B blocks below repeat the average and standard error per geometry and
		/// add an F value average.
		/// </summary>
		public double ResistivityAverageInOhmMeters { get; set; }
		public double SheetResistivityAverageInOhmsPerSquare { get; set; }
		public double ResistivityStandardErrorInOhmMeters { get; set; }
		public double SheetResistivityStandardErrorInOhmsPerSquare { get; set; }
		public double ResistivitySnr { get; set; }
		public double GeometryAResistivityAverageInOhmMeters { get; set; }
		public double GeometryASheetResistivityAverageInOhmsPerSquare { get; set; }
		public double GeometryAResistivityStandardErrorInOhmMeters { get; set; }
		public double GeometryASheetResistivityStandardErrorInOhmsPerSquare { get; set; }
		public double GeometryAFValueAverage { get; set; }
		public double GeometryBResistivityAverageInOhmMeters { get; set; }
		public double GeometryBSheetResistivityAverageInOhmsPerSquare { get; set; }
		public double GeometryBResistivityStandardErrorInOhmMeters { get; set; }
		public double GeometryBSheetResistivityStandardErrorInOhmsPerSquare { get; set; }
		public double GeometryBFValueAverage { get; set; }
	}
	#endregion
}
