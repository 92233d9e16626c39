using ZennoVex.Nimbus;

namespace AlvaZo.SSMS
{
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
