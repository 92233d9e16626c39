using System;
using Ivi.Driver;
using Ivi.Visa;

namespace AlvaZo.FastHall
{
	#region IFastHall
	/// <summary>
	/// The root interface of the FastHall driver.
	/// </summary>
	public interface IFastHall : IIviDriver
	{
		/// <summary>Clears the status registers and the error queue (*CLS).</summary>
		void CLS();
		/// <summary>Waits until all pending commands are done (*WAI).</summary>
		void WAI();
		/// <summary>Standard Event enable register (*ESE).</summary>
		int ESE { get; set; }
		/// <summary>Standard Event register (*ESR?).</summary>
		int ESR { get; }
		/// <summary>Service Request enable register (*SRE).</summary>
		int SRE { get; set; }
		/// <summary>Status Byte register (*STB?).</summary>
		int STB { get; }
		/// <summary>Self-test result (*TST?).</summary>
		int TST { get; }
		/// <summary>Analog input and output.</summary>
		IFastHallAnalog Analog { get; }
		/// <summary>Digital input and output.</summary>
		IFastHallDigital Digital { get; }
		/// <summary>Contact check (C-SWEEP).</summary>
		IFastHallCCheck CCheck { get; }
		/// <summary>FAST*H measurement.</summary>
		IFastHallFastH FastH { get; }
		/// <summary>Four-wire measurement.</summary>
		IFastHallFourWire FourWire { get; }
		/// <summary>DC Hall measurement.</summary>
		IFastHallDCHall DCHall { get; }
		/// <summary>Resistivity measurement.</summary>
		IFastHallResistivity Resistivity { get; }
		/// <summary>Status registers.</summary>
		IFastHallStatus Status { get; }
		/// <summary>System settings, error queue and direct I/O.</summary>
		IFastHallSystem System { get; }
	}
	#endregion

	#region Analog
	/// <summary>Analog input and output.</summary>
	public interface IFastHallAnalog
	{
		/// <summary>Analog input.</summary>
		IFastHallAnalogInput Input { get; }
		/// <summary>Analog output.</summary>
		IFastHallAnalogOutput Output { get; }
	}

	/// <summary>Analog input.</summary>
	public interface IFastHallAnalogInput
	{
		/// <summary>Function of the analog input.</summary>
		AIFunction InputFunction { get; }
		/// <summary>Level read at the analog input.</summary>
		double InputLevel { get; }
	}

	/// <summary>Analog output.</summary>
	public interface IFastHallAnalogOutput
	{
		/// <summary>Function of the analog output.</summary>
		AOFunction OutputFunction { get; }
		/// <summary>Level set at the analog output.</summary>
		double OutputSetting { get; set; }
	}
	#endregion

	#region Digital
	/// <summary>Digital input and output.</summary>
	public interface IFastHallDigital
	{
		/// <summary>Digital input.</summary>
		IFastHallDigitalInput Input { get; }
		/// <summary>Digital output.</summary>
		IFastHallDigitalOutput Output { get; }
	}

	/// <summary>Digital input.</summary>
	public interface IFastHallDigitalInput
	{
		/// <summary>Bits read at the digital input.</summary>
		int InputSetting { get; }
	}

	/// <summary>Digital output.</summary>
	public interface IFastHallDigitalOutput
	{
		/// <summary>Bits set at the digital output.</summary>
		int OutputSetting { get; set; }
	}
	#endregion

	#region CCheck
	/// <summary>Contact check (C-SWEEP).</summary>
	public interface IFastHallCCheck
	{
		/// <summary>C-SWEEP results.</summary>
		IFastHallCCheckResult Result { get; }
		/// <summary>C-SWEEP on a Hall bar.</summary>
		IFastHallCCheckHBAR HBAR { get; }
		/// <summary>C-SWEEP on a Van der Pauw sample.</summary>
		IFastHallCCheckVDP VDP { get; }
		/// <summary>Blanking curve measurement.</summary>
		IFastHallCCheckBlanking Blanking { get; }
		/// <summary>Resets the C-SWEEP process.</summary>
		void Reset();
		/// <summary>True while a C-SWEEP runs.</summary>
		bool Running { get; }
	}

