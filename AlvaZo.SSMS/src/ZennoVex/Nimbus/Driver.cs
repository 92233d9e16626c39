using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using Ivi.Driver;
using Ivi.Visa;

namespace ZennoVex.Nimbus
{
	/// <summary>
	/// The base class of the instrument drivers: session, options, lock, cache and error polling.
	/// </summary>
	public abstract class Driver : IDisposable, IServiceProvider
	{
		#region Member Variables
		readonly object lockObject = new object();
		readonly Dictionary<string, object> cache = new Dictionary<string, object>();
		string resourceName;
		int ioTimeoutMilliseconds;
		bool disposed;
		#endregion

		#region Properties
		/// <summary>
		/// The I/O session to the instrument; null while simulating or after Close.
		/// </summary>
		protected internal IMessageBasedSession IO { get; private set; }

		/// <summary>
		/// The driver session with the options it was initialized with.
		/// </summary>
		protected internal DriverSession Session { get; } = new DriverSession();

		/// <summary>
		/// The runtime's implementation of the IVI inherent capabilities.
		/// </summary>
		protected DefaultImplementation DefaultImplementation { get; }
		#endregion

		protected Driver()
		{
			DefaultImplementation = new DefaultImplementation(this);
		}

		#region Events
		protected event EventHandler<WarningEventArgs> Warning;
		protected event EventHandler<CoercionEventArgs> Coercion;
		protected event EventHandler<InterchangeCheckWarningEventArgs> InterchangeCheckWarning;
		#endregion

		#region Initialization
		/// <summary>
		/// Parses the option string, opens the I/O session (unless simulating), checks the
		/// instrument's identity and resets it when asked.
		/// </summary>
		/// <param name="lockTimeout">Kept for the drivers' call; locks wait as IVI's Lock does.</param>
		/// <param name="openTimeout">Kept for the drivers' call; the VISA open has no timeout.</param>
		/// <param name="ioTimeout">The I/O timeout of the session, in milliseconds.</param>
		protected void Initialize(string resourceName, bool idQuery, bool reset, string options, LockType lockType, string accessKey, int lockTimeout, int openTimeout, int ioTimeout)
		{
			this.resourceName = resourceName;
			ioTimeoutMilliseconds = ioTimeout;
			Session.InitOptions.Parse(options);
			if (Session.InitOptions.SimulationEnabled)
				return;
			InitializeIO();
			try
			{
				if (idQuery)
				{
					var model = DefaultImplementation.Inherent.InstrumentModel;
					if (Array.IndexOf(DefaultImplementation.Inherent.GetSupportedInstrumentModels(), model) < 0)
						throw new IdQueryFailedException(string.Format("The instrument at {0} is a \"{1}\", which this driver does not support.", resourceName, model));
				}
				if (reset)
					DefaultImplementation.Inherent.Reset();
			}
			catch
			{
				CloseSession();
				throw;
			}
		}

		/// <summary>
		/// Opens the I/O session for the resource. Drivers override this to set up the link.
		/// </summary>
		protected virtual void InitializeIO()
		{
			IO = GlobalResourceManager.Open(resourceName);
			IO.TimeoutMilliseconds = ioTimeoutMilliseconds;
		}

		internal string ResourceName => resourceName;
		#endregion

		#region Lock and Disposal
		/// <summary>
		/// Takes the driver lock; the same thread may take it again while it holds it.
		/// </summary>
		protected internal IIviDriverLock AcquireLock()
		{
			Monitor.Enter(lockObject);
			return new DriverLock(lockObject);
		}

		internal IIviDriverLock AcquireLock(PrecisionTimeSpan maxTime)
		{
			if (!Monitor.TryEnter(lockObject, TimeSpan.FromMilliseconds(maxTime.TotalMilliseconds)))
				throw new TimeoutException("The driver lock could not be taken within the time given.");
			return new DriverLock(lockObject);
		}

		/// <summary>
		/// Refuses a call on a driver that has been closed.
		/// </summary>
		protected void CheckDisposed()
		{
			if (disposed)
				throw new ObjectDisposedException(GetType().FullName);
		}

		/// <summary>
		/// Closes the session and marks the driver closed.
		/// </summary>
		public void Dispose()
		{
			using (AcquireLock())
			{
				if (disposed)
					return;
				CloseSession();
			}
			GC.SuppressFinalize(this);
		}

		internal void CloseSession()
		{
			disposed = true;
			IO?.Dispose();
			IO = null;
			CleanupUnmanagedResources();
		}

		/// <summary>
		/// Releases unmanaged resources of the driver.
		/// </summary>
		protected virtual void CleanupUnmanagedResources()
		{
		}

		public object GetService(Type serviceType)
		{
			return serviceType.IsInstanceOfType(this) ? this : null;
		}
		#endregion

