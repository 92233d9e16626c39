/*
 * Implements part of a SCPI instrument driver as explicit interface members on one partial class:
 * status-register and error-queue access, fetch queries for measured values, the input reference
 * edge, and the output monitor settings. Each member takes the instance lock, calls CheckDisposed,
 * then either answers from simulation or sends one SCPI command through IO.FormattedIO and parses
 * the reply, calling PollInstrumentErrors after the exchange while the lock is still held.
 * Sub-interface properties such as Fetch.Measure or Output.Monitor return the same object, so
 * navigation chains never create new state. In simulation, getters return a fixed default, the
 * last value a setter cached, or throw NotImplementedException.
 */
namespace AlvaZo.SSMS {
    using System;
    using Ivi.Driver;
    using ZennoVex.Nimbus;
    
    public sealed partial class SSMS : Driver, ISSMS, ISSMSDataStream, ISSMSDigital, ISSMSDigitalInput, ISSMSDigitalOutput, ISSMSFetch, ISSMSFetchMeasure, ISSMSFetchMeasureLIA, ISSMSFetchSource, ISSMSInput, ISSMSInputReference, ISSMSOutput, ISSMSOutputMonitor, ISSMSOutputReference, ISSMSFetchRead, ISSMSFetchReadMeasure, ISSMSMeasure, ISSMSMeasureBias, ISSMSMeasureStatistics, ISSMSMeasureStatisticsMaximum, ISSMSMeasureStatisticsMinimum, ISSMSMeasureCurrent, ISSMSMeasureFilter, ISSMSMeasureFilterHPass, ISSMSMeasureFilterLPass, ISSMSMeasureLIA, ISSMSMeasureSelfCalib, ISSMSMeasureVoltage, ISSMSSource, ISSMSSourceCMR, ISSMSSourceCoupling, ISSMSSourceCurrent, ISSMSSourceCurrentLevel, ISSMSSourceCurrentRangeDC, ISSMSSourceCurrentRange, ISSMSSourceCurrentRangeAC, ISSMSSourceProtection, ISSMSSourceProtectionCurrent, ISSMSSourceProtectionVoltage, ISSMSSourceSelfCalib, ISSMSSourceSync, ISSMSSourceVoltage, ISSMSSourceVoltageLevel, ISSMSSourceVoltageRange, ISSMSSourceVoltageRangeAC, ISSMSSourceVoltageRangeDC, ISSMSStatus, ISSMSStatusOperation, ISSMSStatusOperationQuestionable, IIviDriver, IServiceProvider, IDisposable, IIviDriverOperation, IIviDriverIdentity, IIviComponentIdentity, IIviDriverUtility, ISSMSSystem, ISSMSSystemBeeper, ISSMSSystemError {
        
        /// <summary>
        /// Reads the operation event register as an integer. Under SCPI, reading an event register
        /// clears it, so two reads in a row can return different values.
        /// </summary>
        [DriverProperty()]
        [Simulation(SimulationMode.ConstantValue, Default="0")]
        int ISSMSStatusOperation.Event {

            [NimbusCompilerModified()]
            get
            {
                int result;

                // Everything, including the reply parse and PollInstrumentErrors, happens inside
                // the lock, so another thread cannot slip a command between this query and its
                // reply.
                using (this.AcquireLock())
                {
                    // CheckDisposed runs before the simulation test, so it applies in both modes.
                    this.CheckDisposed();

                    // ConstantValue simulation: no I/O is done and the getter always returns the
                    // attribute's Default, here 0, whatever was written elsewhere.
                    if (this.Session.InitOptions.SimulationEnabled)
                    {
                        // Parses the Default text "0" from the Simulation attribute, giving the
                        // integer 0.
                        result = Convert.ToInt32("0");
                        this.PollInstrumentErrors();
                        return result;
                    }

                    // PrintfAndFlush sends the query and flushes at once, so the instrument
                    // receives it before Scanf waits for the answer.
                    this.IO.FormattedIO.PrintfAndFlush(":STAT:OPER?;\n");
                    // "%d" parses the leading integer of the reply and "%*t" reads and discards
                    // everything up to the terminator, so no leftover text is picked up by the
                    // next read.
                    this.IO.FormattedIO.Scanf("%d%*t", out result);
                    this.PollInstrumentErrors();
                }

                return result;
            }
        }