	/// <summary>C-SWEEP on a Hall bar.</summary>
	public interface IFastHallCCheckHBAR
	{
		/// <summary>Starts the C-SWEEP with all settings.</summary>
		void Start(ExcitationType excitationType, double excitationValueStart, double excitationValueEnd, double excitationRange, double measurementRange, double complianceLimit, int numberOfPoints, double minimumRSquared, double blankingTime, double samplingTime);
		/// <summary>Starts the C-SWEEP with automatic ranges and default settings.</summary>
		void Start(ExcitationType excitationType, double excitationValueStart, double excitationValueEnd, double complianceLimit, int numberOfPoints);
	}

	/// <summary>C-SWEEP on a Van der Pauw sample.</summary>
	public interface IFastHallCCheckVDP
	{
		/// <summary>Starts the C-SWEEP with all settings.</summary>
		void Start(ExcitationType excitationType, double excitationValueStart, double excitationValueEnd, double excitationRange, double measurementRange, double complianceLimit, int numberOfPoints, double minimumRSquared, double blankingTime, double samplingTime);
		/// <summary>Starts the C-SWEEP with automatic ranges and default settings.</summary>
		void Start(ExcitationType excitationType, double excitationValueStart, double excitationValueEnd, double complianceLimit, int numberOfPoints);
		/// <summary>Optimizes the C-SWEEP within the given limits.</summary>
		void Optimize(double maxCurrent, double maxVoltage, int numberOfPoints, double minimumRSquared, double samplingTime);
		/// <summary>Optimizes the C-SWEEP with default settings.</summary>
		void Optimize();
	}

	/// <summary>Blanking curve measurement.</summary>
	public interface IFastHallCCheckBlanking
	{
		/// <summary>Blanking curve result.</summary>
		IFastHallCCheckBlankingResult Result { get; }
		/// <summary>Resets the blanking process.</summary>
		void Reset();
		/// <summary>True while the blanking process runs.</summary>
		bool Running { get; }
		/// <summary>Starts the blanking curve measurement on four contacts.</summary>
		void Start(int contactPoint1, int contactPoint2, int contactPoint3, int contactPoint4);
	}

	/// <summary>Blanking curve result.</summary>
	public interface IFastHallCCheckBlankingResult
	{
		/// <summary>Blanking curve result as JSON.</summary>
		string JSON(bool pretty);
	}

	/// <summary>C-SWEEP results.</summary>
	public interface IFastHallCCheckResult
	{
		/// <summary>Results as JSON text.</summary>
		IFastHallCCheckResultJSON JSON { get; }
		/// <summary>Results as structures.</summary>
		IFastHallCCheckResultStandard Standard { get; }
	}

	/// <summary>C-SWEEP results as JSON text.</summary>
	public interface IFastHallCCheckResultJSON
	{
		/// <summary>All results.</summary>
		string All();
		/// <summary>Part of the All() text.</summary>
		string Substring(int startIndex, int length);
		/// <summary>One curve point.</summary>
		string Data(int contactPoint1, int contactPoint2, int curvePoint);
		/// <summary>All results but the graph data.</summary>
		string Summary();
		/// <summary>R squared diagnostics.</summary>
		string Diagnostics();
	}

	/// <summary>C-SWEEP results as structures.</summary>
	public interface IFastHallCCheckResultStandard
	{
		/// <summary>One curve point.</summary>
		CCData Data(int contactPoint1, int contactPoint2, int curvePoint);
		/// <summary>Auto setup parameters.</summary>
		CCASetup ASetup();
		/// <summary>All results.</summary>
		CCSummary Summary();
	}
	#endregion

	#region FastH
	/// <summary>FAST*H measurement.</summary>
	public interface IFastHallFastH
	{
		/// <summary>FAST*H results.</summary>
		IFastHallFastHResult Result { get; }
		/// <summary>Resets the FAST*H process.</summary>
		void Reset();
		/// <summary>True while FAST*H runs.</summary>
		bool Running { get; }
		/// <summary>Starts FAST*H with all settings.</summary>
		void Start(ExcitationType excitationType, double excitationValue, double excitationRange, double excitationmeasurementRange, double measurementRange, double complianceLimit, double userDefinedFieldReadingInTesla, int maxNumberOfSamples, double resistivity, double blankingTime, int numberOfVoltageCompensationSamplesToAverage, double sampleThickness, int minimumHallVoltageSnr, double samplingTime);
		/// <summary>Starts FAST*H with automatic ranges and default settings.</summary>
		void Start(ExcitationType excitationType, double excitationValue, double complianceLimit, double userDefinedFieldReadingInTesla);
		/// <summary>Starts the linked FAST*H with the given settings.</summary>
		void StartLink(double userDefinedFieldReadingInTesla, double measurementRange, int maxNumberOfSamples, double minimumHallVoltageSnr, int numberOfVoltageCompensationSamplesToAverage, double sampleThickness);
		/// <summary>Starts the linked FAST*H with default settings.</summary>
		void StartLink(double userDefinedFieldReadingInTesla);
	}

