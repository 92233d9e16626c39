using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AlvaZo.SSMS;
using Ivi.Driver;
using Xunit;
using SsmsDriver = AlvaZo.SSMS.SSMS;

namespace AlvaZo.Tests
{
	/// <summary>
	/// The SSMS jobs S1-S6 and S14-S16, each through the driver as a caller uses it, against the
	/// instrument stand-in; then the rules and error paths those jobs rest on.
	/// </summary>
	public class SsmsTests
	{
		/// <summary>
		/// Instrument status is polled after each call, so a queued instrument error throws from
		/// the next driver call.
		/// </summary>
		const string Options = "QueryInstrumentStatus=true";
		/// <summary>
		/// Nothing listens on this port; only simulated drivers use it.
		/// </summary>
		const string Nowhere = "TCPIP0::127.0.0.1::1::SOCKET";

		static SsmsDriver Open(InstrumentStandIn.ScpiInstrument inst, string options = Options)
		{
			// Identity check on, reset off.
			return new SsmsDriver(StandIn.Resource(inst), true, false, options);
		}

		/// <summary>Sends one query through DirectIO and returns its reply line.</summary>
		static string Ask(ISSMS ssms, string query)
		{
			var io = ssms.System.DirectIO;
			// The newline ends the command; ReadLine returns the reply without its terminator.
			io.PrintfAndFlush(query + "\n");
			return io.ReadLine();
		}

		#region Jobs

		[Fact]
		public void S1_OpenIdentifyClose()
		{
			using var inst = StandIn.Start(StandIn.SsmsIdentity);
			var resource = StandIn.Resource(inst);

			using (var driver = new SsmsDriver(resource, true, false))
			{
				IIviDriver ivi = driver;
				Assert.Equal("AlvaZo", ivi.Identity.InstrumentManufacturer);
				Assert.Equal("SSMS", ivi.Identity.InstrumentModel);
				Assert.Equal("3.4.5", ivi.Identity.InstrumentFirmwareRevision);
				// Without a timeout argument, the I/O timeout is 5000 ms.
				Assert.Equal(5000, ((ISSMS)driver).System.IOTimeout.TotalMilliseconds);
			}
			using (var driver = new SsmsDriver(resource, true, false, Options))
				Assert.True(((IIviDriver)driver).DriverOperation.QueryInstrumentStatus);
			// This overload takes a lock type and an empty access key before the options.
			using (var driver = new SsmsDriver(resource, true, false, LockType.None, "", Options))
				Assert.True(((IIviDriver)driver).DriverOperation.QueryInstrumentStatus);
			// The last argument is the I/O timeout in milliseconds; the volume set here is what
			// the reset-opened driver below must clear.
			using (var driver = new SsmsDriver(resource, true, false, Options, 7250))
			{
				Assert.Equal(7250, ((ISSMS)driver).System.IOTimeout.TotalMilliseconds);
				((ISSMS)driver).System.Beeper.Volume = 8;
			}
			// reset=true clears what the instrument held.
			using (var driver = new SsmsDriver(resource, true, true, "QueryInstrumentStatus=false"))
				Assert.Equal("", Ask(driver, ":SYST:BEEP:VOL?"));

			// Another model is refused with idQuery, and accepted without it.
			using var other = StandIn.Start(StandIn.FastHallIdentity);
			// With the identity check on, another model's identity throws IdQueryFailedException.
			Assert.Throws<IdQueryFailedException>(() => new SsmsDriver(StandIn.Resource(other), true, false, Options));
			using (var driver = new SsmsDriver(StandIn.Resource(other), false, false, Options))
				Assert.Equal("FastHall", ((IIviDriver)driver).Identity.InstrumentModel);

			// Not in a using block, because Close itself is under test.
			var closed = Open(inst);
			ISSMS ssms = closed;
			ssms.System.Beeper.Volume = 2;
			closed.Close();
			// After Close, both property getters and Utility calls throw ObjectDisposedException.
			Assert.Throws<ObjectDisposedException>(() => ssms.System.Beeper.Volume);
			Assert.Throws<ObjectDisposedException>(() => closed.Utility.Reset());
		}

