using System;
using System.Collections.Generic;
using Ivi.Driver;
using Ivi.Visa;

namespace AlvaZo.SSMS
{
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
}