	/// <summary>FAST*H results.</summary>
	public interface IFastHallFastHResult
	{
		/// <summary>Results as JSON text.</summary>
		IFastHallFastHResultJSON JSON { get; }
		/// <summary>Results as structures.</summary>
		IFastHallFastHResultStandard Standard { get; }
	}

	/// <summary>FAST*H results as JSON text.</summary>
	public interface IFastHallFastHResultJSON
	{
		/// <summary>All results.</summary>
		string All();
		/// <summary>Part of the All() text.</summary>
		string Substring(int startIndex, int length);
		/// <summary>Primary result of one sample.</summary>
		string Data(int sampleIndex);
		/// <summary>All results but the raw data.</summary>
		string Summary();
	}

	/// <summary>FAST*H results as structures.</summary>
	public interface IFastHallFastHResultStandard
	{
		/// <summary>Primary result of one sample.</summary>
		FHData Data(int sampleIndex);
		/// <summary>Raw data of one sample.</summary>
		FHRaw Raw(int sampleIndex);
		/// <summary>All results.</summary>
		FHSummary Summary();
		/// <summary>Number of stored result points.</summary>
		int Points { get; }
	}
	#endregion

	#region FourWire
	/// <summary>Four-wire measurement.</summary>
	public interface IFastHallFourWire
	{
		/// <summary>Four-wire results.</summary>
		IFastHallFourWireResult Result { get; }
		/// <summary>Resets the four-wire process.</summary>
		void Reset();
		/// <summary>True while the four-wire process runs.</summary>
		bool Running { get; }
		/// <summary>Starts the four-wire process with all settings.</summary>
		void Start(int contactPoint1, int contactPoint2, int contactPoint3, int contactPoint4, ExcitationType excitationType, double excitationValue, double excitationRange, double measurementRange, double excitationmeasurementRange, double complianceLimit, double blankingTime, int maxNumberOfSamples, double minimumSnr, bool excitationReversal, double samplingTime);
		/// <summary>Starts the four-wire process with automatic ranges and default settings.</summary>
		void Start(int contactPoint1, int contactPoint2, int contactPoint3, int contactPoint4, ExcitationType excitationType, double excitationValue, double complianceLimit, bool excitationReversal);
	}

	/// <summary>Four-wire results.</summary>
	public interface IFastHallFourWireResult
	{
		/// <summary>Results as JSON text.</summary>
		IFastHallFourWireResultJSON JSON { get; }
		/// <summary>Results as structures.</summary>
		IFastHallFourWireResultStandard Standard { get; }
	}

	/// <summary>Four-wire results as JSON text.</summary>
	public interface IFastHallFourWireResultJSON
	{
		/// <summary>All results.</summary>
		string All();
		/// <summary>Part of the All() text.</summary>
		string Substring(int startIndex, int length);
		/// <summary>All results but the raw data.</summary>
		string Summary();
	}

	/// <summary>Four-wire results as structures.</summary>
	public interface IFastHallFourWireResultStandard
	{
		/// <summary>All results.</summary>
		FWSummary Summary();
	}
	#endregion

	#region DCHall
	/// <summary>DC Hall measurement.</summary>
	public interface IFastHallDCHall
	{
		/// <summary>DC Hall on a Hall bar.</summary>
		IFastHallDCHallHBAR HBAR { get; }
		/// <summary>DC Hall on a Van der Pauw sample.</summary>
		IFastHallDCHallVDP VDP { get; }
		/// <summary>DC Hall results.</summary>
		IFastHallDCHallResult Result { get; }
		/// <summary>Runs a committed measurement again.</summary>
		void Continue();
		/// <summary>Resets the DC Hall process.</summary>
		void Reset();
		/// <summary>True while DC Hall runs.</summary>
		bool Running { get; }
		/// <summary>True while DC Hall waits, e.g. for Continue().</summary>
		bool Waiting { get; }
	}

