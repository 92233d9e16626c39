/*
 * Implements the sense-side settings of a multi-module instrument driver: bias voltage, current
 * range, analog and digital filters, lock-in amplifier parameters and self-calibration, each as an
 * explicit interface member. Each method that talks to the instrument takes the driver lock, calls
 * CheckDisposed, and throws NotImplementedException in a simulated session. It then writes one
 * SCPI command with the module number in its SENS node, reads the reply, and calls
 * PollInstrumentErrors before the lock is released. Setters append *OPC? and read one reply line,
 * so they return only after the instrument answers. Queries parse the reply with Scanf straight
 * into the return type. The HPass and LPass properties return this same driver object, so the
 * filter sub-interfaces share its session and lock.
 */
using System;
using System.IO.Ports;
using IoTimeout = Ivi.Driver.IOTimeoutException;
using IoIntr = Ivi.Driver.IOInterruptedException;

using Driver = ZennoVex.Nimbus.Driver;

namespace AlvaZo.SSMS {
    public sealed partial class SSMS:
        Driver, ISSMS,
        ISSMSDataStream, ISSMSDigital, ISSMSDigitalInput, ISSMSDigitalOutput
    , ISSMSFetch, ISSMSFetchMeasure, ISSMSFetchMeasureLIA, ISSMSFetchSource
    , ISSMSInput, ISSMSInputReference, ISSMSOutput, ISSMSOutputMonitor, ISSMSOutputReference
    , ISSMSFetchRead, ISSMSFetchReadMeasure, ISSMSMeasure, ISSMSMeasureBias
    , ISSMSMeasureStatistics, ISSMSMeasureStatisticsMaximum, ISSMSMeasureStatisticsMinimum, ISSMSMeasureCurrent
    , ISSMSMeasureFilter, ISSMSMeasureFilterHPass, ISSMSMeasureFilterLPass, ISSMSMeasureLIA
    , ISSMSMeasureSelfCalib, ISSMSMeasureVoltage, ISSMSSource, ISSMSSourceCMR
    , ISSMSSourceCoupling, ISSMSSourceCurrent, ISSMSSourceCurrentLevel, ISSMSSourceCurrentRangeDC
    , ISSMSSourceCurrentRange, ISSMSSourceCurrentRangeAC, ISSMSSourceProtection, ISSMSSourceProtectionCurrent
    , ISSMSSourceProtectionVoltage, ISSMSSourceSelfCalib, ISSMSSourceSync, ISSMSSourceVoltage
    , ISSMSSourceVoltageLevel, ISSMSSourceVoltageRange, ISSMSSourceVoltageRangeAC, ISSMSSourceVoltageRangeDC
    , ISSMSStatus, ISSMSStatusOperation, ISSMSStatusOperationQuestionable
    , ISSMSSystem, ISSMSSystemBeeper, ISSMSSystemError {
        #region Methods
        /// <summary>
        /// Queries one module's bias voltage. The module number fills the %d of the query. Scanf's
        /// %f parses the numeric reply into a double, and %*t discards whatever remains up to the
        /// end of the response, so no leftover text is in the input when the next exchange starts.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSMeasureBias.GetVoltage(
                int module)  {
            // Assigned only by Scanf inside the lock and returned after the lock has been
            // released.
            double senseBiasVoltageLevel;
            // The lock keeps the write and its matching read together. Without it, another
            // thread's command could be sent between this query and its reply, and Scanf would
            // parse an answer that belongs to someone else.
            using (AcquireLock()) {
                CheckDisposed();
                // In a simulated session the method throws before any command is written, so
                // nothing reaches the I/O layer.
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                // The trailing newline ends the command, and PrintfAndFlush sends it at once
                // rather than leaving it buffered; the Scanf that follows waits for the reply to
                // this command.
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:BIAS:VOLT?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%f%*t",
                        out senseBiasVoltageLevel);
                // Runs after the reply has been fully consumed and while the lock is still held,
                // so the error check is part of the same locked exchange.
                PollInstrumentErrors();
            }
            return senseBiasVoltageLevel;
        }
        /// <summary>
        /// Writes the bias voltage with %0.15g, which keeps up to 15 significant digits and
        /// switches to exponent form for very small values. For example, 0.0025 is sent as 0.0025
        /// and 2.5e-7 as 2.5e-07. The *OPC? after the semicolon makes the instrument send a reply
        /// once it has processed the command.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureBias.SetVoltage(
                int module,
                double senseBiasVoltageLevel) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:BIAS:VOLT %0.15g;*OPC?;\n",
                        new object[] {
                        module,
                        senseBiasVoltageLevel});
                // Reading the *OPC? reply blocks until the instrument answers and removes that
                // answer from the input, so a later query reads its own result instead. The text
                // of the reply is not inspected.
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Chooses one of two commands. With autoRange true it enables automatic ranging and
        /// ignores currentRange. With autoRange false it sends currentRange as a fixed range and
        /// sends no AUTO command at all.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureCurrent.SetRange(
                int module,
                bool autoRange,
                double currentRange) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                if (autoRange) {
                    // autoRange is always true in this branch, so the %s argument is the same on
                    // every call. SENSe and CURRent are the long SCPI forms of the SENS and CURR
                    // used by the queries; both forms address the same nodes.
                    IO.FormattedIO.PrintfAndFlush(
                            ":SENSe%d:CURRent:RANGe:AUTO %s;*OPC?;\n",
                            new object[] {
                            module,
                            autoRange});
                    string str;
                    str = IO.FormattedIO.ReadLine();
                } else {
                    // Fixed-range branch. For example, module 2 with currentRange 0.001 produces
                    // ":SENSe2:CURRent:RANGe 0.001;*OPC?;".
                    IO.FormattedIO.PrintfAndFlush(
                            ":SENSe%d:CURRent:RANGe %0.15g;*OPC?;\n",
                            new object[] {
                            module,
                            currentRange});
                    string str;
                    str = IO.FormattedIO.ReadLine();
                }
                // Runs once, after whichever branch ran; each branch has already read its own
                // *OPC? reply.
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Parses the reported current range as a double with %f. The auto-ranging state is read
        /// separately by GetAutoRangeStatus.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSMeasureCurrent.GetRange(
                int module)  {
            double currentRange;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:CURR:RANG?;\n",
                        new object[] {
                        module});
                // Scanf reads the numeric reply, and %*t throws away the rest of the line,
                // including the terminator.
                IO.FormattedIO.Scanf(
                        "%f%*t",
                        out currentRange);
                PollInstrumentErrors();
            }
            return currentRange;
        }
        /// <summary>
        /// Reads the whole reply line with %[^\n] and lets Scanf convert it into the bool out
        /// parameter. The reply forms accepted as true or false are therefore decided by that
        /// conversion, not by code in this method.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        bool ISSMSMeasureCurrent.GetAutoRangeStatus(
                int module)  {
            bool autoRange;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:CURR:RANG:AUTO?;\n",
                        new object[] {
                        module});
                // %[^\n] stops before the newline, and %*t then reads and discards up to the end
                // of the response.
                IO.FormattedIO.Scanf(
                        "%[^\n]%*t",
                        out autoRange);
                PollInstrumentErrors();
            }
            return autoRange;
        }
        /// <summary>
        /// Returns this driver object typed as the high-pass sub-interface, so calls made through
        /// it use the same session and lock. No command is sent, and the attribute turns off
        /// instrument error polling for this getter.
        /// </summary>
        [ZennoVex.Nimbus.DriverProperty(SuppressPollInstrumentErrors = true)]
        ISSMSMeasureFilterHPass ISSMSMeasureFilter.HPass {
            get {
                ISSMSMeasureFilterHPass result;
                using (AcquireLock()) {
                    CheckDisposed();
                    result = this;
                }
                return result;
            }
        }
        /// <summary>
        /// Works the same way as HPass but exposes the low-pass sub-interface. Both properties hand
        /// out the one driver instance rather than separate filter objects.
        /// </summary>
        [ZennoVex.Nimbus.DriverProperty(SuppressPollInstrumentErrors = true)]
        ISSMSMeasureFilterLPass ISSMSMeasureFilter.LPass {
            get {
                ISSMSMeasureFilterLPass result;
                using (AcquireLock()) {
                    CheckDisposed();
                    result = this;
                }
                return result;
            }
        }
        /// <summary>
        /// Reads the filter optimization reply as raw text up to the newline and converts it into
        /// the FilterOptimization enum through Scanf. This method contains no mapping code of its
        /// own.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        FilterOptimization ISSMSMeasureFilter.GetOptimization(
                int module)  {
            FilterOptimization optimization;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:FILT:OPT?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%[^\n]%*t",
                        out optimization);
                PollInstrumentErrors();
            }
            return optimization;
        }
        /// <summary>
        /// The enum value is boxed into the argument array and formatted by %s, so the text sent is
        /// the formatter's rendering of that FilterOptimization member. GetOptimization reads the
        /// setting back into the same enum type.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureFilter.SetOptimization(
                int module,
                FilterOptimization optimization) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:FILT:OPT %s;*OPC?;\n",
                        new object[] {
                        module,
                        optimization});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Switches the module's filter on or off. As in the other state setters, the bool goes
        /// through %s, and the *OPC? reply is read before errors are polled.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureFilter.SetState(
                int module,
                bool state) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:FILT %s;*OPC?;\n",
                        new object[] {
                        module,
                        state});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Counterpart of SetState: Scanf converts the reply line of the :SENS%d:FILT? query to
        /// bool.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        bool ISSMSMeasureFilter.GetState(
                int module)  {
            bool state;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:FILT?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%[^\n]%*t",
                        out state);
                PollInstrumentErrors();
            }
            return state;
        }
        /// <summary>
        /// Queries the high-pass roll-off. The high-pass and low-pass methods differ only in the
        /// HPAS or LPAS node of the command, so the same FilterRolloff enum serves both.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        FilterRolloff ISSMSMeasureFilterHPass.GetAttenuation(
                int module)  {
            FilterRolloff rollOff;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:FILT:HPAS:ATT?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%[^\n]%*t",
                        out rollOff);
                PollInstrumentErrors();
            }
            return rollOff;
        }
        /// <summary>
        /// Sends the corner frequency as a FilterCornerFrequency enum member through %s rather than
        /// as a number, so a request can only name a member of that enum. GetFrequency reads it
        /// back into the same type.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureFilterHPass.SetFrequency(
                int module,
                FilterCornerFrequency cutoffFrequency) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:FILT:HPAS:FREQ %s;*OPC?;\n",
                        new object[] {
                        module,
                        cutoffFrequency});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Writes the high-pass roll-off and waits on *OPC?. For example, module 1 produces
        /// ":SENS1:FILT:HPAS:ATT" followed by the formatted enum value.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureFilterHPass.SetAttenuation(
                int module,
                FilterRolloff rollOff) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:FILT:HPAS:ATT %s;*OPC?;\n",
                        new object[] {
                        module,
                        rollOff});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Reads the high-pass corner frequency as text up to the newline and converts it into
        /// FilterCornerFrequency.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        FilterCornerFrequency ISSMSMeasureFilterHPass.GetFrequency(
                int module)  {
            FilterCornerFrequency cutoffFrequency;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:FILT:HPAS:FREQ?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%[^\n]%*t",
                        out cutoffFrequency);
                PollInstrumentErrors();
            }
            return cutoffFrequency;
        }
        /// <summary>
        /// Controls a digital high-pass stage under the DIG node, which is a different command path
        /// from the FILT:HPAS settings above. GetDigitalHighPassState queries the same DIG path.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureFilterHPass.SetDigitalHighPassFilterState(
                int module,
                bool state) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:DIG:FILT:HPAS %s;*OPC?;\n",
                        new object[] {
                        module,
                        state});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Converts the DIG:FILT:HPAS? reply line to bool. The method name differs from its
        /// setter's, but both use the same command path.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        bool ISSMSMeasureFilterHPass.GetDigitalHighPassState(
                int module)  {
            bool state;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:DIG:FILT:HPAS?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%[^\n]%*t",
                        out state);
                PollInstrumentErrors();
            }
            return state;
        }
        /// <summary>
        /// Low-pass counterpart of the high-pass roll-off query. It uses the same enum and parsing,
        /// with the LPAS node.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        FilterRolloff ISSMSMeasureFilterLPass.GetAttenuation(
                int module)  {
            FilterRolloff rollOff;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:FILT:LPAS:ATT?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%[^\n]%*t",
                        out rollOff);
                PollInstrumentErrors();
            }
            return rollOff;
        }
        /// <summary>
        /// Low-pass corner frequency query. The parsing matches the high-pass GetFrequency,
        /// including the enum it converts into.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        FilterCornerFrequency ISSMSMeasureFilterLPass.GetFrequency(
                int module)  {
            FilterCornerFrequency cutoffFrequency;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:FILT:LPAS:FREQ?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%[^\n]%*t",
                        out cutoffFrequency);
                PollInstrumentErrors();
            }
            return cutoffFrequency;
        }
        /// <summary>
        /// Writes the low-pass roll-off and reads the *OPC? reply before polling errors.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureFilterLPass.SetAttenuation(
                int module,
                FilterRolloff rollOff) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:FILT:LPAS:ATT %s;*OPC?;\n",
                        new object[] {
                        module,
                        rollOff});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Low-pass corner frequency setter. As in the high-pass case, the value is an enum member
        /// rendered by %s; for example, module 3 produces ":SENS3:FILT:LPAS:FREQ" followed by that
        /// text.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureFilterLPass.SetFrequency(
                int module,
                FilterCornerFrequency cutoffFrequency) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:FILT:LPAS:FREQ %s;*OPC?;\n",
                        new object[] {
                        module,
                        cutoffFrequency});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Parses the lock-in reference harmonic with %d, so the reply is read as an integer.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        int ISSMSMeasureLIA.GetRefHarmonic(
                int module)  {
            int harmonic;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:DHAR?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%d%*t",
                        out harmonic);
                PollInstrumentErrors();
            }
            return harmonic;
        }
        /// <summary>
        /// Sends the harmonic with %d; this method applies no range check to it. For example,
        /// module 1 with harmonic 2 produces ":SENS1:LIA:DHAR 2;*OPC?;".
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureLIA.SetRefHarmonic(
                int module,
                int harmonic) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:DHAR %d;*OPC?;\n",
                        new object[] {
                        module,
                        harmonic});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// With autoPhase true it sends the DPHase:AUTO command, which carries no value, and
        /// ignores phase. With autoPhase false it writes phase with %0.15g; for example, module 1
        /// with phase 45.5 produces ":SENSe1:LIA:DPHase 45.5;*OPC?;". Either way, exactly one *OPC?
        /// reply is read.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureLIA.SetPhase(
                int module,
                bool autoPhase,
                double phase) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                if (autoPhase) {
                    IO.FormattedIO.PrintfAndFlush(
                            ":SENSe%d:LIA:DPHase:AUTO;*OPC?;\n",
                            new object[] {
                            module});
                    string str;
                    str = IO.FormattedIO.ReadLine();
                } else {
                    IO.FormattedIO.PrintfAndFlush(
                            ":SENSe%d:LIA:DPHase %0.15g;*OPC?;\n",
                            new object[] {
                            module,
                            phase});
                    string str;
                    str = IO.FormattedIO.ReadLine();
                }
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Reads the phase as a double with %f. The query uses DPH, the short form of the DPHase
        /// node that SetPhase writes.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSMeasureLIA.GetPhase(
                int module)  {
            double phase;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:DPH?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%f%*t",
                        out phase);
                PollInstrumentErrors();
            }
            return phase;
        }
        /// <summary>
        /// Query-only: the equivalent noise bandwidth is parsed as a double, and none of these
        /// methods writes it.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSMeasureLIA.GetEquivNoiseBW(
                int module)  {
            double noiseBandwidth;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:ENBW?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%f%*t",
                        out noiseBandwidth);
                PollInstrumentErrors();
            }
            return noiseBandwidth;
        }
        /// <summary>
        /// Enables or disables the lock-in FIR stage. The cycle count is set separately by
        /// SetFIRCycles, and the IIR stage by SetIIRState.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureLIA.SetFIRState(
                int module,
                bool state) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:FIR %s;*OPC?;\n",
                        new object[] {
                        module,
                        state});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Converts the reply line of the LIA:FIR? query to bool.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        bool ISSMSMeasureLIA.GetFIRState(
                int module)  {
            bool state;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:FIR?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%[^\n]%*t",
                        out state);
                PollInstrumentErrors();
            }
            return state;
        }
        /// <summary>
        /// Uses PSDFilterRolloff, an enum separate from the FilterRolloff used by the input
        /// filters, and reads the LIA:ROLL node.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        PSDFilterRolloff ISSMSMeasureLIA.GetRolloff(
                int module)  {
            PSDFilterRolloff rolloff;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:ROLL?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%[^\n]%*t",
                        out rolloff);
                PollInstrumentErrors();
            }
            return rolloff;
        }
        /// <summary>
        /// Writes the lock-in roll-off enum through %s and waits on *OPC? before polling errors.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureLIA.SetRolloff(
                int module,
                PSDFilterRolloff rolloff) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:ROLL %s;*OPC?;\n",
                        new object[] {
                        module,
                        rolloff});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Selects the lock-in reference source from the RefSource enum. GetRefSource reads the RSO
        /// node back.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureLIA.SetRefSource(
                int module,
                RefSource refSource) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:RSO %s;*OPC?;\n",
                        new object[] {
                        module,
                        refSource});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Reads the reference source reply as text and converts it into RefSource.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        RefSource ISSMSMeasureLIA.GetRefSource(
                int module)  {
            RefSource refSource;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:RSO?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%[^\n]%*t",
                        out refSource);
                PollInstrumentErrors();
            }
            return refSource;
        }
        /// <summary>
        /// Query-only: the settle time from the STIM node is parsed as a double, and none of these
        /// methods writes it.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSMeasureLIA.GetSettleTime(
                int module)  {
            double settleTime;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:STIM?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%f%*t",
                        out settleTime);
                PollInstrumentErrors();
            }
            return settleTime;
        }
        /// <summary>
        /// Writes the time constant with %0.15g. For example, 0.1 is sent as 0.1 and 3e-5 as 3e-05.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureLIA.SetTimeConstant(
                int module,
                double timeConst) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:TIME %0.15g;*OPC?;\n",
                        new object[] {
                        module,
                        timeConst});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Reads the time constant back as a double with %f from the same LIA:TIME node that
        /// SetTimeConstant writes.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSMeasureLIA.GetTimeConstant(
                int module)  {
            double timeConst;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:TIME?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%f%*t",
                        out timeConst);
                PollInstrumentErrors();
            }
            return timeConst;
        }
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureLIA.Get() {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Converts the reply line of the LIA:IIR? query to bool; this is the read side of
        /// SetIIRState.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        bool ISSMSMeasureLIA.GetIIRState(
                int module)  {
            bool state;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:IIR?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%[^\n]%*t",
                        out state);
                PollInstrumentErrors();
            }
            return state;
        }
        /// <summary>
        /// Switches the lock-in IIR stage through the LIA:IIR node and waits on *OPC?.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureLIA.SetIIRState(
                int module,
                bool state) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:IIR %s;*OPC?;\n",
                        new object[] {
                        module,
                        state});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Sends the cycle count with %d; this method does not validate the count. For example, 4
        /// on module 1 produces ":SENS1:LIA:FIR:CYCL 4;*OPC?;".
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureLIA.SetFIRCycles(
                int module,
                int cycles) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:FIR:CYCL %d;*OPC?;\n",
                        new object[] {
                        module,
                        cycles});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Parses the FIR cycle count as an integer with %d.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        int ISSMSMeasureLIA.GetFIRCycles(
                int module)  {
            int cycles;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:LIA:FIR:CYCL?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%d%*t",
                        out cycles);
                PollInstrumentErrors();
            }
            return cycles;
        }
        /// <summary>
        /// Sends SCAL:RES with *OPC?, so the call blocks until the instrument answers. The lock is
        /// held throughout, which keeps other driver calls out in the meantime.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureSelfCalib.Reset(
                int module) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:SCAL:RES;*OPC?;\n",
                        new object[] {
                        module});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Starts self-calibration with SCAL:RUN and waits for the *OPC? reply. A long-running
        /// calibration keeps the driver lock held for the whole wait.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSMeasureSelfCalib.Execute(
                int module) {
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:SCAL:RUN;*OPC?;\n",
                        new object[] {
                        module});
                string str;
                str = IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Returns the SCAL:STAT? reply line as raw text without parsing it, so the caller
        /// interprets its contents.
        /// </summary>
        [ZennoVex.Nimbus.DriverMethod]
        string ISSMSMeasureSelfCalib.Status(
                int module)  {
            string status;
            using (AcquireLock()) {
                CheckDisposed();
                if (Session.InitOptions.SimulationEnabled) {
                    throw new NotImplementedException();
                }
                IO.FormattedIO.PrintfAndFlush(
                        ":SENS%d:SCAL:STAT?;\n",
                        new object[] {
                        module});
                IO.FormattedIO.Scanf(
                        "%[^\n]%*t",
                        out status);
                PollInstrumentErrors();
            }
            return status;
        }
        #endregion
    }
}
