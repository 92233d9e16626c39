// Stand-in for the IVI Foundation's VISA.NET shared component Ivi.Visa, which no registry serves here.
// These are the session types the AlvaZo drivers and the ZennoVex.Nimbus runtime use.
using System;

namespace Ivi.Visa
{
	/// <summary>The kind of link a session runs over.</summary>
	public enum HardwareInterfaceType
	{
		Tcp,
		Serial,
	}

	/// <summary>The message protocol of a socket session.</summary>
	public enum IOProtocol
	{
		Normal,
	}

	/// <summary>Handshaking on a serial link.</summary>
	public enum SerialFlowControlModes
	{
		None,
		RtsCts,
	}

	/// <summary>A session that exchanges messages with an instrument.</summary>
	public interface IMessageBasedSession : IDisposable
	{
		HardwareInterfaceType HardwareInterfaceType { get; }
		int TimeoutMilliseconds { get; set; }
		IMessageBasedFormattedIO FormattedIO { get; }
		IMessageBasedRawIO RawIO { get; }
	}

	/// <summary>A session over a raw TCP socket.</summary>
	public interface ITcpipSocketSession : IMessageBasedSession
	{
		bool TerminationCharacterEnabled { get; set; }
		byte TerminationCharacter { get; set; }
		IOProtocol IOProtocol { get; set; }
		bool SendEndEnabled { get; set; }
	}

	/// <summary>A session over a serial port.</summary>
	public interface ISerialSession : IMessageBasedSession
	{
		int BaudRate { get; set; }
		SerialFlowControlModes FlowControl { get; set; }
	}

	/// <summary>Formatted message I/O: printf-style writes and scanf-style reads.</summary>
	public interface IMessageBasedFormattedIO
	{
		void PrintfAndFlush(string format, params object[] args);
		void Scanf<T>(string format, out T result);
		string ReadLine();
	}

	/// <summary>Unformatted message I/O.</summary>
	public interface IMessageBasedRawIO
	{
		byte[] Read();
		string ReadString();
		void Write(byte[] buffer);
		void Write(string buffer);
	}
}