        /// <summary>
        /// Reads the questionable condition register, which shows the present state rather than
        /// latched events; simulation always gives 0.
        /// </summary>
        [DriverProperty()]
        [Simulation(SimulationMode.ConstantValue, Default="0")]
        int ISSMSStatusOperationQuestionable.Condition {

            [NimbusCompilerModified()]
            get
            {
                int result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    if (this.Session.InitOptions.SimulationEnabled)
                    {
                        result = Convert.ToInt32("0");
                        this.PollInstrumentErrors();
                        return result;
                    }

                    this.IO.FormattedIO.PrintfAndFlush(":STAT:QUES:COND?;\n");
                    this.IO.FormattedIO.Scanf("%d%*t", out result);
                    this.PollInstrumentErrors();
                }

                return result;
            }
        }

        /// <summary>
        /// LastValue simulation: the getter returns whatever the setter last cached, or the Default
        /// 0 if nothing has been set yet.
        /// </summary>
        [DriverProperty()]
        [Simulation(SimulationMode.LastValue, Default="0")]
        int ISSMSStatusOperationQuestionable.Enable {

            [NimbusCompilerModified()]
            get
            {
                int result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    if (this.Session.InitOptions.SimulationEnabled)
                    {
                        object cachedValue;

                        // GetCacheValue reports whether a value was cached for this property. The
                        // cast to int matches the type the setter stores, so both must keep the
                        // same type.
                        if (this.GetCacheValue(out cachedValue))
                            result = (int)cachedValue;
                        else
                            result = Convert.ToInt32("0");

                        this.PollInstrumentErrors();
                        return result;
                    }

                    this.IO.FormattedIO.PrintfAndFlush(":STAT:QUES:ENAB?;\n");
                    this.IO.FormattedIO.Scanf("%d%*t", out result);
                    this.PollInstrumentErrors();
                }

                return result;
            }

