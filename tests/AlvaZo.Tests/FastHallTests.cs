/*
 * Tests of opening, identity, option parsing, locking, the status and error queues, direct and
 * analog I/O, and simulation, plus the FH helpers that the measurement tests share. Most tests
 * start a ScpiInstrument with a table of fixed query replies and open the driver on it through
 * FH.Open. A setting the driver writes is read back as written until a reset makes the table's
 * value answer again, which is what FH.Sent and the reset checks rely on. The serial test bridges
 * a pseudo-terminal to the same TCP instrument with socat.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using AlvaZo.FastHall;
using FastHallDriver = AlvaZo.FastHall.FastHall;
using InstrumentStandIn;
using Ivi.Driver;
using Xunit;

namespace AlvaZo.Tests
{
	/// <summary>What the FastHall tests share: opening a driver and reading back what reached the stand-in.</summary>
	static class FH
	{
		/// <summary>Opens a FastHall driver on the stand-in, as a caller does.</summary>
		public static FastHallDriver Open(ScpiInstrument instrument, string options = "QueryInstrumentStatus=true")
		{
			// The second argument turns the identity check on and the third leaves reset off, as
			// the IdQuery and F2 tests show.
			return new FastHallDriver(StandIn.Resource(instrument), true, false, options);
		}

		/// <summary>What the stand-in holds for a command header, i.e. the arguments the driver last sent with it.</summary>
		public static string Sent(IFastHall fh, string header)
		{
			// Appending ? to a header asks for what the instrument last received under it;
			// ReadLine returns that without the line end.
			fh.System.DirectIO.PrintfAndFlush(header + "?\n");
			return fh.System.DirectIO.ReadLine();
		}

		/// <summary>Makes the stand-in queue one -113 error, through direct I/O so that no driver call polls it.</summary>
		public static void QueueError(IFastHall fh)
		{
			// The header is unknown, so the instrument queues the undefined-header error; reading
			// the answer keeps it from being taken as the reply to a later query.
			fh.System.WriteString(":SYST:NOSUCH?\n");
			fh.System.ReadString();
		}

		/// <summary>
		/// A comma-separated result reply of <paramref name="count"/> fields where field i reads "i.5" (plus
		/// <paramref name="offset"/>), so a field taken from the wrong position shows; <paramref name="overrides"/>
		/// ("2=CURR 8=8") puts tokens and integers where the parse code wants them.
		/// </summary>
		public static string Line(int count, string overrides = "", int offset = 0)
		{
			// Field i reads (i + offset).5, so Line(3, offset: 100) is 100.5,101.5,102.5.
			string[] fields = Enumerable.Range(0, count).Select(i => (i + offset) + ".5").ToArray();
			// Each override is split at its first '=', so its value may itself hold '='; an index
			// at or past count throws.
			foreach (string pair in overrides.Split(' ', StringSplitOptions.RemoveEmptyEntries))
				fields[int.Parse(pair.Substring(0, pair.IndexOf('=')))] = pair.Substring(pair.IndexOf('=') + 1);
			return string.Join(",", fields);
		}
	}

	public class FastHallTests
	{
		/// <summary>
		/// Only tests that open with Simulate=true use this resource name.
		/// </summary>
		const string Nowhere = "TCPIP0::127.0.0.1::1::SOCKET";

		[Fact]
		public void F1_OpensIdentifiesAndClosesOverTcp()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity);
			IFastHall fh = FH.Open(inst);
			// The manufacturer, model and firmware come from the instrument's identity reply;
			// Revision must equal the driver assembly's version.
			IIviDriverIdentity id = fh.Identity;
			Assert.Equal("AlvaZo", id.InstrumentManufacturer);
			Assert.Equal("FastHall", id.InstrumentModel);
			Assert.Equal("2.1.0", id.InstrumentFirmwareRevision);
			Assert.Equal("FastHall", id.Identifier);
			Assert.Equal(new[] { "FastHall" }, id.GetSupportedInstrumentModels());
			IIviComponentIdentity component = id;
			Assert.Equal("AlvaZo", component.Vendor);
			Assert.Contains("FastHall", component.Description);
			Assert.Equal(typeof(FastHallDriver).Assembly.GetName().Version.ToString(), component.Revision);

			// After Close, both a subsystem and the identity are expected to throw
			// ObjectDisposedException.
			fh.Close();
			Assert.Throws<ObjectDisposedException>(() => fh.System.Beeper.Volume);
			Assert.Throws<ObjectDisposedException>(() => fh.Identity.InstrumentModel);
		}

		[Fact]
		public void F1_OpensIdentifiesAndClosesOverSerial()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity);
			string link = Path.Combine(Path.GetTempPath(), "fasthall-pty-" + Guid.NewGuid().ToString("N"));
			using Process socat = Process.Start("socat", $"pty,raw,echo=0,link={link} tcp:127.0.0.1:{inst.Port}");
			try
			{
				// socat needs time to create the link; the loop waits at most 100 × 50 ms, about
				// five seconds.
				for (int i = 0; i < 100 && !File.Exists(link); i++)
					Thread.Sleep(50);
				// GlobalResourceManager turns ASRL, the link path and ::INSTR into a SerialSession
				// on that device.
				IFastHall fh = new FastHallDriver("ASRL" + link + "::INSTR", true, false, "QueryInstrumentStatus=true");
				Assert.Equal("FastHall", fh.Identity.InstrumentModel);
				// SerialBuild's settings are on the port while the driver holds it.
				using (Process stty = Process.Start(new ProcessStartInfo("stty", $"-F {link} -a") { RedirectStandardOutput = true }))
				{
					string settings = stty.StandardOutput.ReadToEnd();
					Assert.Contains("speed 921600 baud", settings);
					// SerialSession maps RtsCts to Handshake.RequestToSend, which stty reports as
					// crtscts.
					Assert.Contains(" crtscts", settings);
				}
				fh.Close();
			}
			finally
			{
				socat.Kill();
				socat.WaitForExit();
				File.Delete(link); // a killed socat leaves its link behind
			}
		}

		[Fact]
		public void IdQueryRefusesAnotherModelButOpensItWithoutIdQuery()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.SsmsIdentity);
			// With the identity check on, a different model fails construction; with it off, the
			// same instrument opens and reports its own model.
			Assert.Throws<IdQueryFailedException>(() => new FastHallDriver(StandIn.Resource(inst), true, false));
			using IFastHall fh = new FastHallDriver(StandIn.Resource(inst), false, false);
			Assert.Equal("SSMS", fh.Identity.InstrumentModel);
		}

		[Fact]
		public void F2_UtilityAndDriverOperation()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity,
				":SYST:BEEP:VOL?", "7", "*TST?", "0,\"Self-test passed\"");
			using IFastHall fh = FH.Open(inst, "Cache=false, RangeCheck=0, QueryInstrumentStatus=true, DriverSetup=Mode=Fast, Port=2");

			// The table's 7 answers only while nothing has been set, so reading 7 after setting 4
			// shows that each reset path below took effect.
			fh.System.Beeper.Volume = 4;
			fh.Utility.Reset();
			Assert.Equal(7, fh.System.Beeper.Volume);
			fh.System.Beeper.Volume = 4;
			fh.Utility.ResetWithDefaults();
			Assert.Equal(7, fh.System.Beeper.Volume);
			fh.System.Beeper.Volume = 4;
			new FastHallDriver(StandIn.Resource(inst), true, true).Dispose(); // opening with reset resets too
			Assert.Equal(7, fh.System.Beeper.Volume);
			IFastHall disabled = FH.Open(inst);
			disabled.Utility.Disable(); // releases the session: later calls are refused, closing still works
			Assert.Throws<ObjectDisposedException>(() => disabled.System.Beeper.Volume);
			disabled.Dispose();

			SelfTestResult selfTest = fh.Utility.SelfTest();
			Assert.Equal(0, selfTest.Code);
			Assert.Equal("Self-test passed", selfTest.Message);
			// The first query returns the queued -113 error, and the second finds the queue empty
			// with code 0.
			FH.QueueError(fh);
			ErrorQueryResult error = fh.Utility.ErrorQuery();
			Assert.Equal((-113, "Undefined header"), (error.Code, error.Message));
			Assert.Equal(0, fh.Utility.ErrorQuery().Code);

			IIviDriverUtility utility = fh.Utility;
			// A second thread tries to take the lock with a 100 ms wait; the result is the
			// exception it threw, or null when it got the lock and released it.
			Func<Exception> lockFromAnotherThread = () =>
			{
				Exception refused = null;
				Thread other = new Thread(() =>
				{
					try { utility.Lock(PrecisionTimeSpan.FromMilliseconds(100)).Dispose(); }
					catch (Exception e) { refused = e; }
				});
				other.Start();
				other.Join();
				return refused;
			};
			// While this thread holds the lock, the other thread times out; once the lock is
			// released, its attempt succeeds.
			using (utility.Lock())
			{
				fh.System.Beeper.Volume = 5; // the holder's own calls go through
				Assert.IsType<TimeoutException>(lockFromAnotherThread());
			}
			Assert.Null(lockFromAnotherThread());

			// RangeCheck=0 reads false, and DriverSetup takes everything after its '=' including
			// the later comma.
			IIviDriverOperation op = fh.DriverOperation;
			Assert.False(op.Cache);
			Assert.False(op.RangeCheck);
			Assert.True(op.QueryInstrumentStatus);
			Assert.False(op.Simulate);
			Assert.Equal("Mode=Fast, Port=2", op.DriverSetup);
			Assert.Equal(StandIn.Resource(inst), op.IOResourceDescriptor);
			op.Cache = true;
			Assert.True(op.Cache);
		}

		[Fact]
		public void OptionStringTakesIviDefaultsAndRefusesUnknownNamesAndValues()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity);
			// With no option string, Cache and RangeCheck are on, QueryInstrumentStatus and
			// Simulate are off, and DriverSetup is empty.
			using (IFastHall fh = new FastHallDriver(StandIn.Resource(inst), true, false))
			{
				IIviDriverOperation op = fh.DriverOperation;
				Assert.Equal((true, true, false, false, ""), (op.Cache, op.RangeCheck, op.QueryInstrumentStatus, op.Simulate, op.DriverSetup));
			}
			// Names and values match regardless of case and surrounding spaces.
			using (IFastHall fh = FH.Open(inst, " simulate = TRUE , cache=False"))
				Assert.Equal((true, false), (fh.DriverOperation.Simulate, fh.DriverOperation.Cache));
			// An unknown name, a word such as yes, and a name with no value each throw, even
			// alongside Simulate=true.
			Assert.Throws<ArgumentException>(() => FH.Open(inst, "Simulate=true, Fast=true"));
			Assert.Throws<ArgumentException>(() => FH.Open(inst, "Simulate=yes"));
			Assert.Throws<ArgumentException>(() => FH.Open(inst, "Simulate"));
		}

		[Fact]
		public void F3_Ieee488AndStatusRegisters()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity,
				"*ESR?", "36", "*STB?", "68", "*TST?", "0",
				":STAT:OPER:COND?", "256", ":STAT:OPER?", "16", ":STAT:QUES:COND?", "512", ":STAT:QUES?", "128");
			using IFastHall fh = FH.Open(inst);

			FH.QueueError(fh);
			fh.CLS(); // clears the queue before the driver polls it
			Assert.Equal(0, fh.System.Error.Count);
			fh.WAI();
			fh.ESE = 48;
			fh.SRE = 160;
			Assert.Equal((48, 160), (fh.ESE, fh.SRE));
			Assert.Equal((36, 68, 0), (fh.ESR, fh.STB, fh.TST));

			IFastHallStatusOperation operation = fh.Status.Operation;
			// 1040 is 1024 + 16 and 384 is 256 + 128; both read back as set, while Condition and
			// Event come from the table.
			operation.Enable = 1040;
			operation.Questionable.Enable = 384;
			Assert.Equal((1040, 384), (operation.Enable, operation.Questionable.Enable));
			Assert.Equal((256, 16), (operation.Condition, operation.Event));
			Assert.Equal((512, 128), (operation.Questionable.Condition, operation.Questionable.Event));
			operation.Preset();
		}

		[Fact]
		public void F4_SystemSettings()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity, ":SYST:VERS?", "1999", ":SYST:KLOC?", "0");
			using IFastHall fh = FH.Open(inst);
			IFastHallSystem system = fh.System;

			// A +5:30 offset checks a non-whole-hour offset; Offset is compared on its own because
			// DateTimeOffset equality compares only the instant.
			DateTimeOffset when = new DateTimeOffset(2024, 2, 29, 13, 45, 7, TimeSpan.FromHours(5.5));
			system.LSDateTime = when;
			Assert.Equal(when, system.LSDateTime);
			Assert.Equal(when.Offset, system.LSDateTime.Offset);
			system.Autodatetime = true;
			Assert.True(system.Autodatetime);
			system.FrontPanelLock = true;
			Assert.True(system.FrontPanelLock);
			system.Beeper.Volume = 3;
			Assert.Equal(3, system.Beeper.Volume);
			Assert.Equal(1999, system.SCPIVersion);
			system.Preset();
			system.FactoryReset(); // the stand-in forgets what was set: the lock reads the table's 0 again
			Assert.False(system.FrontPanelLock);

			// Right after opening, the timeout reads 5000 ms.
			Assert.Equal(5000, system.IOTimeout.TotalMilliseconds);
			system.IOTimeout = PrecisionTimeSpan.FromMilliseconds(300);
			Assert.Equal(300, system.IOTimeout.TotalMilliseconds);
			// With 300 ms set and nothing pending, the read must throw after about that long; the
			// 250 to 2000 ms range allows for scheduling slack.
			Stopwatch watch = Stopwatch.StartNew();
			Assert.Throws<IOTimeoutException>(() => system.ReadString()); // nothing is pending
			Assert.InRange(watch.ElapsedMilliseconds, 250, 2000);
		}

		[Fact]
		public void LSDateTimeKeepsANegativeHalfHourOffset()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity);
			using IFastHall fh = FH.Open(inst);
			// The offset goes out as hours,minutes with the sign on the hours; for -0:30 the hours
			// read -0, which keeps the sign that 0,30 would lose.
			foreach ((TimeSpan offset, string sent) in new[] { (new TimeSpan(-3, -30, 0), "-3,30"), (new TimeSpan(0, -30, 0), "-0,30") })
			{
				DateTimeOffset when = new DateTimeOffset(2023, 11, 5, 1, 2, 3, offset);
				fh.System.LSDateTime = when;
				Assert.Equal(sent, FH.Sent(fh, ":SYST:TZONE"));
				DateTimeOffset read = fh.System.LSDateTime;
				Assert.Equal(when, read);
				Assert.Equal(when.Offset, read.Offset);
			}
		}

		[Fact]
		public void F5_ErrorQueue()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity);
			using IFastHall fh = FH.Open(inst, "QueryInstrumentStatus=false");
			IFastHallSystemError error = fh.System.Error;

			FH.QueueError(fh);
			FH.QueueError(fh);
			FH.QueueError(fh);
			// Count leaves the queue intact; Next removes one entry, and All returns the other two
			// joined by a comma and empties the queue.
			Assert.Equal(3, error.Count);
			Assert.Equal("-113,\"Undefined header\"", error.Next);
			Assert.Equal("-113,\"Undefined header\",-113,\"Undefined header\"", error.All);
			Assert.Equal(0, error.Count);
			FH.QueueError(fh);
			error.Clear();
			Assert.Equal("0,\"No error\"", error.Next);
		}

		[Fact]
		public void QueryInstrumentStatusDecidesWhetherAnInstrumentErrorThrows()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity);
			using IFastHall fh = FH.Open(inst, "QueryInstrumentStatus=false");

			FH.QueueError(fh);
			// With status queries off, the setter leaves the queued error in place.
			fh.System.Beeper.Volume = 2;
			Assert.Equal(1, fh.System.Error.Count);

			fh.DriverOperation.QueryInstrumentStatus = true;
			// With them on, the setter polls the queue and throws with the -113 code and its
			// message; the volume still reads 2.
			InstrumentStatusException thrown = Assert.Throws<InstrumentStatusException>(() => fh.System.Beeper.Volume = 2);
			Assert.Equal(-113, thrown.Code);
			Assert.Equal("Undefined header", thrown.Message);
			Assert.Equal(2, fh.System.Beeper.Volume);
		}

		[Fact]
		public void F6_DirectIO()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity);
			using IFastHall fh = FH.Open(inst);
			IFastHallSystem system = fh.System;

			// ReadLine strips the line end, while ReadString and ReadBytes keep the trailing
			// newline.
			system.DirectIO.PrintfAndFlush("*IDN?\n");
			Assert.Equal(StandIn.FastHallIdentity, system.DirectIO.ReadLine());
			system.WriteString(":SYST:BEEP:VOL 6\n");
			system.WriteString(":SYST:BEEP:VOL?\n");
			Assert.Equal("6\n", system.ReadString());
			system.WriteBytes(Encoding.ASCII.GetBytes("*IDN?\n"));
			Assert.Equal(StandIn.FastHallIdentity + "\n", Encoding.ASCII.GetString(system.ReadBytes()));
			Assert.Equal(6, system.Beeper.Volume);

			Assert.Throws<ArgumentNullException>(() => system.WriteString(null));
			Assert.Throws<ArgumentNullException>(() => system.WriteBytes(null));
		}

		[Fact]
		public void F7_AnalogAndDigitalIO()
		{
			using ScpiInstrument inst = StandIn.Start(StandIn.FastHallIdentity,
				":ANAL:INP:FUNC?", "TEMPERATURE", ":ANAL:INP?", "1.25", ":ANAL:OUTP:FUNC?", "SATV", ":DIG:IDAT?", "5");
			using IFastHall fh = FH.Open(inst);

			// Word replies such as TEMPERATURE and SATV parse to the enum members of the same
			// name.
			Assert.Equal(AIFunction.TEMPERATURE, fh.Analog.Input.InputFunction);
			Assert.Equal(1.25, fh.Analog.Input.InputLevel);
			Assert.Equal(AOFunction.SATV, fh.Analog.Output.OutputFunction);
			fh.Analog.Output.OutputSetting = 2.75;
			fh.Digital.Output.OutputSetting = 9;
			Assert.Equal(2.75, fh.Analog.Output.OutputSetting);
			Assert.Equal(9, fh.Digital.Output.OutputSetting);
			Assert.Equal(5, fh.Digital.Input.InputSetting);
		}

		[Fact]
		public void F13_SimulationKeepsLastValuesAndOpensNoSession()
		{
			using IFastHall fh = new FastHallDriver(Nowhere, true, true, "Simulate=true");
			IFastHallSystem system = fh.System;
			IFastHallStatusOperation operation = fh.Status.Operation;

			// Before anything is set, the simulated getters return an empty model, zeros, false
			// and a zero-tick time at offset zero.
			Assert.Equal("", fh.Identity.InstrumentModel);
			Assert.Equal((0, 0, 0), (fh.ESE, fh.SRE, system.Beeper.Volume));
			Assert.Equal((false, false), (system.Autodatetime, system.FrontPanelLock));
			Assert.Equal(new DateTimeOffset(0, TimeSpan.Zero), system.LSDateTime);
			Assert.Equal((0.0, 0), (fh.Analog.Output.OutputSetting, fh.Digital.Output.OutputSetting));
			Assert.Equal((0, 0), (operation.Enable, operation.Questionable.Enable));

			DateTimeOffset when = new DateTimeOffset(2022, 6, 1, 8, 0, 0, TimeSpan.FromHours(-7));
			fh.ESE = 32;
			fh.SRE = 16;
			system.Beeper.Volume = 3;
			system.Autodatetime = true;
			system.FrontPanelLock = true;
			system.LSDateTime = when;
			fh.Analog.Output.OutputSetting = 1.5;
			fh.Digital.Output.OutputSetting = 6;
			operation.Enable = 1024;
			operation.Questionable.Enable = 128;
			Assert.Equal((32, 16, 3), (fh.ESE, fh.SRE, system.Beeper.Volume));
			Assert.Equal((true, true), (system.Autodatetime, system.FrontPanelLock));
			Assert.Equal(when, system.LSDateTime);
			Assert.Equal((1.5, 6), (fh.Analog.Output.OutputSetting, fh.Digital.Output.OutputSetting));
			Assert.Equal((1024, 128), (operation.Enable, operation.Questionable.Enable));

			// In simulation a measurement start throws NotImplementedException and IOTimeout
			// throws NotSupportedException.
			Assert.Throws<NotImplementedException>(() => fh.FastH.Start(ExcitationType.Curr, 1e-6, 10, 0.5));
			Assert.Throws<NotSupportedException>(() => system.IOTimeout);
		}

		[Fact]
		public void SimulatedRunningAndWaitingReadFalse()
		{
			using IFastHall fh = new FastHallDriver(Nowhere, false, false, "Simulate=true");
			Assert.False(fh.FastH.Running);
			Assert.False(fh.CCheck.Running);
			Assert.False(fh.DCHall.Running);
			Assert.False(fh.DCHall.Waiting);
			Assert.False(fh.Resistivity.Running);
			Assert.False(fh.FourWire.Running);
		}
	}
}
