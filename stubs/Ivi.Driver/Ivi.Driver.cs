// Stand-in for the IVI Foundation's shared component Ivi.Driver, which no registry serves here.
// It holds only the types and members that the AlvaZo drivers and the ZennoVex.Nimbus runtime use.
using System;

namespace Ivi.Driver
{
	/// <summary>Identifies a software component: its vendor, description and revision.</summary>
	public interface IIviComponentIdentity
	{
		string Description { get; }
		string Revision { get; }
		string Vendor { get; }
	}

	/// <summary>Identifies the driver and the instrument it talks to.</summary>
	public interface IIviDriverIdentity : IIviComponentIdentity
	{
		string InstrumentManufacturer { get; }
		string InstrumentModel { get; }
		string InstrumentFirmwareRevision { get; }
		string Identifier { get; }
		int SpecificationMajorVersion { get; }
		int SpecificationMinorVersion { get; }
		string[] GetSupportedInstrumentModels();
		string[] GetGroupCapabilities();
	}

	/// <summary>The driver's operation settings and events.</summary>
	public interface IIviDriverOperation
	{
		event EventHandler<WarningEventArgs> Warning;
		event EventHandler<CoercionEventArgs> Coercion;
		event EventHandler<InterchangeCheckWarningEventArgs> InterchangeCheckWarning;
		string LogicalName { get; }
		string IOResourceDescriptor { get; }
		bool Cache { get; set; }
		bool QueryInstrumentStatus { get; set; }
		bool RangeCheck { get; set; }
		bool Simulate { get; set; }
		string DriverSetup { get; }
		void ResetInterchangeCheck();
		void InvalidateAllAttributes();
	}

	/// <summary>The driver's utility functions.</summary>
	public interface IIviDriverUtility
	{
		ErrorQueryResult ErrorQuery();
		SelfTestResult SelfTest();
		void Disable();
		void ResetWithDefaults();
		void Reset();
		IIviDriverLock Lock();
		IIviDriverLock Lock(PrecisionTimeSpan maxTime);
	}

	/// <summary>A lock held on a driver; disposing it releases the lock.</summary>
	public interface IIviDriverLock : IDisposable
	{
	}

	/// <summary>The root interface of every IVI driver.</summary>
	public interface IIviDriver : IDisposable
	{
		void Close();
		IIviDriverOperation DriverOperation { get; }
		IIviDriverIdentity Identity { get; }
		IIviDriverUtility Utility { get; }
	}

	/// <summary>How a driver session is locked when it is opened.</summary>
	public enum LockType
	{
		None,
	}

	/// <summary>A span of time, held in milliseconds.</summary>
	public struct PrecisionTimeSpan
	{
		readonly double milliseconds;

		PrecisionTimeSpan(double milliseconds)
		{
			this.milliseconds = milliseconds;
		}

		public double TotalMilliseconds => milliseconds;

		public static PrecisionTimeSpan FromMilliseconds(double milliseconds) => new PrecisionTimeSpan(milliseconds);
	}

	/// <summary>An entry of the instrument's error queue.</summary>
	public struct ErrorQueryResult
	{
		public ErrorQueryResult(int code, string message)
		{
			Code = code;
			Message = message;
		}

		public int Code { get; }
		public string Message { get; }
	}

	/// <summary>The outcome of an instrument self-test.</summary>
	public struct SelfTestResult
	{
		public SelfTestResult(int code, string message)
		{
			Code = code;
			Message = message;
		}

		public int Code { get; }
		public string Message { get; }
	}

	public class WarningEventArgs : EventArgs
	{
	}

	public class CoercionEventArgs : EventArgs
	{
	}

	public class InterchangeCheckWarningEventArgs : EventArgs
	{
	}

	/// <summary>Thrown when an I/O operation does not complete within its timeout.</summary>
	public class IOTimeoutException : Exception
	{
		public IOTimeoutException(string message) : base(message)
		{
		}
	}

	/// <summary>Thrown when an I/O operation is broken off before it completes.</summary>
	public class IOInterruptedException : Exception
	{
	}

	/// <summary>Thrown when the instrument reports an error in its error queue.</summary>
	public class InstrumentStatusException : Exception
	{
		public InstrumentStatusException(int code, string message) : base(message)
		{
			Code = code;
		}

		public int Code { get; }
	}

	/// <summary>Thrown when the instrument's identity is not one the driver supports.</summary>
	public class IdQueryFailedException : Exception
	{
		public IdQueryFailedException(string message) : base(message)
		{
		}
	}
}
