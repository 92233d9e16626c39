using System;
using System.Globalization;
using System.Reflection;
using Ivi.Driver;

namespace ZennoVex.Nimbus
{
	/// <summary>
	/// The runtime's default implementations that a driver hands its IVI members on to.
	/// </summary>
	public sealed class DefaultImplementation
	{
		internal DefaultImplementation(Driver driver)
		{
			Inherent = new Inherent(driver);
		}

		/// <summary>
		/// The IVI inherent capabilities: identity, operation options and utility functions.
		/// </summary>
		public Inherent Inherent { get; }
	}

	/// <summary>
	/// The IVI inherent capabilities of a driver, answered from its options, its assembly and
	/// the instrument's *IDN?, :SYST:ERR? and *TST? replies.
	/// </summary>
	public sealed class Inherent
	{
		readonly Driver driver;
		string[] idn;

		internal Inherent(Driver driver)
		{
			this.driver = driver;
		}

		InitOptions Options => driver.Session.InitOptions;

		#region Interfaces
		public IIviDriverOperation DriverOperation => (IIviDriverOperation)driver;
		public IIviDriverIdentity Identity => (IIviDriverIdentity)driver;
		public IIviDriverUtility Utility => (IIviDriverUtility)driver;
		#endregion

		#region Identity
		/// <summary>The driver's name, which is also the instrument model it supports.</summary>
		public string Identifier => driver.GetType().Name;

		public string Vendor => Assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company ?? string.Empty;
		public string Description => Assembly.GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description ?? string.Empty;
		public string Revision => Assembly.GetName().Version.ToString();
		public int SpecificationMajorVersion => 0;
		public int SpecificationMinorVersion => 0;

		Assembly Assembly => driver.GetType().Assembly;

		public string[] GetSupportedInstrumentModels() => new[] { Identifier };
		public string[] GetGroupCapabilities() => new string[0];

		public string InstrumentManufacturer => InstrumentIdentity(0);
		public string InstrumentModel => InstrumentIdentity(1);
		public string InstrumentFirmwareRevision => InstrumentIdentity(3);

		/// <summary>
		/// A field of the instrument's "manufacturer,model,serial,firmware" identity, asked once
		/// per session. While simulating there is no instrument and the fields are empty.
		/// </summary>
		string InstrumentIdentity(int field)
		{
			if (driver.IO == null)
				return string.Empty;
			if (idn == null)
			{
				using (driver.AcquireLock())
				{
					driver.IO.FormattedIO.PrintfAndFlush("*IDN?\n");
					idn = driver.IO.FormattedIO.ReadLine().Split(',');
				}
			}
			return field < idn.Length ? idn[field].Trim() : string.Empty;
		}
		#endregion

		#region Operation
		public string LogicalName => string.Empty;
		public string IOResourceDescriptor => driver.ResourceName;
		public string DriverSetup => Options.DriverSetup;

		public bool Cache
		{
			get => Options.CacheEnabled;
			set => Options.CacheEnabled = value;
		}

		public bool QueryInstrumentStatus
		{
			get => Options.QueryInstrumentStatusEnabled;
			set => Options.QueryInstrumentStatusEnabled = value;
		}

		public bool RangeCheck
		{
			get => Options.RangeCheckEnabled;
			set => Options.RangeCheckEnabled = value;
		}

		public bool Simulate
		{
			get => Options.SimulationEnabled;
			set => Options.SimulationEnabled = value;
		}

		/// <summary>The drivers make no interchangeability checks, so there is nothing to reset.</summary>
		public void ResetInterchangeCheck()
		{
		}

		public void InvalidateAllAttributes()
		{
			driver.ClearCache();
		}
		#endregion

		#region Utility
		/// <summary>
		/// Reads the next entry of the instrument's error queue, "code,\"message\"".
		/// </summary>
		public ErrorQueryResult ErrorQuery()
		{
			if (driver.IO == null)
				return new ErrorQueryResult(0, string.Empty);
			driver.IO.FormattedIO.PrintfAndFlush(":SYST:ERR?\n");
			var reply = CodeAndMessage(driver.IO.FormattedIO.ReadLine());
			return new ErrorQueryResult(reply.Item1, reply.Item2);
		}

		/// <summary>
		/// Runs the instrument's self-test; its reply is a code, optionally followed by a message.
		/// </summary>
		public SelfTestResult SelfTest()
		{
			if (driver.IO == null)
				return new SelfTestResult(0, string.Empty);
			driver.IO.FormattedIO.PrintfAndFlush("*TST?\n");
			var reply = CodeAndMessage(driver.IO.FormattedIO.ReadLine());
			return new SelfTestResult(reply.Item1, reply.Item2);
		}

		static Tuple<int, string> CodeAndMessage(string reply)
		{
			int comma = reply.IndexOf(',');
			var code = comma < 0 ? reply : reply.Substring(0, comma);
			var message = comma < 0 ? string.Empty : reply.Substring(comma + 1).Trim().Trim('"');
			return Tuple.Create(int.Parse(code.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture), message);
		}

		/// <summary>
		/// Resets the instrument and forgets the cached values.
		/// </summary>
		public void Reset()
		{
			driver.ClearCache();
			if (driver.IO == null)
				return;
			driver.IO.FormattedIO.PrintfAndFlush("*RST;*OPC?\n");
			driver.IO.FormattedIO.ReadLine();
		}

		/// <summary>The drivers have no user-defined defaults, so this is a plain reset.</summary>
		public void ResetWithDefaults()
		{
			Reset();
		}

		/// <summary>
		/// Disables the driver: the I/O session is released and the driver refuses every later call.
		/// </summary>
		public void Disable()
		{
			driver.CloseSession();
		}

		public IIviDriverLock Lock()
		{
			return driver.AcquireLock();
		}

		public IIviDriverLock Lock(PrecisionTimeSpan maxTime)
		{
			return driver.AcquireLock(maxTime);
		}

		/// <summary>
		/// Closes the I/O session; the driver refuses every later call.
		/// </summary>
		public void Close()
		{
			driver.CloseSession();
		}
		#endregion
	}
}
