using System;

namespace ZennoVex.Nimbus
{
	/// <summary>
	/// Marks a driver method. The named values describe how the driver runs it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class DriverMethodAttribute : Attribute
	{
		/// <summary>Whether the member skips the instrument error poll.</summary>
		public bool SuppressPollInstrumentErrors { get; set; }

		/// <summary>Whether the member runs under the driver lock.</summary>
		public bool Lock { get; set; } = true;
	}

	/// <summary>
	/// Marks a driver property.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class DriverPropertyAttribute : Attribute
	{
		/// <summary>Whether the member skips the instrument error poll.</summary>
		public bool SuppressPollInstrumentErrors { get; set; }

		/// <summary>Whether the member runs under the driver lock.</summary>
		public bool Lock { get; set; } = true;
	}

	/// <summary>
	/// Marks a driver event.
	/// </summary>
	[AttributeUsage(AttributeTargets.Event)]
	public sealed class DriverEventAttribute : Attribute
	{
		/// <summary>Whether the member skips the instrument error poll.</summary>
		public bool SuppressPollInstrumentErrors { get; set; }
	}

	/// <summary>
	/// How a member answers while the driver simulates.
	/// </summary>
	public enum SimulationMode
	{
		/// <summary>The member always answers its default.</summary>
		ConstantValue,
		/// <summary>The member answers the value last set, or its default before any set.</summary>
		LastValue,
	}

	/// <summary>
	/// Describes the value a member answers while the driver simulates.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
	public sealed class SimulationAttribute : Attribute
	{
		/// <param name="values">Taken for the one use that passes an empty list; nothing reads it.</param>
		public SimulationAttribute(SimulationMode mode, params string[] values)
		{
			Mode = mode;
		}

		public SimulationMode Mode { get; }

		/// <summary>The simulated default, as text.</summary>
		public string Default { get; set; }
	}

	/// <summary>
	/// Marks a member whose body follows the generated driver pattern.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class NimbusCompilerModifiedAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a member that may answer or take null.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class NullAllowedAttribute : Attribute
	{
	}

	/// <summary>
	/// The instrument command text of an enumeration member.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class CommandAttribute : Attribute
	{
		public CommandAttribute(string command)
		{
			Command = command;
		}

		public string Command { get; }
	}
}