		[Fact]
		public void S2_UtilityAndDriverOperation()
		{
			using var inst = StandIn.Start(StandIn.SsmsIdentity, "*TST?", "3,\"Relay K4, stuck\"");
			var resource = StandIn.Resource(inst);
			// DriverSetup takes the rest of the option string, commas included, so Model and Trace
			// are not read as separate options.
			using var driver = new SsmsDriver(resource, true, false, "QueryInstrumentStatus=true, Cache=false, DriverSetup=Model=SSMS, Trace=1");
			IIviDriver ivi = driver;
			ISSMS ssms = driver;

			var op = ivi.DriverOperation;
			Assert.True(op.QueryInstrumentStatus);
			Assert.False(op.Cache);
			// Options not given keep their defaults: range checking on, simulation off.
			Assert.True(op.RangeCheck);
			Assert.False(op.Simulate);
			Assert.Equal("Model=SSMS, Trace=1", op.DriverSetup);
			Assert.Equal(resource, op.IOResourceDescriptor);
			op.QueryInstrumentStatus = false;
			Assert.False(op.QueryInstrumentStatus);

			// The *TST? reply gives the code before the first comma and the message with its
			// quotes removed, keeping the comma inside it.
			var test = ivi.Utility.SelfTest();
			Assert.Equal(3, test.Code);
			Assert.Equal("Relay K4, stuck", test.Message);

			// An empty error queue reads as code 0.
			Assert.Equal(0, ivi.Utility.ErrorQuery().Code);
			// Ask goes through DirectIO, so the planted error stays queued for ErrorQuery.
			Ask(ssms, ":NO:SUCH?");
			var error = ivi.Utility.ErrorQuery();
			Assert.Equal(-113, error.Code);
			Assert.Equal("Undefined header", error.Message);

			ssms.System.Beeper.Volume = 4;
			ivi.Utility.Reset();
			Assert.Equal("", Ask(ssms, ":SYST:BEEP:VOL?"));
			ssms.System.Beeper.Volume = 5;
			ivi.Utility.ResetWithDefaults();
			Assert.Equal("", Ask(ssms, ":SYST:BEEP:VOL?"));

			// While this thread holds the lock, another thread's call waits for it, and a lock
			// asked for with a time limit gives up.
			var utility = ivi.Utility;
			Task other;
			// The lock is held by the test thread until this block ends.
			using (utility.Lock())
			{
				other = Task.Run(() => ssms.System.Beeper.Volume = 6);
				// The 100 ms lock gives up; Task.Run wraps the TimeoutException, so it is found as
				// the inner exception.
				var limited = Task.Run(() => utility.Lock(PrecisionTimeSpan.FromMilliseconds(100)).Dispose());
				Assert.True(SpinWait.SpinUntil(() => limited.IsCompleted, 5000));
				Assert.IsType<TimeoutException>(limited.Exception?.InnerException);
				// The timed-out lock has finished, yet the setter is still waiting for the held
				// lock.
				Assert.False(other.IsCompleted);
			}
			// Releasing the lock lets the waiting setter finish without an exception.
			Assert.True(SpinWait.SpinUntil(() => other.IsCompleted, 5000));
			Assert.Null(other.Exception);
			Assert.Equal(6, ssms.System.Beeper.Volume);
		}