	/// <summary>DC Hall on a Hall bar.</summary>
	public interface IFastHallDCHallHBAR
	{
		/// <summary>Starts DC Hall with all settings.</summary>
		void Start(ExcitationType excitationType, double excitationValue, double excitationRange, double excitationMeasurementRange, double measurementRange, double complianceLimit, int maxNumberOfSamples, double userDefinedFieldReadingInTesla, bool withFieldReversal, double resistivity, double blankingTime, double sampleThickness, double minimumSnr, double samplingTime);
		/// <summary>Starts DC Hall with automatic ranges and default settings.</summary>
		void Start(ExcitationType excitationType, double excitationValue, double complianceLimit, int maxNumberOfSamples, double userDefinedFieldReadingInTesla, bool withFieldReversal);
	}

	/// <summary>DC Hall on a Van der Pauw sample.</summary>
	public interface IFastHallDCHallVDP
	{
		/// <summary>Starts DC Hall with all settings.</summary>
		void Start(ExcitationType excitationType, double excitationValue, double excitationRange, double excitationMeasurementRange, double measurementRange, double complianceLimit, int maxNumberOfSamples, double userDefinedFieldReadingInTesla, bool withFieldReversal, double resistivity, double blankingTime, double sampleThickness, double minimumSnr, double samplingTime);
		/// <summary>Starts DC Hall with automatic ranges and default settings.</summary>
		void Start(ExcitationType excitationType, double excitationValue, double complianceLimit, int maxNumberOfSamples, double userDefinedFieldReadingInTesla, bool withFieldReversal);
	}

	/// <summary>DC Hall results.</summary>
	public interface IFastHallDCHallResult
	{
		/// <summary>Results as JSON text.</summary>
		IFastHallDCHallResultJSON JSON { get; }
		/// <summary>Results as structures.</summary>
		IFastHallDCHallResultStandard Standard { get; }
	}

	/// <summary>DC Hall results as JSON text.</summary>
	public interface IFastHallDCHallResultJSON
	{
		/// <summary>All results.</summary>
		string All();
		/// <summary>Part of the All() text.</summary>
		string Substring(int startIndex, int length);
		/// <summary>Primary result of one sample.</summary>
		string Data(int sampleIndex);
		/// <summary>All results but the raw data.</summary>
		string Summary(bool includeGeometries);
	}

	/// <summary>DC Hall results as structures.</summary>
	public interface IFastHallDCHallResultStandard
	{
		/// <summary>Combined result of one sample.</summary>
		DCData Data(int sampleIndex);
		/// <summary>Raw data of one sample and geometry.</summary>
		DCRaw Raw(int sampleIndex, Geometry geometry);
		/// <summary>All results.</summary>
		DCSummary Summary();
		/// <summary>Number of stored result points.</summary>
		int Points { get; }
	}
	#endregion

	#region Resistivity
	/// <summary>Resistivity measurement.</summary>
	public interface IFastHallResistivity
	{
		/// <summary>Resistivity on a Hall bar.</summary>
		IFastHallResistivityHBAR HBAR { get; }
		/// <summary>Resistivity results.</summary>
		IFastHallResistivityResult Result { get; }
		/// <summary>Resistivity on a Van der Pauw sample.</summary>
		IFastHallResistivityVDP VDP { get; }
		/// <summary>Resets the resistivity process.</summary>
		void Reset();
		/// <summary>True while the resistivity process runs.</summary>
		bool Running { get; }
	}

	/// <summary>Resistivity on a Hall bar.</summary>
	public interface IFastHallResistivityHBAR
	{
		/// <summary>Starts the measurement with all settings.</summary>
		void Start(ExcitationType excitationType, double excitationValue, double excitationRange, double excitationMeasurementRange, double measurementRange, double complianceLimit, double width, double seperation, int maxNumberOfSamples, double blankingTime, double sampleThickness, double minimumSnr, double samplingTime);
		/// <summary>Starts the measurement with automatic ranges and default settings.</summary>
		void Start(ExcitationType excitationType, double excitationValue, double complianceLimit, double width, double seperation);
	}

	/// <summary>Resistivity on a Van der Pauw sample.</summary>
	public interface IFastHallResistivityVDP
	{
		/// <summary>Starts the measurement with all settings.</summary>
		void Start(ExcitationType excitationType, double excitationValue, double excitationRange, double excitationMeasurementRange, double measurementRange, double complianceLimit, int maxNumberOfSamples, double blankingTime, double sampleThickness, double minimumSnr, double samplingTime);
		/// <summary>Starts the measurement with automatic ranges and default settings.</summary>
		void Start(ExcitationType excitationType, double excitationValue, double complianceLimit);
		/// <summary>Starts the linked measurement with the given settings.</summary>
		void StartLink(double measurementRange, double sampleThickness, double minimumSnr, int maxNumberOfSamples);
		/// <summary>Starts the linked measurement with default settings.</summary>
		void StartLink();
	}