		#region Instrument Status
		/// <summary>
		/// With QueryInstrumentStatus on, reads the instrument's next error and throws it as an
		/// <see cref="InstrumentStatusException"/>.
		/// </summary>
		protected void PollInstrumentErrors()
		{
			if (!Session.InitOptions.QueryInstrumentStatusEnabled || IO == null)
				return;
			var error = DefaultImplementation.Inherent.ErrorQuery();
			if (error.Code != 0)
				throw new InstrumentStatusException(error.Code, error.Message);
		}
		#endregion

		#region Cache and Simulation
		/// <summary>
		/// Reads the value cached for the calling property.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected bool GetCacheValue(out object value)
		{
			return cache.TryGetValue(CallerKey(), out value);
		}

		/// <summary>
		/// Caches a value for the calling property.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void UpdateCacheValue(object value)
		{
			cache[CallerKey()] = value;
		}

		internal void ClearCache()
		{
			cache.Clear();
		}

		/// <summary>
		/// The property that called GetCacheValue or UpdateCacheValue, named with its interface,
		/// so that its getter and setter share one slot and same-named members of other
		/// interfaces do not.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static string CallerKey()
		{
			var method = new StackFrame(2).GetMethod();
			return method.DeclaringType.FullName + "." + method.Name.Replace("get_", "").Replace("set_", "");
		}

		/// <summary>
		/// Converts a simulation default, given as text, to the type of the member: an empty
		/// array, the type's default for "", or a DateTimeOffset from its ticks.
		/// </summary>
		protected object GetDefaultValueForSimulation(Type type, string defaultValue)
		{
			if (type.IsArray)
				return Array.CreateInstance(type.GetElementType(), 0);
			if (string.IsNullOrEmpty(defaultValue))
				return type.IsValueType ? Activator.CreateInstance(type) : null;
			return new DateTimeOffset(long.Parse(defaultValue, NumberStyles.Integer, CultureInfo.InvariantCulture), TimeSpan.Zero);
		}
		#endregion

		sealed class DriverLock : IIviDriverLock
		{
			object lockObject;

			public DriverLock(object lockObject)
			{
				this.lockObject = lockObject;
			}

			public void Dispose()
			{
				if (lockObject == null)
					return;
				Monitor.Exit(lockObject);
				lockObject = null;
			}
		}
	}

	/// <summary>
	/// A driver's session state.
	/// </summary>
	public sealed class DriverSession
	{
		public InitOptions InitOptions { get; } = new InitOptions();
	}

	/// <summary>
	/// The IVI options a driver was initialized with, and their later changes.
	/// </summary>
	public sealed class InitOptions
	{
		public bool SimulationEnabled { get; set; }
		public bool CacheEnabled { get; set; } = true;
		public bool RangeCheckEnabled { get; set; } = true;
		public bool QueryInstrumentStatusEnabled { get; set; }
		public string DriverSetup { get; private set; } = string.Empty;

		/// <summary>
		/// Parses an IVI option string such as "Simulate=true, Cache=false, DriverSetup=...".
		/// DriverSetup takes the rest of the string, commas included.
		/// </summary>
		internal void Parse(string options)
		{
			var rest = options ?? string.Empty;
			while (rest.Trim().Length > 0)
			{
				int equals = rest.IndexOf('=');
				if (equals < 0)
					throw new ArgumentException(string.Format("The option \"{0}\" has no value.", rest.Trim()), nameof(options));
				var name = rest.Substring(0, equals).Trim();
				rest = rest.Substring(equals + 1);
				if (string.Equals(name, "DriverSetup", StringComparison.OrdinalIgnoreCase))
				{
					DriverSetup = rest.Trim();
					return;
				}
				int comma = rest.IndexOf(',');
				var value = (comma < 0 ? rest : rest.Substring(0, comma)).Trim();
				rest = comma < 0 ? string.Empty : rest.Substring(comma + 1);
				bool flag = ParseFlag(name, value);
				switch (name.ToLowerInvariant())
				{
					case "simulate": SimulationEnabled = flag; break;
					case "cache": CacheEnabled = flag; break;
					case "rangecheck": RangeCheckEnabled = flag; break;
					case "queryinstrumentstatus": QueryInstrumentStatusEnabled = flag; break;
					default:
						throw new ArgumentException(string.Format("The option \"{0}\" is not known.", name), nameof(options));
				}
			}
		}

		static bool ParseFlag(string name, string value)
		{
			switch (value.ToLowerInvariant())
			{
				case "true": case "1": return true;
				case "false": case "0": return false;
			}
			throw new ArgumentException(string.Format("The option \"{0}\" takes true or false, not \"{1}\".", name, value));
		}
	}
}