		[Fact]
		public void S3_Ieee488AndStatusRegisters()
		{
			using var inst = StandIn.Start(StandIn.SsmsIdentity,
				"*ESR?", "68",
				"*STB?", "20",
				":STAT:OPER:COND?", "1024",
				":STAT:OPER?", "256",
				":STAT:QUES:COND?", "2",
				":STAT:QUES?", "48");
			using var driver = Open(inst);
			ISSMS ssms = driver;

			// An error left in the queue would make CLS's own poll throw.
			Ask(ssms, ":NO:SUCH?");
			// CLS empties the queue holding the planted error.
			ssms.CLS();
			ssms.WAI();

			ssms.ESE = 36;
			ssms.SRE = 17;
			Assert.Equal(36, ssms.ESE);
			Assert.Equal(17, ssms.SRE);
			Assert.Equal(68, ssms.ESR);
			Assert.Equal(20, ssms.STB);
			// Status.STB reads the same register as STB on the driver.
			Assert.Equal(20, ssms.Status.STB);

			var operation = ssms.Status.Operation;
			operation.Enable = 512;
			operation.Questionable.Enable = 8;
			Assert.Equal(512, operation.Enable);
			Assert.Equal(8, operation.Questionable.Enable);
			Assert.Equal(1024, operation.Condition);
			Assert.Equal(256, operation.Event);
			Assert.Equal(2, operation.Questionable.Condition);
			Assert.Equal(48, operation.Questionable.Event);
			operation.Preset();
			// Zero queued errors shows that nothing the preceding calls sent was refused.
			Assert.Equal(0, ssms.System.Error.Count);
		}

		[Fact]
		public void S4_SystemSettings()
		{
			// Some keys lack the leading colon; those queries are matched exactly as the driver
			// sends them.
			using var inst = StandIn.Start(StandIn.SsmsIdentity,
				":SYST:VERS?", "1999",
				"SYST:LFR?", "50",
				"SYST:LFR:ERR?", "1",
				"SYST:LFR:DET?", "60",
				"CAL:SNUM?", "LS 52x-0042",
				":CAL:DATE?", "2021,4,7,13,25,50",
				":CAL:TEMP?", "23.5",
				":CAL:SCAL:DATE?", "2022,11,30,8,5,9",
				"CAL:SCAL:TEMP?", "24.25");
			using var driver = Open(inst);
			var system = ((ISSMS)driver).System;

			system.Autodatetime = false;
			system.FrontPanelLock = true;
			Assert.False(system.Autodatetime);
			Assert.True(system.FrontPanelLock);

			// An offset of 330 minutes is not a whole hour, so the minutes of the offset must
			// survive.
			var when = new DateTimeOffset(2024, 3, 5, 17, 8, 9, TimeSpan.FromMinutes(330));
			system.LSDateTime = when;
			var read = system.LSDateTime;
			Assert.Equal(when.DateTime, read.DateTime);
			Assert.Equal(when.Offset, read.Offset);

			Assert.Equal(1999, system.SCPIVersion);
			Assert.Equal(50, system.GetLineFrequency());
			// The line frequency error reply "1" maps to true.
			Assert.True(system.LineFrequencyError());
			Assert.Equal(60, system.GetDetectedStartupLineFrequency());
			Assert.Equal("LS 52x-0042", system.GetSerialNumber());
			Assert.Equal(new DateTime(2021, 4, 7, 13, 25, 50), system.GetCalibDate().DateTime);
			Assert.Equal(23.5, system.GetCalibTemperature());
			Assert.Equal(new DateTime(2022, 11, 30, 8, 5, 9), system.GetSelfCalibDate().DateTime);
			Assert.Equal(24.25, system.GetSelfCalibTemperature());

			system.Beeper.Volume = 3;
			Assert.Equal(3, system.Beeper.Volume);
			system.IOTimeout = PrecisionTimeSpan.FromMilliseconds(4321);
			Assert.Equal(4321, system.IOTimeout.TotalMilliseconds);

			system.Preset();
			system.FactoryReset(true);
			// Preset and factory reset leave the volume unset, so it reads empty.
			Assert.Equal("", Ask(driver, ":SYST:BEEP:VOL?"));
		}