            // Writes the questionable enable mask. In simulation it only updates the cache read
            // back by the getter.
            [NimbusCompilerModified()]
            set
            {
                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    if (this.Session.InitOptions.SimulationEnabled)
                    {
                        this.UpdateCacheValue(value);
                        this.PollInstrumentErrors();
                        return;
                    }

                    // Appending "*OPC?" makes the instrument answer only once the enable command
                    // has completed, so the setter returns after the change has taken effect. For
                    // example, value 4 sends ":STAT:QUES:ENAB 4;*OPC?;".
                    this.IO.FormattedIO.PrintfAndFlush(":STAT:QUES:ENAB %d;*OPC?;\n", value);
                    // Consumes the "*OPC?" reply. Without this line the reply would stay in the
                    // input buffer and be read as the answer to the next query.
                    this.IO.FormattedIO.ReadLine();
                    this.PollInstrumentErrors();
                }
            }
        }

        /// <summary>
        /// Reads the questionable event register as an integer; simulation always returns 0.
        /// </summary>
        [DriverProperty()]
        [Simulation(SimulationMode.ConstantValue, Default="0")]
        int ISSMSStatusOperationQuestionable.Event {

            [NimbusCompilerModified()]
            get
            {
                int result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    if (this.Session.InitOptions.SimulationEnabled)
                    {
                        result = Convert.ToInt32("0");
                        this.PollInstrumentErrors();
                        return result;
                    }

                    this.IO.FormattedIO.PrintfAndFlush(":STAT:QUES?;\n");
                    this.IO.FormattedIO.Scanf("%d%*t", out result);
                    this.PollInstrumentErrors();
                }

                return result;
            }
        }

        /// <summary>
        /// Clears the instrument's error queue. Unlike the property getters, this method has no
        /// simulated behaviour and throws in simulation.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        void ISSMSSystemError.Clear()
        {
            using (this.AcquireLock())
            {
                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                // The "*OPC?" reply read by ReadLine just below makes the call wait until the
                // clear has finished.
                this.IO.FormattedIO.PrintfAndFlush(":SYST:ERR:CLE;*OPC?;\n");
                this.IO.FormattedIO.ReadLine();
                this.PollInstrumentErrors();
            }
        }

        /// <summary>
        /// Returns the whole reply to the all-errors query as one string; simulation gives the
        /// empty Default.
        /// </summary>
        [DriverProperty()]
        [Simulation(SimulationMode.ConstantValue, Default="")]
        string ISSMSSystemError.All {

            [NimbusCompilerModified()]
            get
            {
                string result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    if (this.Session.InitOptions.SimulationEnabled)
                    {
                        result = "";
                        this.PollInstrumentErrors();
                        return result;
                    }

                    this.IO.FormattedIO.PrintfAndFlush(":SYST:ERR:ALL?;\n");
                    // "%[^\n]" copies every character up to the newline, commas and spaces
                    // included, so a multi-entry error list comes back unsplit; "%*t" then drops
                    // the terminator.
                    this.IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                    this.PollInstrumentErrors();
                }

                return result;
            }
        }

        /// <summary>
        /// Reads the number of entries in the error queue as an integer; simulation always returns
        /// 0.
        /// </summary>
        [DriverProperty()]
        [Simulation(SimulationMode.ConstantValue, Default="0")]
        int ISSMSSystemError.Count {

            [NimbusCompilerModified()]
            get
            {
                int result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    if (this.Session.InitOptions.SimulationEnabled)
                    {
                        result = Convert.ToInt32("0");
                        this.PollInstrumentErrors();
                        return result;
                    }

                    this.IO.FormattedIO.PrintfAndFlush(":SYST:ERR:COUNT?;\n");
                    this.IO.FormattedIO.Scanf("%d%*t", out result);
                    this.PollInstrumentErrors();
                }

                return result;
            }
        }

        /// <summary>
        /// Reads one entry from the error queue as a raw line of text, for example a code and
        /// message together, without splitting it.
        /// </summary>
        [DriverProperty()]
        [Simulation(SimulationMode.ConstantValue, Default="")]
        string ISSMSSystemError.Next {

            [NimbusCompilerModified()]
            get
            {
                string result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    if (this.Session.InitOptions.SimulationEnabled)
                    {
                        result = "";
                        this.PollInstrumentErrors();
                        return result;
                    }

                    this.IO.FormattedIO.PrintfAndFlush(":SYST:ERR?;\n");
                    this.IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                    this.PollInstrumentErrors();
                }

                return result;
            }
        }

        /// <summary>
        /// Navigation property: returns this same object viewed as ISSMSFetchMeasure, so
        /// Fetch.Measure.DC(1) ends up in the DC method below on the same instance. It sends
        /// nothing, which is why its attribute turns off error polling and no PollInstrumentErrors
        /// call appears.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors=true)]
        ISSMSFetchMeasure ISSMSFetch.Measure {

            [NimbusCompilerModified()]
            get
            {
                ISSMSFetchMeasure result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    result = this;
                }

                return result;
            }
        }

        /// <summary>
        /// Same navigation pattern as Measure: no I/O, just this object viewed as the source-fetch
        /// interface.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors=true)]
        ISSMSFetchSource ISSMSFetch.Source {

            [NimbusCompilerModified()]
            get
            {
                ISSMSFetchSource result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    result = this;
                }

                return result;
            }
        }

        /// <summary>
        /// Fetches several values in one query, one DataSource and Module pair per array element,
        /// and returns the raw reply text. There is no simulated result: simulation throws after
        /// the null check.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        string ISSMSFetch.MultipleElements(Elements[] elements)
        {
            string result;

            using (this.AcquireLock())
            {
                // arguments collects the comma-separated argument list, and DataSource receives the
                // reply.
                string arguments;
                string DataSource;
                string pair;
                
                this.CheckDisposed();

                // The null check runs before the simulation test, so a null array raises
                // ArgumentNullException even in simulation.
                if (elements == null) throw new ArgumentNullException(nameof(elements));

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                arguments = "";

                // Builds the list in array order. For two elements whose pairs join to "A,1" and
                // "B,2", arguments becomes "A,1,B,2," after the loop.
                for (int i = 0; i < elements.Length; ++i)
                {
                    // string.Join formats each value with its text form, so DataSource and Module
                    // appear as their ToString output.
                    pair = string.Join(",", elements[i].DataSource, elements[i].Module);

                    arguments = arguments +
                        pair +
                        ",";
                }

                // Drops the comma that the loop adds after every pair. An empty array leaves
                // arguments as "", so Remove(-1, 1) throws ArgumentOutOfRangeException before
                // anything is sent.
                arguments = arguments.Remove(arguments.Length - 1, 1);

                // With the example above the instrument receives ":FETC? A,1,B,2;".
                this.IO.FormattedIO.PrintfAndFlush(":FETC? %s;\n", arguments);

                // "%s" reads only the first whitespace-delimited token into DataSource, and "%*t"
                // discards the rest of the line.
                this.IO.FormattedIO.Scanf("%s%*t", out DataSource);

                result = DataSource;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Reads one instrument-wide temperature with no module argument, unlike the per-module
        /// Temperature methods of Fetch.Measure and Fetch.Source.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetch.InstrTemp()
        {
            double result;
            
            using (this.AcquireLock())
            {
                double Temperature;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:TEMP?;\n");

                // "%f" parses the reply as a floating-point number, which is returned as it
                // stands.
                this.IO.FormattedIO.Scanf("%f%*t", out Temperature);

                result = Temperature;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Navigation property returning this object as the fetch-read interface; it sends nothing.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors=true)]
        ISSMSFetchRead ISSMSFetch.Read {

            [NimbusCompilerModified()]
            get
            {
                ISSMSFetchRead result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    result = this;
                }

                return result;
            }
        }

        /// <summary>
        /// Navigation property returning this object as the lock-in fetch interface; it sends
        /// nothing.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors=true)]
        ISSMSFetchMeasureLIA ISSMSFetchMeasure.LIA {

            [NimbusCompilerModified()]
            get
            {
                ISSMSFetchMeasureLIA result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    result = this;
                }

                return result;
            }
        }

        /// <summary>
        /// Each per-module fetch method below follows the same pattern: module is formatted into
        /// the command with "%d", one number is read back, and simulation throws
        /// NotImplementedException.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetchMeasure.Temperature(int module)
        {
            double result;

            using (this.AcquireLock())
            {
                double Temperature;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                // For module 2 this sends ":FETC:SENS2:TEMP?;". The module number is not
                // range-checked here, so any int, even negative, is passed to the instrument.
                this.IO.FormattedIO.PrintfAndFlush(":FETC:SENS%d:TEMP?;\n", module);

                this.IO.FormattedIO.Scanf("%f%*t", out Temperature);

                result = Temperature;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Fetches the DC value of the given sense module; module 3 sends ":FETC:SENS3:DC?;".
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetchMeasure.DC(int module)
        {
            double result;

            using (this.AcquireLock())
            {
                double DC;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:SENS%d:DC?;\n", module);

                this.IO.FormattedIO.Scanf("%f%*t", out DC);

                result = DC;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Fetches the negative peak of the given sense module using the NPE keyword.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetchMeasure.NegativePeak(int module)
        {
            double result;

            using (this.AcquireLock())
            {
                double NPE;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:SENS%d:NPE?;\n", module);

                this.IO.FormattedIO.Scanf("%f%*t", out NPE);

                result = NPE;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Fetches the peak-to-peak value of the given sense module using the PTP keyword.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetchMeasure.PeakToPeak(int module)
        {
            double result;

            using (this.AcquireLock())
            {
                double PTP;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:SENS%d:PTP?;\n", module);

                this.IO.FormattedIO.Scanf("%f%*t", out PTP);

                result = PTP;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Fetches the positive peak of the given sense module using the PPE keyword.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetchMeasure.PositivePeak(int module)
        {
            double result;

            using (this.AcquireLock())
            {
                double PPE;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:SENS%d:PPE?;\n", module);

                this.IO.FormattedIO.Scanf("%f%*t", out PPE);

                result = PPE;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Fetches the RMS value of the given sense module.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetchMeasure.RMS(int module)
        {
            double result;

            using (this.AcquireLock())
            {
                double RMS;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:SENS%d:RMS?;\n", module);

                this.IO.FormattedIO.Scanf("%f%*t", out RMS);

                result = RMS;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Fetches the relative DC value of the given sense module through the DC:REL subcommand.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetchMeasure.RelativeDC(int module)
        {
            double result;

            using (this.AcquireLock())
            {
                double REL;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:SENS%d:DC:REL?;\n", module);

                this.IO.FormattedIO.Scanf("%f%*t", out REL);

                result = REL;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Fetches the relative RMS value of the given sense module through the RMS:REL subcommand.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetchMeasure.RelativeRMS(int module)
        {
            double result;

            using (this.AcquireLock())
            {
                double REL;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:SENS%d:RMS:REL?;\n", module);

                this.IO.FormattedIO.Scanf("%f%*t", out REL);

                result = REL;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Lock-in methods below use the LIA branch under the sense module, for example
        /// ":FETC:SENS1:LIA:FREQ?;" for module 1.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetchMeasureLIA.Frequency(int module)
        {
            double result;

            using (this.AcquireLock())
            {
                double FREQ;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:SENS%d:LIA:FREQ?;\n", module);

                this.IO.FormattedIO.Scanf("%f%*t", out FREQ);

                result = FREQ;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Returns whether the lock-in reports lock for the module. The reply line is read with
        /// "%[^\n]" into a bool, so how the text becomes true or false is decided by the formatted
        /// I/O layer.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        bool ISSMSFetchMeasureLIA.Lock(int module)
        {
            bool result;

            using (this.AcquireLock())
            {
                bool LOCK;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:SENS%d:LIA:LOCK?;\n", module);

                this.IO.FormattedIO.Scanf("%[^\n]%*t", out LOCK);

                result = LOCK;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Fetches the lock-in R value for the module as a double.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetchMeasureLIA.R(int module)
        {
            double result;

            using (this.AcquireLock())
            {
                double R;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:SENS%d:LIA:R?;\n", module);

                this.IO.FormattedIO.Scanf("%f%*t", out R);

                result = R;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Fetches the lock-in THET value for the module as a double.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetchMeasureLIA.Theta(int module)
        {
            double result;

            using (this.AcquireLock())
            {
                double THET;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:SENS%d:LIA:THET?;\n", module);

                this.IO.FormattedIO.Scanf("%f%*t", out THET);

                result = THET;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Fetches the lock-in X value for the module as a double.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetchMeasureLIA.X(int module)
        {
            double result;

            using (this.AcquireLock())
            {
                double X;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:SENS%d:LIA:X?;\n", module);

                this.IO.FormattedIO.Scanf("%f%*t", out X);

                result = X;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Fetches the lock-in Y value for the module as a double.
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetchMeasureLIA.Y(int module)
        {
            double result;

            using (this.AcquireLock())
            {
                double Y;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:SENS%d:LIA:Y?;\n", module);

                this.IO.FormattedIO.Scanf("%f%*t", out Y);

                result = Y;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Same as the sense-module temperature fetch, but it addresses a source module; module 1
        /// sends ":FETC:SOUR1:TEMP?;".
        /// </summary>
        [DriverMethod()]
        [NimbusCompilerModified()]
        double ISSMSFetchSource.Temperature(int module)
        {
            double result;

            using (this.AcquireLock())
            {
                double Temperature;

                this.CheckDisposed();

                if (this.Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }

                this.IO.FormattedIO.PrintfAndFlush(":FETC:SOUR%d:TEMP?;\n", module);

                this.IO.FormattedIO.Scanf("%f%*t", out Temperature);

                result = Temperature;
                this.PollInstrumentErrors();
            }

            return result;
        }

        /// <summary>
        /// Navigation property returning this object as the input-reference interface; it sends
        /// nothing.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors=true)]
        ISSMSInputReference ISSMSInput.Reference {

            [NimbusCompilerModified()]
            get
            {
                ISSMSInputReference result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    result = this;
                }

                return result;
            }
        }

        /// <summary>
        /// Reads or writes the reference edge polarity. Simulation uses LastValue with Default
        /// "Rising".
        /// </summary>
        [DriverProperty()]
        [Simulation(SimulationMode.LastValue, Default="Rising")]
        EdgePolarity ISSMSInputReference.Edge {

            [NimbusCompilerModified()]
            get
            {
                EdgePolarity result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    if (this.Session.InitOptions.SimulationEnabled)
                    {
                        object cachedValue;

                        // The cached value is cast straight to EdgePolarity, which works because
                        // the setter caches the enum value itself.
                        if (this.GetCacheValue(out cachedValue))
                            result = (EdgePolarity)cachedValue;
                        else
                            result = (EdgePolarity)Enum.Parse(typeof(EdgePolarity), "Rising");

                        this.PollInstrumentErrors();
                        return result;
                    }

                    // The reply line is read with "%[^\n]" into the enum result, so the formatted
                    // I/O layer turns the instrument's text into an EdgePolarity member.
                    this.IO.FormattedIO.PrintfAndFlush(":INP:REF:EDG?;\n");
                    this.IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                    this.PollInstrumentErrors();
                }

                return result;
            }

            // In simulation the new edge only goes into the cache; otherwise it is sent with
            // "*OPC?" and the confirmation is read.
            [NimbusCompilerModified()]
            set
            {
                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    if (this.Session.InitOptions.SimulationEnabled)
                    {
                        this.UpdateCacheValue(value);
                        this.PollInstrumentErrors();
                        return;
                    }

                    // "%s" writes the enum value as text. The reply to "*OPC?" is consumed on the
                    // next line so it is not read by a later query.
                    this.IO.FormattedIO.PrintfAndFlush(":INP:REF:EDG %s;*OPC?;\n", value);
                    this.IO.FormattedIO.ReadLine();
                    this.PollInstrumentErrors();
                }
            }
        }

        /// <summary>
        /// Navigation property returning this object as the output-monitor interface; it sends
        /// nothing.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors=true)]
        ISSMSOutputMonitor ISSMSOutput.Monitor {

            [NimbusCompilerModified()]
            get
            {
                ISSMSOutputMonitor result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    result = this;
                }

                return result;
            }
        }

        /// <summary>
        /// Navigation property returning this object as the output-reference interface; it sends
        /// nothing.
        /// </summary>
        [DriverProperty(SuppressPollInstrumentErrors=true)]
        ISSMSOutputReference ISSMSOutput.Reference {

            [NimbusCompilerModified()]
            get
            {
                ISSMSOutputReference result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    result = this;
                }

                return result;
            }
        }

        /// <summary>
        /// Reads or writes the monitor level as a double. Simulation keeps the last value written,
        /// starting from 0.
        /// </summary>
        [DriverProperty()]
        [Simulation(SimulationMode.LastValue, Default="0")]
        double ISSMSOutputMonitor.MLevel {

            [NimbusCompilerModified()]
            get
            {
                double result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    if (this.Session.InitOptions.SimulationEnabled)
                    {
                        object cachedValue;

                        // The cache holds the double passed to the setter, so the cast here
                        // matches it exactly.
                        if (this.GetCacheValue(out cachedValue))
                            result = (double)cachedValue;
                        else
                            result = Convert.ToDouble("0");

                        this.PollInstrumentErrors();
                        return result;
                    }

                    this.IO.FormattedIO.PrintfAndFlush(":OUTP:MON:MLEV?;\n");
                    this.IO.FormattedIO.Scanf("%f%*t", out result);
                    this.PollInstrumentErrors();
                }

                return result;
            }

            [NimbusCompilerModified()]
            set
            {
                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    if (this.Session.InitOptions.SimulationEnabled)
                    {
                        this.UpdateCacheValue(value);
                        this.PollInstrumentErrors();
                        return;
                    }

                    // "%0.15g" sends up to 15 significant digits in the shorter of fixed or
                    // exponent form, so 0.25 goes out as "0.25" and 1e-20 as "1e-20".
                    this.IO.FormattedIO.PrintfAndFlush(":OUTP:MON:MLEV %0.15g;*OPC?;\n", value);
                    this.IO.FormattedIO.ReadLine();
                    this.PollInstrumentErrors();
                }
            }
        }

        /// <summary>
        /// Reads or writes the monitor output mode. Simulation uses LastValue with Default "M1",
        /// parsed into MonitorOutMode with Enum.Parse when nothing is cached.
        /// </summary>
        [DriverProperty()]
        [Simulation(SimulationMode.LastValue, Default="M1")]
        MonitorOutMode ISSMSOutputMonitor.Mode {

            [NimbusCompilerModified()]
            get
            {
                MonitorOutMode result;

                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    if (this.Session.InitOptions.SimulationEnabled)
                    {
                        object cachedValue;

                        // A cached entry, written by the setter below, takes precedence over the
                        // "M1" default.
                        if (this.GetCacheValue(out cachedValue))
                            result = (MonitorOutMode)cachedValue;
                        else
                            result = (MonitorOutMode)Enum.Parse(typeof(MonitorOutMode), "M1");

                        this.PollInstrumentErrors();
                        return result;
                    }

                    // The whole reply line is read into the MonitorOutMode result, and the
                    // formatted I/O layer maps the text to an enum member.
                    this.IO.FormattedIO.PrintfAndFlush(":OUTP:MON:MOD?;\n");
                    this.IO.FormattedIO.Scanf("%[^\n]%*t", out result);
                    this.PollInstrumentErrors();
                }

                return result;
            }

            [NimbusCompilerModified()]
            set
            {
                using (this.AcquireLock())
                {
                    this.CheckDisposed();

                    if (this.Session.InitOptions.SimulationEnabled)
                    {
                        this.UpdateCacheValue(value);
                        this.PollInstrumentErrors();
                        return;
                    }

                    // Sends the mode as text and waits on "*OPC?". In simulation, the early return
                    // above skips this exchange and keeps the value in the cache only.
                    this.IO.FormattedIO.PrintfAndFlush(":OUTP:MON:MOD %s;*OPC?;\n", value);
                    this.IO.FormattedIO.ReadLine();
                    this.PollInstrumentErrors();
                }
            }
        }
    }
}
