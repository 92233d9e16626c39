/*
 * Implements the measurement-side members of the SSMS driver, plus its output monitor and output
 * reference members, as explicit interface members. Each such member turns a call into a SCPI text
 * exchange over VISA formatted I/O. Every member takes AcquireLock() in a using block and calls
 * CheckDisposed() first. Setters send the setting together with *OPC? and read back the reply
 * line, while queries parse the reply with Scanf; both then call PollInstrumentErrors() once the
 * reply is consumed. Per-module members write the module number into the header with %d, so module
 * 2 gives :SENS2:.... Grouping properties such as Bias or Voltage return this, because this one
 * class implements every sub-interface.
 */
namespace AlvaZo.SSMS
{
    using System;
    using Ivi.Driver;
    using Ivi.Visa;
    using ZennoVex.Nimbus;

    /// <summary>
    /// SSMS driver.
    /// </summary>
    public sealed partial class SSMS : Driver, ISSMS, ISSMSDataStream, ISSMSDigital, ISSMSDigitalInput, ISSMSDigitalOutput, ISSMSFetch, ISSMSFetchMeasure, ISSMSFetchMeasureLIA, ISSMSFetchSource, ISSMSInput, ISSMSInputReference, ISSMSOutput, ISSMSOutputMonitor, ISSMSOutputReference, ISSMSFetchRead, ISSMSFetchReadMeasure, ISSMSMeasure, ISSMSMeasureBias, ISSMSMeasureStatistics, ISSMSMeasureStatisticsMaximum, ISSMSMeasureStatisticsMinimum, ISSMSMeasureCurrent, ISSMSMeasureFilter, ISSMSMeasureFilterHPass, ISSMSMeasureFilterLPass, ISSMSMeasureLIA, ISSMSMeasureSelfCalib, ISSMSMeasureVoltage, ISSMSSource, ISSMSSourceCMR, ISSMSSourceCoupling, ISSMSSourceCurrent, ISSMSSourceCurrentLevel, ISSMSSourceCurrentRangeDC, ISSMSSourceCurrentRange, ISSMSSourceCurrentRangeAC, ISSMSSourceProtection, ISSMSSourceProtectionCurrent, ISSMSSourceProtectionVoltage, ISSMSSourceSelfCalib, ISSMSSourceSync, ISSMSSourceVoltage, ISSMSSourceVoltageLevel, ISSMSSourceVoltageRange, ISSMSSourceVoltageRangeAC, ISSMSSourceVoltageRangeDC, ISSMSStatus, ISSMSStatusOperation, ISSMSStatusOperationQuestionable, IIviDriver, IServiceProvider, IDisposable, IIviDriverOperation, IIviDriverIdentity, IIviComponentIdentity, IIviDriverUtility, ISSMSSystem, ISSMSSystemBeeper, ISSMSSystemError
    {
        /// <summary>
        /// Output monitor on/off state, read and written through the :OUTP:MON header. In
        /// simulation the property keeps the last written value, and until the first write it falls
        /// back to true, the same default that the attribute names.
        /// </summary>
        [DriverProperty, Simulation(SimulationMode.LastValue, Default = "True")]
        bool ISSMSOutputMonitor.State
        {
            [NimbusCompilerModified]
            get
            {
                // The object from AcquireLock() is disposed when the using block ends, including
                // when the I/O below throws, so the command, its reply and the error poll all run
                // inside one scope.
                using (AcquireLock())
                {
                    // Runs after the lock is taken and before any cache read or command, so a
                    // disposed driver is checked before anything else happens.
                    CheckDisposed();

                    // In simulation the instrument is not addressed: the value comes from the
                    // cache or the default, and PollInstrumentErrors() is still called so both
                    // paths end the same way.
                    if (Session.InitOptions.SimulationEnabled)
                    {
                        object value;

                        bool val;
                        // GetCacheValue reports whether an earlier simulated set stored a value.
                        // For example, after State = false is set in simulation, this getter
                        // returns false, while a fresh session takes the else branch and yields
                        // true.
                        if (GetCacheValue(out value))
                            val = (bool)value;
                        else
                            val = Convert.ToBoolean("True");
                        PollInstrumentErrors();
                        return val;
                    }

                    // PrintfAndFlush sends the query at once, so the reply can be scanned on the
                    // very next line.
                    IO.FormattedIO.PrintfAndFlush(":OUTP:MON?;\n");
                    // %[^\n] captures the reply text up to the newline and %*t discards whatever
                    // is left up to the end of the message, leaving the input empty for the next
                    // exchange; the captured text is scanned into the bool out parameter.
                    bool result; IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                    PollInstrumentErrors();
                    return result;
                }
            }
            [NimbusCompilerModified]
            set
            {
                using (AcquireLock())
                {
                    CheckDisposed();

                    if (Session.InitOptions.SimulationEnabled)
                    {
                        // In simulation only the cache changes, so a later simulated get returns
                        // exactly this value.
                        UpdateCacheValue(value);
                        PollInstrumentErrors();
                        return ;
                    }

                    // The setting and *OPC? go out in one message, so under IEEE 488.2 the
                    // instrument answers only after the :OUTP:MON change has been carried out.
                    IO.FormattedIO.PrintfAndFlush(":OUTP:MON %s;*OPC?;\n", value);
                    // Reads and drops the *OPC? reply. Without this read, the reply would stay
                    // queued and would be taken as the answer to the next query sent on this
                    // session.
                    IO.FormattedIO.ReadLine();
                    PollInstrumentErrors();
                }
            }
        }