	/// <summary>Resistivity results.</summary>
	public interface IFastHallResistivityResult
	{
		/// <summary>Results as JSON text.</summary>
		IFastHallResistivityResultJSON JSON { get; }
		/// <summary>Results as structures.</summary>
		IFastHallResistivityResultStandard Standard { get; }
	}

	/// <summary>Resistivity results as JSON text.</summary>
	public interface IFastHallResistivityResultJSON
	{
		/// <summary>All results.</summary>
		string All();
		/// <summary>Part of the All() text.</summary>
		string Substring(int startIndex, int length);
		/// <summary>Primary result of one sample.</summary>
		string Data(int sampleIndex);
		/// <summary>All results but the raw data.</summary>
		string Summary();
	}

	/// <summary>Resistivity results as structures.</summary>
	public interface IFastHallResistivityResultStandard
	{
		/// <summary>Combined result of one sample.</summary>
		RESData Data(int sampleIndex);
		/// <summary>Raw data of one sample and contact configuration.</summary>
		RESRaw Raw(double sampleIndex, ContactConfig contactConfiguration);
		/// <summary>All results.</summary>
		RESSummary Summary();
		/// <summary>Number of stored result points.</summary>
		int Points { get; }
	}
	#endregion

	#region Status
	/// <summary>Status registers.</summary>
	public interface IFastHallStatus
	{
		/// <summary>Operation register group.</summary>
		IFastHallStatusOperation Operation { get; }
	}

	/// <summary>Operation register group.</summary>
	public interface IFastHallStatusOperation
	{
		/// <summary>Condition register.</summary>
		int Condition { get; }
		/// <summary>Enable register.</summary>
		int Enable { get; set; }
		/// <summary>Event register.</summary>
		int Event { get; }
		/// <summary>Questionable register group.</summary>
		IFastHallStatusOperationQuestionable Questionable { get; }
		/// <summary>Presets the status registers.</summary>
		void Preset();
	}

	/// <summary>Questionable register group.</summary>
	public interface IFastHallStatusOperationQuestionable
	{
		/// <summary>Condition register.</summary>
		int Condition { get; }
		/// <summary>Enable register.</summary>
		int Enable { get; set; }
		/// <summary>Event register.</summary>
		int Event { get; }
	}
	#endregion

	#region System
	/// <summary>System settings, error queue and direct I/O.</summary>
	public interface IFastHallSystem
	{
		/// <summary>I/O timeout of the session.</summary>
		PrecisionTimeSpan IOTimeout { get; set; }
		/// <summary>Formatted I/O of the session, for direct use.</summary>
		IMessageBasedFormattedIO DirectIO { get; }
		/// <summary>Reads raw bytes from the instrument.</summary>
		byte[] ReadBytes();
		/// <summary>Reads a string from the instrument.</summary>
		string ReadString();
		/// <summary>Writes raw bytes to the instrument.</summary>
		void WriteBytes(byte[] Buffer);
		/// <summary>Writes a string to the instrument as given.</summary>
		void WriteString(string Data);
		/// <summary>Automatic date and time.</summary>
		bool Autodatetime { get; set; }
		/// <summary>Beeper settings.</summary>
		IFastHallSystemBeeper Beeper { get; }
		/// <summary>Front panel lock.</summary>
		bool FrontPanelLock { get; set; }
		/// <summary>SCPI version.</summary>
		int SCPIVersion { get; }
		/// <summary>Resets to the factory state.</summary>
		void FactoryReset();
		/// <summary>Resets to a clean state, keeping calibration.</summary>
		void Preset();
		/// <summary>Error queue.</summary>
		IFastHallSystemError Error { get; }
		/// <summary>Date, time and zone of the instrument.</summary>
		DateTimeOffset LSDateTime { get; set; }
	}

	/// <summary>Beeper settings.</summary>
	public interface IFastHallSystemBeeper
	{
		/// <summary>Beeper volume.</summary>
		int Volume { get; set; }
	}

	/// <summary>Error queue.</summary>
	public interface IFastHallSystemError
	{
		/// <summary>Clears the error queue.</summary>
		void Clear();
		/// <summary>All queued errors; reading empties the queue.</summary>
		string All { get; }
		/// <summary>Number of queued errors.</summary>
		int Count { get; }
		/// <summary>Oldest queued error; reading removes it.</summary>
		string Next { get; }
	}
	#endregion
}