		[Fact]
		public void S5_ErrorQueue()
		{
			using var inst = StandIn.Start(StandIn.SsmsIdentity);
			// Polling off, so planted errors stay queued instead of throwing.
			using var driver = Open(inst, "QueryInstrumentStatus=false");
			var error = ((ISSMS)driver).System.Error;

			Assert.Equal(0, error.Count);
			Ask(driver, ":NO:SUCH?");
			Ask(driver, ":NOR:THIS?");
			Assert.Equal(2, error.Count);
			// All returns every queued entry joined by commas and empties the queue.
			Assert.Equal("-113,\"Undefined header\",-113,\"Undefined header\"", error.All);
			Assert.Equal(0, error.Count);

			Ask(driver, ":NO:SUCH?");
			Assert.Equal("-113,\"Undefined header\"", error.Next);
			// Next on an empty queue reads the "No error" entry with code 0.
			Assert.Equal("0,\"No error\"", error.Next);

			Ask(driver, ":NO:SUCH?");
			error.Clear();
			Assert.Equal(0, error.Count);
		}

		[Fact]
		public void S6_DirectIO()
		{
			using var inst = StandIn.Start(StandIn.SsmsIdentity);
			using var driver = Open(inst);
			var system = ((ISSMS)driver).System;

			Assert.Equal(StandIn.SsmsIdentity, Ask(driver, "*IDN?"));

			system.WriteString(":SENS2:NAME probe-a\n");
			system.WriteString(":SENS2:NAME?\n");
			// ReadString keeps the reply's newline, unlike Ask.
			Assert.Equal("probe-a\n", system.ReadString());

			// Two commands in one write, separated by a newline; ReadBytes returns the reply with
			// its newline.
			system.WriteBytes(Encoding.ASCII.GetBytes(":SOUR1:NAME coil\n:SOUR1:NAME?\n"));
			Assert.Equal(Encoding.ASCII.GetBytes("coil\n"), system.ReadBytes());
		}

		[Fact]
		public void S14_MonitorAndReferenceOutputs()
		{
			// The monitor scale is read-only and comes from the reply table.
			using var inst = StandIn.Start(StandIn.SsmsIdentity, ":OUTP:MON:SCAL?", "0.125");
			using var driver = Open(inst);
			ISSMS ssms = driver;
			var monitor = ssms.Output.Monitor;
			var reference = ssms.Output.Reference;

			// Monitor and reference states are set to opposite values, so a shared header would
			// show.
			monitor.State = false;
			reference.State = true;
			monitor.Mode = MonitorOutMode.M2;
			monitor.MLevel = 2.75;
			reference.Source = RefOutSource.S2;
			ssms.Input.Reference.Edge = EdgePolarity.Falling;

			Assert.False(monitor.State);
			Assert.True(reference.State);
			Assert.Equal(MonitorOutMode.M2, monitor.Mode);
			Assert.Equal(2.75, monitor.MLevel);
			Assert.Equal(0.125, monitor.GetOutputMonitorScale());
			Assert.Equal(RefOutSource.S2, reference.Source);
			Assert.Equal(EdgePolarity.Falling, ssms.Input.Reference.Edge);
		}

		[Fact]
		public void S15_DigitalIO()
		{
			// The digital input is read-only and comes from the reply table.
			using var inst = StandIn.Start(StandIn.SsmsIdentity, ":DIG:IDAT?", "9");
			using var driver = Open(inst);
			ISSMS ssms = driver;

			ssms.Digital.Output.OutputSetting = 5;
			Assert.Equal(5, ssms.Digital.Output.OutputSetting);
			Assert.Equal(9, ssms.Digital.Input.InputSetting);
		}