        /// <summary>
        /// Reads the output monitor scale: %f parses the reply as a double and %*t drops the rest
        /// of the message.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        double ISSMSOutputMonitor.GetOutputMonitorScale()
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":OUTP:MON:SCAL?;\n");
                double result; IO.FormattedIO.Scanf("%f%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// Uses the same last-value simulation scheme as the monitor State, here for an enum.
        /// Before any simulated write, the getter parses "S1" with Enum.Parse, so S1 must stay a
        /// member of RefOutSource or that fallback throws.
        /// </summary>
        [DriverProperty, Simulation(SimulationMode.LastValue, Default = "S1")]
        RefOutSource ISSMSOutputReference.Source
        {
            [NimbusCompilerModified]
            get
            {
                using (AcquireLock())
                {
                    CheckDisposed();

                    if (Session.InitOptions.SimulationEnabled)
                    {
                        object value;

                        RefOutSource val;
                        if (GetCacheValue(out value))
                            val = (RefOutSource)value;
                        else
                            val = (RefOutSource)Enum.Parse(typeof(RefOutSource), "S1");
                        PollInstrumentErrors();
                        return val;
                    }

                    IO.FormattedIO.PrintfAndFlush(":OUTP:REF:SOUR?;\n");
                    // The reply line is scanned into the RefOutSource out parameter, so the
                    // instrument's answer has to match that enum.
                    RefOutSource result; IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                    PollInstrumentErrors();
                    return result;
                }
            }
            [NimbusCompilerModified]
            set
            {
                using (AcquireLock())
                {
                    CheckDisposed();

                    if (Session.InitOptions.SimulationEnabled)
                    {
                        UpdateCacheValue(value);
                        PollInstrumentErrors();
                        return ;
                    }

                    // The enum value is written into the command with %s, and *OPC? confirms the
                    // change before the reply is read below.
                    IO.FormattedIO.PrintfAndFlush(":OUTP:REF:SOUR %s;*OPC?;\n", value);
                    IO.FormattedIO.ReadLine();
                    PollInstrumentErrors();
                }
            }
        }

        /// <summary>
        /// Reference output on/off through the :OUTP:REF header. Simulation works like the monitor
        /// State: the getter returns true until a value is set.
        /// </summary>
        [DriverProperty, Simulation(SimulationMode.LastValue, Default = "True")]
        bool ISSMSOutputReference.State
        {
            [NimbusCompilerModified]
            get
            {
                using (AcquireLock())
                {
                    CheckDisposed();

                    if (Session.InitOptions.SimulationEnabled)
                    {
                        object value;

                        bool val;
                        if (GetCacheValue(out value))
                            val = (bool)value;
                        else
                            val = Convert.ToBoolean("True");
                        PollInstrumentErrors();
                        return val;
                    }

                    // Queries only the reference state; the source is read separately through
                    // :OUTP:REF:SOUR?.
                    IO.FormattedIO.PrintfAndFlush(":OUTP:REF?;\n");
                    bool result; IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                    PollInstrumentErrors();
                    return result;
                }
            }
            [NimbusCompilerModified]
            set
            {
                using (AcquireLock())
                {
                    CheckDisposed();

                    if (Session.InitOptions.SimulationEnabled)
                    {
                        UpdateCacheValue(value);
                        PollInstrumentErrors();
                        return ;
                    }

                    IO.FormattedIO.PrintfAndFlush(":OUTP:REF %s;*OPC?;\n", value);
                    IO.FormattedIO.ReadLine();
                    PollInstrumentErrors();
                }
            }
        }

        /// <summary>
        /// Grouping property that returns this as ISSMSMeasureBias, so Measure.Bias.SetState(...)
        /// reaches the bias members at the end of this class on the same object. It sends no
        /// command and makes no PollInstrumentErrors() call.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors = true)]
        ISSMSMeasureBias ISSMSMeasure.Bias
        {
            [NimbusCompilerModified]
            get
            {
                using (AcquireLock())
                {
                    // Even without I/O, navigating on a disposed driver goes through the same lock
                    // and disposal check as the I/O members.
                    CheckDisposed();

                    return this;
                }
            }
        }

        /// <summary>
        /// Sets one module's input configuration. For module 1 the command begins :SENS1:CONF,
        /// followed by the formatted value and *OPC?, whose reply is read and dropped.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        void ISSMSMeasure.SetInputConfiguration(int module, InputConfig senseInputConfig)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:CONF %s;*OPC?;\n", module, senseInputConfig);
                IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }

        /// <summary>
        /// Queries a module's input configuration and scans the whole reply line into an
        /// InputConfig.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        InputConfig ISSMSMeasure.GetInputConfiguration(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:CONF?;\n", module);
                InputConfig result; IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// Sets a module's coupling with :SENSn:COUP, using the same write, *OPC? and read-back
        /// sequence as the other setters.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        void ISSMSMeasure.SetCoupling(int module, Coupling senseCoupling)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:COUP %s;*OPC?;\n", module, senseCoupling);
                IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }

        /// <summary>
        /// Reads a module's coupling; the reply line is scanned into a Coupling value.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        Coupling ISSMSMeasure.GetCoupling(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:COUP?;\n", module);
                Coupling result; IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// Grouping property for the current members; it returns this with no I/O.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors = true)]
        ISSMSMeasureCurrent ISSMSMeasure.Current
        {
            [NimbusCompilerModified]
            get
            {
                using (AcquireLock())
                {
                    CheckDisposed();

                    return this;
                }
            }
        }

        /// <summary>
        /// Grouping property for the filter members; it returns this with no I/O.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors = true)]
        ISSMSMeasureFilter ISSMSMeasure.Filter
        {
            [NimbusCompilerModified]
            get
            {
                using (AcquireLock())
                {
                    CheckDisposed();

                    return this;
                }
            }
        }

        /// <summary>
        /// The hardware version is parsed with %d into an int, unlike the model, name and serial,
        /// which are returned as text.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        int ISSMSMeasure.GetHWVersion(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:HWV?;\n", module);
                int result; IO.FormattedIO.Scanf("%d%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// Switches a module's identify state with :SENSn:IDEN and waits for the *OPC? reply.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        void ISSMSMeasure.SetModuleIDState(int module, bool state)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:IDEN %s;*OPC?;\n", module, state);
                IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }

        /// <summary>
        /// Reads a module's identify state as a bool from the reply line.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        bool ISSMSMeasure.GetModuleIDState(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:IDEN?;\n", module);
                bool result; IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// Grouping property for the LIA members; it returns this with no I/O.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors = true)]
        ISSMSMeasureLIA ISSMSMeasure.LIA
        {
            [NimbusCompilerModified]
            get
            {
                using (AcquireLock())
                {
                    CheckDisposed();

                    return this;
                }
            }
        }

        /// <summary>
        /// Sets a module's measurement mode; the *OPC? reply is consumed before errors are polled.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        void ISSMSMeasure.SetMode(int module, MeasureMode mode)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:MODE %s;*OPC?;;\n", module, mode);
                IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }

        /// <summary>
        /// Reads a module's mode by scanning the reply line into a MeasureMode.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        MeasureMode ISSMSMeasure.GetMode(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:MODE?;\n", module);
                MeasureMode result; IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// Returns a module's model as the raw reply text up to the newline.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        string ISSMSMeasure.GetModel(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:MOD?;\n", module);
                string result; IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// Returns the module name as sent back by :SENSn:NAME?, with no further parsing.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        string ISSMSMeasure.GetName(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:NAME?;\n", module);
                string result; IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// The null check runs before the simulation check, so a null name is rejected whether or
        /// not simulation is on.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        void ISSMSMeasure.SetName(int module, string name)
        {
            using (AcquireLock())
            {
                CheckDisposed();
                if (name == null) throw new ArgumentNullException("name");

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                // The name goes out inside double quotes as a SCPI string parameter. For example,
                // module 2 with Probe A sends :SENS2:NAME "Probe A";*OPC?; and then a newline.
                IO.FormattedIO.PrintfAndFlush(":SENS%d:NAME \"%s\";*OPC?;\n", module, name);
                IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }

        /// <summary>
        /// Reads the integration time in power-line cycles as a double via %f.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        double ISSMSMeasure.GetNPLCycles(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:NPLC?;\n", module);
                double result; IO.FormattedIO.Scanf("%f%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        [DriverMethod]
        [NimbusCompilerModified]
        void ISSMSMeasure.SetNPLCycles(int module, double cycles)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                // %0.15g writes at most 15 significant digits. For example, module 2 with cycles
                // 0.5 sends :SENS2:NPLC 0.5;*OPC?;, and 1.0/3 is sent as 0.333333333333333.
                IO.FormattedIO.PrintfAndFlush(":SENS%d:NPLC %0.15g;*OPC?;\n", module, cycles);
                IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }

        /// <summary>
        /// Grouping property for the self-calibration members; it returns this with no I/O.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors = true)]
        ISSMSMeasureSelfCalib ISSMSMeasure.SelfCalib
        {
            [NimbusCompilerModified]
            get
            {
                using (AcquireLock())
                {
                    CheckDisposed();

                    return this;
                }
            }
        }

        /// <summary>
        /// Returns a module's serial number as the raw reply line.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        string ISSMSMeasure.GetSerial(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:SER?;\n", module);
                string result; IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// Grouping property for the voltage members; it returns this with no I/O.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors = true)]
        ISSMSMeasureVoltage ISSMSMeasure.Voltage
        {
            [NimbusCompilerModified]
            get
            {
                using (AcquireLock())
                {
                    CheckDisposed();

                    return this;
                }
            }
        }

        /// <summary>
        /// Simulation here uses a constant rather than the cache, so the simulated getter returns 0
        /// on every call and there is no setter. The live query :SENS:NCH? has no module number and
        /// is parsed with %d.
        /// </summary>
        [DriverProperty, Simulation(SimulationMode.ConstantValue, Default = "0")]
        int ISSMSMeasure.NumOfChannels
        {
            [NimbusCompilerModified]
            get
            {
                using (AcquireLock())
                {
                    CheckDisposed();

                    if (Session.InitOptions.SimulationEnabled)
                    {
                        int val = Convert.ToInt32("0");
                        PollInstrumentErrors();
                        return val;
                    }

                    IO.FormattedIO.PrintfAndFlush(":SENS:NCH?;\n");
                    int result; IO.FormattedIO.Scanf("%d%*t", out result);
                    PollInstrumentErrors();
                    return result;
                }
            }
        }

        /// <summary>
        /// Writes the frequency threshold for one module with %0.15g and then reads the *OPC?
        /// reply.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        void ISSMSMeasure.SetFrequencyRange(int module, double threshold)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush("SENS%d:FRTH %0.15g; *OPC?;\n", module, threshold);
                IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }

        /// <summary>
        /// Reads the frequency threshold back as a double through :SENSn:FRTH?.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        double ISSMSMeasure.GetFrequencyRange(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:FRTH?;\n", module);
                double result; IO.FormattedIO.Scanf("%f%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// Returns a module's notes as the reply text up to the first newline.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        string ISSMSMeasure.GetNotes(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:NOT?;\n", module);
                string result; IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// A null notes value is rejected before the simulation check, like SetName. The text is
        /// sent quoted, and the *OPC? reply is read before errors are polled.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        void ISSMSMeasure.SetNotes(int module, string notes)
        {
            using (AcquireLock())
            {
                CheckDisposed();
                if (notes == null) throw new ArgumentNullException("notes");

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush("SENS%d:NOT \"%s\"; *OPC?;\n", module, notes);
                IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }

        /// <summary>
        /// Presets one module; because the command carries *OPC?, the ReadLine below returns only
        /// after the instrument reports the preset as complete.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        void ISSMSMeasure.Preset(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:PRES;*OPC?;\n", module);
                IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }

        /// <summary>
        /// Reads a module's relative baseline as a double via %f.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        double ISSMSMeasure.GetRelativeBaseline(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush("SENS%d:REL:BASE?;\n", module);
                double result; IO.FormattedIO.Scanf("%f%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// Writes a module's relative baseline with %0.15g, so a value such as 1.5 is sent as 1.5.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        void ISSMSMeasure.SetRelativeBaseline(int module, double baseline)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush("SENS%d:REL:BASE %0.15g; *OPC?;\n", module, baseline);
                IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }

        /// <summary>
        /// Tares the relative baseline with :SENSn:REL:ZERO, which takes no value from the caller,
        /// and waits for the *OPC? reply.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        void ISSMSMeasure.TareRelativeBaseline(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:REL:ZERO;*OPC?;\n", module);
                IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }

        /// <summary>
        /// The resistance comes from the :CALC subsystem, not :SENS, with the module number placed
        /// after SENS inside that header; for example, module 3 queries :CALC:SENS3:RES?.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        double ISSMSMeasure.GetResistance(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":CALC:SENS%d:RES?;\n", module);
                double result; IO.FormattedIO.Scanf("%f%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// msrNum selects the measure module in the header and srcNum, a SourceModule, is written
        /// with %s as the parameter. For example, msrNum 1 gives :CALC:SENS1:RES:SOUR followed by
        /// the formatted source and *OPC?.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        void ISSMSMeasure.SetResistanceSource(int msrNum, SourceModule srcNum)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":CALC:SENS%d:RES:SOUR %s;*OPC?;\n", msrNum, srcNum);
                IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }

        /// <summary>
        /// Returns the resistance source as the raw reply text; it is not parsed into a
        /// SourceModule.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        string ISSMSMeasure.GetResistanceSource(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":CALC:SENS%d:RES:SOUR?;\n", module);
                string result; IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// Grouping property for the statistics members; it returns this with no I/O.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors = true)]
        ISSMSMeasureStatistics ISSMSMeasure.Statistics
        {
            [NimbusCompilerModified]
            get
            {
                using (AcquireLock())
                {
                    CheckDisposed();

                    return this;
                }
            }
        }
        /// <summary>
        /// Reads a module's dark mode state via :SENSn:DMOD? as a bool from the reply line.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        bool ISSMSMeasure.GetDarkModeState(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:DMOD?;\n", module);
                bool result; IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }

        /// <summary>
        /// Sets a module's dark mode with :SENSn:DMOD and waits for the *OPC? reply before polling
        /// errors.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        void ISSMSMeasure.SetDarkMode(int module, bool state)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:DMOD %s;*OPC?;\n", module, state);
                IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }
        /// <summary>
        /// Bias members reached through Measure.Bias: this one writes a module's bias state with
        /// :SENSn:BIAS and consumes the *OPC? reply.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        void ISSMSMeasureBias.SetState(int module, bool senseBiasState)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:BIAS %s;*OPC?;\n", module, senseBiasState);
                IO.FormattedIO.ReadLine();
                PollInstrumentErrors();
            }
        }

        /// <summary>
        /// Reads a module's bias state with :SENSn:BIAS?, scanning the reply line into a bool.
        /// </summary>
        [DriverMethod]
        [NimbusCompilerModified]
        bool ISSMSMeasureBias.GetState(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                IO.FormattedIO.PrintfAndFlush(":SENS%d:BIAS?;\n", module);
                bool result; IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                PollInstrumentErrors();
                return result;
            }
        }
    }
}
