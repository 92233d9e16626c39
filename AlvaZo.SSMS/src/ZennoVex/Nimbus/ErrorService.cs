using System;

namespace ZennoVex.Nimbus
{
	/// <summary>
	/// Builds the exceptions that driver members throw.
	/// </summary>
	public static class ErrorService
	{
		/// <summary>
		/// The exception for a member that cannot run while the driver simulates.
		/// </summary>
		public static NotSupportedException OperationNotAvailableInSimulationMode(string operation)
		{
			return new NotSupportedException(string.Format("{0} is not available in simulation mode.", operation));
		}
	}

	/// <summary>
	/// Message texts of the runtime.
	/// </summary>
	public static class NclStrings
	{
		public static string AttributeValidationFailed(string attributeName, string targetName)
		{
			return string.Format("{0} validation failed for {1}.", attributeName, targetName);
		}

		public static string AttributeValidationFailedWithDetails(string attributeName, string targetName, string details)
		{
			return string.Format("{0} validation failed for {1}: {2}", attributeName, targetName, details);
		}
	}
}