		[Fact]
		public void S16_Simulation()
		{
			// Nothing listens on the resource; the ioTimeOut constructor must not need a session.
			using var driver = new SsmsDriver(Nowhere, true, false, "Simulate=true, QueryInstrumentStatus=true", 3000);
			ISSMS ssms = driver;

			// A simulated driver reports zero source channels.
			Assert.Equal(0, ssms.Source.NumOfChannels);

			// Simulated defaults: auto date and time on, monitor mode M1, level 0.
			Assert.True(ssms.System.Autodatetime);
			Assert.Equal(MonitorOutMode.M1, ssms.Output.Monitor.Mode);
			Assert.Equal(0.0, ssms.Output.Monitor.MLevel);
			ssms.System.Autodatetime = false;
			ssms.Output.Monitor.Mode = MonitorOutMode.M2;
			ssms.Output.Monitor.MLevel = 1.5;
			Assert.False(ssms.System.Autodatetime);
			Assert.Equal(MonitorOutMode.M2, ssms.Output.Monitor.Mode);
			Assert.Equal(1.5, ssms.Output.Monitor.MLevel);
			// A reset forgets the values set, back to the defaults.
			((IIviDriver)driver).Utility.Reset();
			Assert.True(ssms.System.Autodatetime);

			// Module getters are not implemented in simulation, and DirectIO is not supported
			// there.
			Assert.Throws<NotImplementedException>(() => ssms.Source.GetFrequency(1));
			Assert.Throws<NotSupportedException>(() => ssms.System.DirectIO);
		}

		#endregion

		#region Rules and error paths

		[Fact]
		public void InstrumentError_SurfacesWithItsCodeOnlyWhenQueryInstrumentStatusIsOn()
		{
			using var inst = StandIn.Start(StandIn.SsmsIdentity);
			using var driver = Open(inst);
			ISSMS ssms = driver;

			Ask(ssms, ":NO:SUCH?");
			// With polling on, an unrelated setter throws the queued error with its code and
			// message.
			var e = Assert.Throws<InstrumentStatusException>(() => ssms.ESE = 1);
			Assert.Equal(-113, e.Code);
			Assert.Equal("Undefined header", e.Message);

			((IIviDriver)driver).DriverOperation.QueryInstrumentStatus = false;
			Ask(ssms, ":NO:SUCH?");
			// With polling off, the setter succeeds and the error stays queued.
			ssms.ESE = 1;
			Assert.Equal(1, ssms.System.Error.Count);
		}

		[Fact]
		public void LSDateTime_NegativeHalfHourOffsetRoundTrips()
		{
			using var inst = StandIn.Start(StandIn.SsmsIdentity);
			using var driver = Open(inst);
			var system = ((ISSMS)driver).System;

			// Offsets of -210 and -30 minutes; for -30 the sign must be kept although the hour
			// part is zero.
			foreach (var minutes in new[] { -210, -30 })
			{
				var when = new DateTimeOffset(2023, 12, 31, 23, 59, 58, TimeSpan.FromMinutes(minutes));
				system.LSDateTime = when;
				var read = system.LSDateTime;
				Assert.Equal(when.DateTime, read.DateTime);
				Assert.Equal(TimeSpan.FromMinutes(minutes), read.Offset);
			}
		}

		[Fact]
		public void Simulation_SameNamedMembersOfOtherInterfacesKeepTheirOwnValues()
		{
			// Simulated, with the identity check off.
			using var driver = new SsmsDriver(Nowhere, false, false, "Simulate=true");
			ISSMS ssms = driver;

			ssms.Output.Monitor.State = false;
			// Reference.State keeps its default of true after Monitor.State is set to false.
			Assert.True(ssms.Output.Reference.State);

			ssms.Status.Operation.Enable = 12;
			// Each Enable keeps its own simulated value: 0 for Questionable while Operation holds
			// 12.
			Assert.Equal(0, ssms.Status.Operation.Questionable.Enable);
			ssms.Status.Operation.Questionable.Enable = 34;
			Assert.Equal(12, ssms.Status.Operation.Enable);
		}

		#endregion
	}
}
