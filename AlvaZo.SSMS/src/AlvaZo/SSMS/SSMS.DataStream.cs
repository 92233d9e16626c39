namespace AlvaZo.SSMS
{
    using System;
	/// <summary>
	/// SSMS Module Driver, Version 1.1.0.0
	/// </summary>	
    public sealed partial class SSMS : ZennoVex.Nimbus.Driver, ISSMS, ISSMSDataStream, ISSMSDigital, ISSMSDigitalInput, ISSMSDigitalOutput, ISSMSFetch, ISSMSFetchMeasure, ISSMSFetchMeasureLIA, ISSMSFetchSource, ISSMSInput, ISSMSInputReference, ISSMSOutput, ISSMSOutputMonitor, ISSMSOutputReference, ISSMSFetchRead, ISSMSFetchReadMeasure, ISSMSMeasure, ISSMSMeasureBias, ISSMSMeasureStatistics, ISSMSMeasureStatisticsMaximum, ISSMSMeasureStatisticsMinimum, ISSMSMeasureCurrent, ISSMSMeasureFilter, ISSMSMeasureFilterHPass, ISSMSMeasureFilterLPass, ISSMSMeasureLIA, ISSMSMeasureSelfCalib, ISSMSMeasureVoltage, ISSMSSource, ISSMSSourceCMR, ISSMSSourceCoupling, ISSMSSourceCurrent, ISSMSSourceCurrentLevel, ISSMSSourceCurrentRangeDC, ISSMSSourceCurrentRange, ISSMSSourceCurrentRangeAC, ISSMSSourceProtection, ISSMSSourceProtectionCurrent, ISSMSSourceProtectionVoltage, ISSMSSourceSelfCalib, ISSMSSourceSync, ISSMSSourceVoltage, ISSMSSourceVoltageLevel, ISSMSSourceVoltageRange, ISSMSSourceVoltageRangeAC, ISSMSSourceVoltageRangeDC, ISSMSStatus, ISSMSStatusOperation, ISSMSStatusOperationQuestionable, ISSMSSystem, ISSMSSystemBeeper, ISSMSSystemError
    {
		/// <summary>
		/// Gets the amplitude.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <param name="ampType">The amplitude type.</param>
		/// <returns>The amplitude value for the specified source module.</returns>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSSourceVoltageLevel.GetAmplitude(int module, AmplitudeType ampType)
        {
            // The lock spans both the write and the read, so another caller's command cannot slip
            // between a query and its reply. Disposal is checked inside the lock.
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    // This method has no simulated value and throws before any I/O.
                    throw new NotImplementedException();
                }
                // The AmplitudeType is formatted with %s, so its member name becomes part of the
                // command header: module 1 gives ":SOUR1:VOLT:" followed by that name and "?".
                double returnValue__;

                // start instrument I/O
                this.IO.FormattedIO.PrintfAndFlush(":SOUR%d:VOLT:%s?;\n", module, ampType);

                // acquire parameter
                double r__;
                // %f reads the numeric reply, and %*t reads and discards the rest up to the
                // terminator so no leftover text reaches the next read.
                this.IO.FormattedIO.Scanf<Double>("%f%*t", out r__);

                returnValue__ = r__;

                PollInstrumentErrors();

                // return value
                return returnValue__;
            }
        }

		/// <summary>
		/// Sets the amplitude.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <param name="amplitude">The amplitude.</param>
		/// <param name="ampType">The amplitude type.</param>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSSourceVoltageLevel.SetAmplitude(int module, double amplitude, AmplitudeType ampType)
        {
            // The set command ends with *OPC?, which the instrument answers once the setting is
            // complete. ReadLine then waits for that reply and removes it from the input, so the
            // next query does not read it instead. The amplitude is written with %0.15g, up to 15
            // significant digits, so 2.5 is sent as "2.5".
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }
                // start instrument I/O
                this.IO.FormattedIO.PrintfAndFlush(":SOUR%d:VOLT:%s %0.15g;*OPC?;\n", module, ampType, amplitude);

                // wait until pending operation completes
                this.IO.FormattedIO.ReadLine();

                // Errors are polled only after the *OPC? reply has been read, so the error query
                // is never sent while a response is still pending.
                PollInstrumentErrors();
            }
        }
		/// <summary>
		/// SSMS Voltage Source Level.
		/// </summary>
		[ZennoVex.Nimbus.DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSSourceVoltageLevel ISSMSSourceVoltage.Level
		{
			// Navigation properties return this object itself, so Level, Range, DC, AC and Measure
			// all share one state and one lock. They do no instrument I/O, which is why error
			// polling is suppressed.
			get
			{
				ISSMSSourceVoltageLevel returnValue__;
				using (AcquireLock())
				{
					CheckDisposed();

					// return value
					returnValue__ = this;
					return returnValue__;
				}
			}
		}

		/// <summary>
		/// SSMS Voltage Source Range.
		/// </summary>
		[ZennoVex.Nimbus.DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSSourceVoltageRange ISSMSSourceVoltage.Range
		{
			get
			{
				ISSMSSourceVoltageRange returnValue__;
				using (AcquireLock())
				{
					CheckDisposed();

					// return value
					returnValue__ = this;
					return returnValue__;
				}
			}
		}
		/// <summary>
		/// Get Range Value.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <returns>The range value for the specified source module.</returns>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSSourceVoltageRangeDC.GetRange(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }
                double returnValue__;

                // start instrument I/O
                this.IO.FormattedIO.PrintfAndFlush(":SOUR%d:VOLT:RANG:DC?;\n", module);

                // acquire parameter
                double r__;
                this.IO.FormattedIO.Scanf<Double>("%f%*t", out r__);

                returnValue__ = r__;

                PollInstrumentErrors();

                // return value
                return returnValue__;
            }
        }

		/// <summary>
		/// Sets the range.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <param name="autoRange">if set to <c>true</c> [automatic range].</param>
		/// <param name="range">The range.</param>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSSourceVoltageRangeDC.SetRange(int module, bool autoRange, double range)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }
                // With autoRange true, the range argument is ignored and the bool is formatted by
                // %s as its ToString text. With autoRange false, no AUTO command is sent; only the
                // fixed DC range is written.
                if (autoRange)
                {

                    // start instrument I/O
                    this.IO.FormattedIO.PrintfAndFlush(":SOUR%d:VOLT:RANG:AUTO %s;*OPC?;\n", module, autoRange);

                    // wait until pending operation completes
                    this.IO.FormattedIO.ReadLine();
                }
                else
                {
                    // start instrument I/O
                    this.IO.FormattedIO.PrintfAndFlush(":SOUR%d:VOLT:RANG:DC %0.15g;*OPC?;\n", module, range);

                    // wait until pending operation completes
                    this.IO.FormattedIO.ReadLine();
                }
                PollInstrumentErrors();
            }
        }
		/// <summary>
		/// Gets the range.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <returns>range for the source</returns>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSSourceVoltageRangeAC.GetRange(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }
                // The AC reading uses the plain RANG? header, while the DC getter queries
                // RANG:DC?.
                double returnValue__;

                // start instrument I/O
                this.IO.FormattedIO.PrintfAndFlush(":SOUR%d:VOLT:RANG?;\n", module);

                // acquire parameter
                double r__;
                this.IO.FormattedIO.Scanf<Double>("%f%*t", out r__);

                returnValue__ = r__;

                PollInstrumentErrors();

                // return value
                return returnValue__;
            }
        }

		/// <summary>
		/// Sets the range.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <param name="autoRange">if set to <c>true</c> [automatic range].</param>
		/// <param name="range">The range.</param>
        [ZennoVex.Nimbus.DriverMethod]
        void ISSMSSourceVoltageRangeAC.SetRange(int module, bool autoRange, double range)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }
                // The auto branch matches the DC setter. The fixed range here is written to the
                // RANG header without the DC suffix.
                if (autoRange)
                {

                    // start instrument I/O
                    this.IO.FormattedIO.PrintfAndFlush(":SOUR%d:VOLT:RANG:AUTO %s;*OPC?;\n", module, autoRange);

                    // wait until pending operation completes
                    this.IO.FormattedIO.ReadLine();
                }
                else
                {
                    // start instrument I/O
                    this.IO.FormattedIO.PrintfAndFlush(":SOUR%d:VOLT:RANG %0.15g;*OPC?;\n", module, range);

                    // wait until pending operation completes
                    this.IO.FormattedIO.ReadLine();
                }
                PollInstrumentErrors();
            }
        }
		/// <summary>
		/// GetAutoRange
		/// </summary>
		/// <param name="module">The module.</param>
		/// <returns>the auto range status</returns>
        [ZennoVex.Nimbus.DriverMethod]
        bool ISSMSSourceVoltageRange.GetAutoRangeStatus(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }
                bool returnValue__;

                // start instrument I/O
                this.IO.FormattedIO.PrintfAndFlush(":SOUR%d:VOLT:RANG:AUTO?;\n", module);

                // acquire parameter
                bool r__;
                // The whole reply line up to the newline is scanned as a bool, and %*t then
                // discards the terminator.
                this.IO.FormattedIO.Scanf<bool>("%[^\n]%*t", out r__);

                returnValue__ = r__;

                PollInstrumentErrors();

                // return value
                return returnValue__;
            }
        }
		/// <summary>
		/// SMMS voltage DC source range.
		/// </summary>
		[ZennoVex.Nimbus.DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSSourceVoltageRangeDC ISSMSSourceVoltageRange.DC
		{
			get
			{
				ISSMSSourceVoltageRangeDC returnValue__;
				using (AcquireLock())
				{
					CheckDisposed();

					// return value
					returnValue__ = this;
					return returnValue__;
				}
			}
		}

		/// <summary>
		/// SMMS voltage AC source range.
		/// </summary>
		[ZennoVex.Nimbus.DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSSourceVoltageRangeAC ISSMSSourceVoltageRange.AC
		{
			get
			{
				ISSMSSourceVoltageRangeAC returnValue__;
				using (AcquireLock())
				{
					CheckDisposed();

					// return value
					returnValue__ = this;
					return returnValue__;
				}
			}
		}
		/// <summary>
		/// Gets state for DataStream
		/// </summary>
		/// <remarks>
		/// <b>true</b> if data acquisition is ongoing,<b>false</b> if no data acquisition is ongoing.
		/// </remarks>
		[ZennoVex.Nimbus.DriverProperty]
		[ZennoVex.Nimbus.Simulation(ZennoVex.Nimbus.SimulationMode.ConstantValue, Default = "True")]
		bool ISSMSDataStream.GetState
		{
			get
			{
				bool tempResult__;
				using (AcquireLock())
				{
					CheckDisposed();

					// In simulation the stream is always reported as active (true), matching the
					// ConstantValue default.
					if (Session.InitOptions.SimulationEnabled)

						// return value
						{
							tempResult__ = global::System.Convert.ToBoolean("True");
							PollInstrumentErrors();
							return tempResult__;
						}
					bool returnValue__;

					// start instrument I/O
					this.IO.FormattedIO.PrintfAndFlush(":TRAC:ACT?;\n");

					// acquire parameter
					bool r__;
					this.IO.FormattedIO.Scanf<bool>("%[^\n]%*t", out r__);

					returnValue__ = r__;

					PollInstrumentErrors();

					// return value
					return returnValue__;
				}
			}
		}
		/// <summary>
		/// Gets the data count.
		/// </summary>
		[ZennoVex.Nimbus.DriverProperty]
		[ZennoVex.Nimbus.Simulation(ZennoVex.Nimbus.SimulationMode.ConstantValue, Default = "0")]
		int ISSMSDataStream.GetDataCount
		{
			get
			{
				int tempResult__;
				using (AcquireLock())
				{
					CheckDisposed();

					// Simulation always reports a count of zero.
					if (Session.InitOptions.SimulationEnabled)
						{
							tempResult__ = global::System.Convert.ToInt32("0");
							PollInstrumentErrors();
							return tempResult__;
						}
					int returnValue__;

					// start instrument I/O
					this.IO.FormattedIO.PrintfAndFlush(":TRAC:DATA:COUN?;\n");

					// acquire parameter
					int r__;
					// %d reads the count as an int, and the rest of the line is discarded.
					this.IO.FormattedIO.Scanf<int>("%d%*t", out r__);

					returnValue__ = r__;

					PollInstrumentErrors();

					// return value
					return returnValue__;
				}
			}
		}

		/// <summary>
		/// Gets the Boolean value for monitoring the buffer overflow state.
		/// </summary>
		/// <remarks>
		/// A return value of <b>false</b> means there is no overflow and a value of <b>true</b> means the reading buffer has overflowed.
		/// </remarks>
		[ZennoVex.Nimbus.DriverProperty]
		[ZennoVex.Nimbus.Simulation(ZennoVex.Nimbus.SimulationMode.ConstantValue, Default = "True")]
		bool ISSMSDataStream.GetOverflowStatus
		{
			get
			{
				bool tempResult__;
				using (AcquireLock())
				{
					CheckDisposed();

					// Simulation always reports an overflow (true), so overflow checks will trip
					// when no instrument is present.
					if (Session.InitOptions.SimulationEnabled)

						// return value
						{
							tempResult__ = global::System.Convert.ToBoolean("True");
							PollInstrumentErrors();
							return tempResult__;
						}
					bool returnValue__;

					// start instrument I/O
					this.IO.FormattedIO.PrintfAndFlush(":TRAC:DATA:OVER?;\n");

					// acquire parameter
					bool r__;
					this.IO.FormattedIO.Scanf<bool>("%[^\n]%*t", out r__);

					returnValue__ = r__;

					PollInstrumentErrors();

					// return value
					return returnValue__;
				}
			}
		}
		/// <summary>
		/// Gets/Sets the Data Stream Encoding
		/// </summary>
		[ZennoVex.Nimbus.DriverProperty]
		[ZennoVex.Nimbus.Simulation(ZennoVex.Nimbus.SimulationMode.LastValue, Default = "CSV")]
		DataStreamEncoding ISSMSDataStream.Encoding
		{
			get
			{
				DataStreamEncoding tempResult__;
				using (AcquireLock())
				{
					CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)

						// return value
						{
							object tempValue__;
							// In LastValue simulation, the getter returns whatever the setter last
							// cached, falling back to CSV before any set.
							if(GetCacheValue(out tempValue__))
							{
								tempResult__ = (DataStreamEncoding)tempValue__;
							}
							else
							{
								tempResult__ = (DataStreamEncoding)Enum.Parse(typeof(DataStreamEncoding), "CSV");
							}
							PollInstrumentErrors();
							return tempResult__;
						}
					DataStreamEncoding returnValue__;

					// start instrument I/O
					this.IO.FormattedIO.PrintfAndFlush(":TRAC:FORM:ENCO?;\n");

					// acquire parameter
					DataStreamEncoding r__;
					this.IO.FormattedIO.Scanf<DataStreamEncoding>("%[^\n]%*t", out r__);

					returnValue__ = r__;

					PollInstrumentErrors();

					// return value
					return returnValue__;
				}
			}
			set
			{
				using (AcquireLock())
				{
					CheckDisposed();

					// In simulation the value is only cached for the getter; nothing is sent to
					// the instrument.
					if (Session.InitOptions.SimulationEnabled)
						{
							UpdateCacheValue(value);
							PollInstrumentErrors();
							return;
						}

					// start instrument I/O
					this.IO.FormattedIO.PrintfAndFlush(":TRAC:FORM:ENCO %s;*OPC?;\n", value);

					// wait until pending operation completes
					this.IO.FormattedIO.ReadLine();


					PollInstrumentErrors();
				}
			}
		}
		/// <summary>
		/// Gets byte count.
		/// </summary>
		[ZennoVex.Nimbus.DriverProperty]
		[ZennoVex.Nimbus.Simulation(ZennoVex.Nimbus.SimulationMode.ConstantValue, Default = "0")]
		int ISSMSDataStream.GetB64Count
		{
			get
			{
				int tempResult__;
				using (AcquireLock())
				{
					CheckDisposed();

					// Simulation reports a byte count of zero.
					if (Session.InitOptions.SimulationEnabled)
						{
							tempResult__ = global::System.Convert.ToInt32("0");
							PollInstrumentErrors();
							return tempResult__;
						}
					int returnValue__;

					// start instrument I/O
					this.IO.FormattedIO.PrintfAndFlush(":TRAC:FORM:ENCO:B64:BCO?;\n");

					// acquire parameter
					int r__;
					this.IO.FormattedIO.Scanf<int>("%d%*t", out r__);

					returnValue__ = r__;

					PollInstrumentErrors();

					// return value
					return returnValue__;
				}
			}
		}
		/// <summary>
		/// Gets the B64 format.
		/// </summary>
		[ZennoVex.Nimbus.DriverProperty]
		[ZennoVex.Nimbus.Simulation(ZennoVex.Nimbus.SimulationMode.ConstantValue, Default = "")]
		string ISSMSDataStream.GetB64Format
		{
			get
			{
				string tempResult__;
				using (AcquireLock())
				{
					CheckDisposed();

					// Simulation returns an empty string as the format.
					if (Session.InitOptions.SimulationEnabled)
						{
							tempResult__ = "";
							PollInstrumentErrors();
							return tempResult__;
						}
					string returnValue__;

					// start instrument I/O
					this.IO.FormattedIO.PrintfAndFlush(":TRAC:FORM:ENCO:B64:BFOR?;\n");

					// acquire parameter
					string r__;
					this.IO.FormattedIO.Scanf<string>("%[^\n]%*t", out r__);

					returnValue__ = r__;

					PollInstrumentErrors();

					// return value
					return returnValue__;
				}
			}
		}
		/// <summary>
		/// Gets the Data Stream Header
		/// </summary>
		[ZennoVex.Nimbus.DriverProperty]
		[ZennoVex.Nimbus.Simulation(ZennoVex.Nimbus.SimulationMode.ConstantValue, Default = "")]
		string ISSMSDataStream.GetHeader
		{
			get
			{
				string tempResult__;
				using (AcquireLock())
				{
					CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
						{
							tempResult__ = "";
							PollInstrumentErrors();
							return tempResult__;
						}
					string returnValue__;

					// start instrument I/O
					this.IO.FormattedIO.PrintfAndFlush(":TRAC:FORM:HEAD?;\n");

					// acquire parameter
					string r__;
					this.IO.FormattedIO.Scanf<string>("%[^\n]%*t", out r__);

					returnValue__ = r__;

					PollInstrumentErrors();

					// return value
					return returnValue__;
				}
			}
		}
		/// <summary>
		/// Gets/Sets the Data Stream Rate
		/// </summary>
		[ZennoVex.Nimbus.DriverProperty]
		[ZennoVex.Nimbus.Simulation(ZennoVex.Nimbus.SimulationMode.LastValue, Default = "0")]
		double ISSMSDataStream.Rate
		{
			get
			{
				double tempResult__;
				using (AcquireLock())
				{
					CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)

						// return value
						{
							object tempValue__;
							// The rate is cached in simulation the same way, falling back to 0
							// before any set.
							if(GetCacheValue(out tempValue__))
							{
								tempResult__ = (double)tempValue__;
							}
							else
							{
								tempResult__ = global::System.Convert.ToDouble("0");
							}
							PollInstrumentErrors();
							return tempResult__;
						}
					double returnValue__;

					// start instrument I/O
					this.IO.FormattedIO.PrintfAndFlush(":TRAC:RATE?;\n");

					// acquire parameter
					double r__;
					this.IO.FormattedIO.Scanf<double>("%f%*t", out r__);

					returnValue__ = r__;

					PollInstrumentErrors();

					// return value
					return returnValue__;
				}
			}
			set
			{
				using (AcquireLock())
				{
					CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)
						{
							UpdateCacheValue(value);
							PollInstrumentErrors();
							return;
						}

					// start instrument I/O
					this.IO.FormattedIO.PrintfAndFlush(":TRAC:RATE %0.15g;*OPC?;\n", value);

					// wait until pending operation completes
					this.IO.FormattedIO.ReadLine();


					PollInstrumentErrors();
				}
			}
		}
		/// <summary>
		/// Resets the Data Stream
		/// </summary>

		[ZennoVex.Nimbus.DriverMethod]
		void ISSMSDataStream.Reset()
		{
			using (AcquireLock())
			{
				CheckDisposed();

				// Reset has no simulated effect and throws in simulation.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}

				// start instrument I/O
				this.IO.FormattedIO.PrintfAndFlush(":TRAC:RES;*OPC?;\n");

				// wait until pending operation completes
				this.IO.FormattedIO.ReadLine();


				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Starts the Data Stream
		/// </summary>
		[ZennoVex.Nimbus.DriverMethod]
		void ISSMSDataStream.Start(int count)
		{
			using (AcquireLock())
			{
				CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// Zero and negative counts both send STAR with no argument. A positive count is
				// sent as the argument, so count 100 gives ":TRAC:STAR 100". Both forms append
				// *OPC?, and the shared ReadLine consumes that reply.
				if (count <= 0)
				{

					// start instrument I/O
					this.IO.FormattedIO.PrintfAndFlush(":TRAC:STAR;*OPC?;\n");
				}
				else
				{
					// start instrument I/O
					this.IO.FormattedIO.PrintfAndFlush(":TRAC:STAR %d;*OPC?;\n", count);
				}
				// wait until pending operation completes
				this.IO.FormattedIO.ReadLine();

				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Gets/Sets the Data Stream Elements
		/// </summary>
		[ZennoVex.Nimbus.DriverProperty]
		[ZennoVex.Nimbus.Simulation(ZennoVex.Nimbus.SimulationMode.LastValue, Default = "")]
		Elements[] ISSMSDataStream.Elements
		{
			get
			{
				Elements[] tempResult__;
				using (AcquireLock())
				{
					CheckDisposed();

					if (Session.InitOptions.SimulationEnabled)

						// return value
						{
							object tempValue__;
							if(GetCacheValue(out tempValue__))
							{
								tempResult__ = (Elements[])tempValue__;
							}
							else
							{
								// Before any set, the simulated default comes from
								// GetDefaultValueForSimulation with an empty default string.
								Elements[] result__ = (Elements[])GetDefaultValueForSimulation(typeof(Elements[]), "");
								tempResult__ = result__;
							}
							PollInstrumentErrors();
							return tempResult__;
						}
					Elements[] returnValue__;

					// start instrument I/O
					this.IO.FormattedIO.PrintfAndFlush(":TRAC:FORM:ELEM?;\n");

					// acquire parameter
					string[] r__ = this.IO.FormattedIO.ReadLine().Replace(Environment.NewLine, "").Split(new char[] { ',' });
					// The reply is a flat list of source,module pairs, so the element count is
					// half the token count. For example four tokens such as source,1,source,2 give
					// two elements, and an odd trailing token is ignored.
					Elements[] elements = new Elements[r__.Length / 2];
					int num = 0;
					for (int i = 0; i < r__.Length / 2; i++)
					{
						// Enum.Parse is case-sensitive here, so each source token must match a
						// StreamDataSources member name exactly, or an ArgumentException is
						// thrown.
						elements[i].DataSource = (StreamDataSources)Enum.Parse(typeof(StreamDataSources), r__[num], false);
						// ++num moves to the module token of the pair, and the num++ after it
						// moves to the next pair's source, so num advances by two for each
						// element.
						elements[i].Module = global::System.Convert.ToInt32(r__[++num]);
						num++;
					}

					returnValue__ = elements;

					PollInstrumentErrors();

					// return value
					return returnValue__;
				}
			}
			set
			{
				using (AcquireLock())
				{
					CheckDisposed();
					// The null check comes before the simulation branch, so a null array is
					// rejected in simulation too and is never stored in the cache.
					if (value == null) throw new ArgumentNullException("value");

					if (Session.InitOptions.SimulationEnabled)
						{
							UpdateCacheValue(value);
							PollInstrumentErrors();
							return;
						}

					// convert enum to string
					string configData = "";
					for (int i = 0; i < value.Length; i++)
					{
						// Joining the boxed enum and int calls ToString on each, so the source
						// goes out as its member name and the module as a decimal number. This is
						// the same pair format the getter parses.
						string pair = String.Join(",", new object[] { value[i].DataSource, value[i].Module });
						configData = configData + pair + ",";
					}
					// Drops the trailing comma the loop leaves, so "X,1,Y,2," becomes "X,1,Y,2".
					// An empty array leaves the string empty, and Remove(-1, 1) then throws
					// ArgumentOutOfRangeException before anything is sent.
					configData = configData.Remove(configData.Length - 1, 1);

                    // start instrument I/O
					this.IO.FormattedIO.PrintfAndFlush(":TRAC:FORM:ELEM %s;*OPC?;\n", configData);

					// wait until pending operation completes
					this.IO.FormattedIO.ReadLine();


					PollInstrumentErrors();
				}
			}
		}
		/// <summary>
		/// Gets all the data after the collected data.
		/// </summary>
		/// <returns>The contents of the trace as returned by the TRAC:DATA:ALL? command.</returns>
		[ZennoVex.Nimbus.DriverMethod]
		string ISSMSDataStream.GetAllData()
		{
			using (AcquireLock())
			{
				CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				string returnValue__;

				// start instrument I/O
				this.IO.FormattedIO.PrintfAndFlush(":TRAC:DATA:ALL?;\n");

				// acquire parameter
				string r__;
				// Only the first line of the reply is kept. Anything after the first newline is
				// discarded by %*t.
				this.IO.FormattedIO.Scanf<string>("%[^\n]%*t", out r__);

				returnValue__ = r__;

				PollInstrumentErrors();

				// return value
				return returnValue__;
			}
		}
		/// <summary>
		/// Gets a single data sample.
		/// </summary>
		[ZennoVex.Nimbus.DriverMethod]
		string ISSMSDataStream.GetSinglePnt()
		{
			using (AcquireLock())
			{
				CheckDisposed();

				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				string returnValue__;

				// start instrument I/O
				this.IO.FormattedIO.PrintfAndFlush(":TRAC:DATA?;\n");

				// acquire parameter
				string r__;
				// Like GetAllData, this keeps only the first reply line.
				this.IO.FormattedIO.Scanf<string>("%[^\n]%*t", out r__);

				returnValue__ = r__;

				PollInstrumentErrors();

				// return value
				return returnValue__;
			}
		}

		/// <summary>
		/// Configures the data stream.
		/// </summary>
		/// <param name="traceElements">The trace elements.</param>
		/// <param name="encoding">The encoding.</param>
		/// <param name="rate">The rate.</param>
		[ZennoVex.Nimbus.DriverMethod]
		void ISSMSDataStream.Configure(Elements[] traceElements, DataStreamEncoding encoding, double rate)
		{
			using (AcquireLock())
			{
				CheckDisposed();
			    // This is checked before the simulation branch, so null fails the same way with or
			    // without an instrument.
			    if (traceElements == null) throw new ArgumentNullException("traceElements");

				// The Elements, Encoding and Rate setters cache values in simulation, but
				// Configure throws in simulation before changing anything.
				if (Session.InitOptions.SimulationEnabled)
				{
					throw new NotImplementedException();
				}
				// The settings go through the same interface members a caller would use, in this
				// order. Each one has its own *OPC? wait and error poll, so if a later step fails,
				// the earlier ones are already applied on the instrument.
				DataStream.Reset();
				DataStream.Elements = traceElements;
				DataStream.Encoding = encoding;

				DataStream.Rate = rate;


				PollInstrumentErrors();
			}
		}
		/// <summary>
		/// Starts the B64 Data Stream
		/// </summary>
		[ZennoVex.Nimbus.DriverMethod]
		System.Collections.Generic.IEnumerable<object> ISSMSDataStream.StartB64Stream(int count)
		{
			System.Collections.Generic.IEnumerable<object> returnValue__;
			using (AcquireLock())
			{
				CheckDisposed();
				// Only the enumerable is created under the lock. It is returned after the lock is
				// released, and this method has no simulation check.
				returnValue__ = new B64StreamEnumerator(-2) { owner = this, countArgument = count };
				// This poll runs before the caller enumerates the result, so it cannot report
				// errors raised during enumeration.
				PollInstrumentErrors();
			}
			return returnValue__;
		}

		/// <summary>
		/// SSMS Fetch Read.
		/// </summary>
		[ZennoVex.Nimbus.DriverProperty(SuppressPollInstrumentErrors = true)]
		ISSMSFetchReadMeasure ISSMSFetchRead.Measure
		{
			get
			{
				ISSMSFetchReadMeasure returnValue__;
				using (AcquireLock())
				{
					CheckDisposed();

					// return value
					returnValue__ = this;
					return returnValue__;
				}
			}
		}
		/// <summary>
		/// Read multiple elements and converts to a string.
		/// </summary>
		/// <param name="elements">The elements.</param>
		/// <returns>The value of the specified elements.</returns>
        [ZennoVex.Nimbus.DriverMethod]
        string ISSMSFetchRead.MultipleElements(Elements[] elements)
        {
            using (AcquireLock())
            {
                CheckDisposed();
			    if (elements == null) throw new ArgumentNullException("elements");

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }
                string returnValue__;

                // set element collection
                string data = "";
                for (int i = 0; i < elements.Length; i++)
                {
                    string pair = String.Join(",", new object[] { elements[i].DataSource, elements[i].Module });
                    data = data + pair + ",";
                }
                // As in the Elements setter, this strips the trailing comma. An empty array makes
                // Remove throw ArgumentOutOfRangeException before the READ? command is sent.
                data = data.Remove(data.Length - 1, 1);

                // start instrument I/O
                this.IO.FormattedIO.PrintfAndFlush(":READ? %s;\n", data);

                // acquire parameter
                string r__;
                // %s stops at the first white space, so only the leading whitespace-free token of
                // the reply is returned. %*t discards the remainder through the terminator.
                this.IO.FormattedIO.Scanf<string>("%s%*t", out r__);

                returnValue__ = r__;

                PollInstrumentErrors();

                // return value
                return returnValue__;
            }
		}
		/// <summary>
		/// Gets the relative value of the DC component of the signals or the data input at the specified source or measure module.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <returns>The value of the parameter measured by the specified module.</returns>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSFetchReadMeasure.RelativeDC(int module)
        {
            double returnValue__;

            using (AcquireLock())
            {
                CheckDisposed();

                // Relative readings have no simulation either and throw before any I/O.
                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }
                // start instrument I/O
                this.IO.FormattedIO.PrintfAndFlush(":READ:SENS%d:DC:REL?;\n", module);

                // acquire parameter
                double r__;															
                this.IO.FormattedIO.Scanf<Double>("%f%*t", out r__);

                returnValue__ = r__;

                PollInstrumentErrors();

                // return value
                return returnValue__;
            }
        }

		/// <summary>
		/// Gets the relative value of the RMS component of the signals or the data input at the specified source or measure module.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <returns>The value of the parameter measured by the specified module.</returns>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSFetchReadMeasure.RelativeRMS(int module)
        {
            double returnValue__;

            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }
                // start instrument I/O
                this.IO.FormattedIO.PrintfAndFlush(":READ:SENS%d:RMS:REL?;\n", module);

                // acquire parameter
                double r__;															
                this.IO.FormattedIO.Scanf<Double>("%f%*t", out r__);

                returnValue__ = r__;

                PollInstrumentErrors();

                // return value
                return returnValue__;
            }
        }

		/// <summary>
		/// Gets the value of the DC component of the signals or the data input at the specified source or measure module.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <returns>The value of the parameter measured by the specified module.</returns>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSFetchReadMeasure.DC(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }
                double returnValue__;

                // start instrument I/O
                this.IO.FormattedIO.PrintfAndFlush(":READ:SENS%d:DC?;\n", module);

                // acquire parameter
                double r__;
                this.IO.FormattedIO.Scanf<Double>("%f%*t", out r__);

                returnValue__ = r__;

                PollInstrumentErrors();

                // return value
                return returnValue__;
            }
        }

		/// <summary>
		/// Gets the negative peak value of the signals or the data input at the specified source or measure module.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <returns>The value of the parameter measured by the specified module.</returns>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSFetchReadMeasure.NegativePeak(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }
                double returnValue__;

                // start instrument I/O
                this.IO.FormattedIO.PrintfAndFlush(":READ:SENS%d:NPE?;\n", module);

                // acquire parameter
                double r__;
                this.IO.FormattedIO.Scanf<Double>("%f%*t", out r__);

                returnValue__ = r__;

                PollInstrumentErrors();

                // return value
                return returnValue__;
            }
        }

		/// <summary>
		/// Gets the peak-to-peak value of the signals or the data input at the specified source or measure module.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <returns>The value of the parameter measured by the specified module.</returns>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSFetchReadMeasure.PeakToPeak(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }
                double returnValue__;

                // start instrument I/O
                this.IO.FormattedIO.PrintfAndFlush(":READ:SENS%d:PTP?;\n", module);

                // acquire parameter
                double r__;
                this.IO.FormattedIO.Scanf<Double>("%f%*t", out r__);

                returnValue__ = r__;

                PollInstrumentErrors();

                // return value
                return returnValue__;
            }
        }

		/// <summary>
		/// Gets the positive peak value of the signals or the data input at the specified source or measure module.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <returns>The value of the parameter measured by the specified module.</returns>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSFetchReadMeasure.PositivePeak(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }
                double returnValue__;

                // start instrument I/O
                this.IO.FormattedIO.PrintfAndFlush(":READ:SENS%d:PPE?;\n", module);

                // acquire parameter
                double r__;
                this.IO.FormattedIO.Scanf<Double>("%f%*t", out r__);

                returnValue__ = r__;

                PollInstrumentErrors();

                // return value
                return returnValue__;
            }
        }

		/// <summary>
		/// Gets the value of the RMS component of the signals or the data input at the specified source or measure module.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <returns>The value of the parameter measured by the specified module.</returns>
        [ZennoVex.Nimbus.DriverMethod]
        double ISSMSFetchReadMeasure.RMS(int module)
        {
            using (AcquireLock())
            {
                CheckDisposed();

                if (Session.InitOptions.SimulationEnabled)
                {
                    throw new NotImplementedException();
                }
                double returnValue__;

                // start instrument I/O
                this.IO.FormattedIO.PrintfAndFlush(":READ:SENS%d:RMS?;\n", module);

                // acquire parameter
                double r__;
                this.IO.FormattedIO.Scanf<Double>("%f%*t", out r__);

                returnValue__ = r__;

                PollInstrumentErrors();

                // return value
                return returnValue__;
            }
        }
    }
}
