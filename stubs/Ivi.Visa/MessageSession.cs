// Stand-in for the IVI Foundation's VISA.NET shared component Ivi.Visa: the socket and serial sessions.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ivi.Driver;

namespace Ivi.Visa
{
	/// <summary>
	/// A link with a read buffer. A read ends at the termination character (when enabled) or, when it is
	/// disabled, returns what is available; it gives up after <see cref="TimeoutMilliseconds"/>.
	/// </summary>
	internal abstract class MessageSession : IMessageBasedSession, IMessageBasedRawIO
	{
		readonly List<byte> pending = new List<byte>();
		readonly byte[] chunk = new byte[4096];

		protected MessageSession()
		{
			FormattedIO = new FormattedIO(this);
		}

		public abstract HardwareInterfaceType HardwareInterfaceType { get; }
		public int TimeoutMilliseconds { get; set; } = 2000;
		public bool TerminationCharacterEnabled { get; set; } = true;
		public byte TerminationCharacter { get; set; } = 10;
		public IMessageBasedFormattedIO FormattedIO { get; }
		public IMessageBasedRawIO RawIO => this;

		/// <summary>Waits up to <paramref name="timeoutMilliseconds"/> for bytes; returns 0 when none came.</summary>
		protected abstract int ReadLink(byte[] buffer, int timeoutMilliseconds);
		/// <summary>The number of bytes already waiting on the link.</summary>
		protected abstract int LinkAvailable { get; }
		protected abstract void WriteLink(byte[] buffer);
		public abstract void Dispose();

		/// <summary>
		/// Reads one reply (through the termination character when enabled). On timeout, returns the bytes
		/// that did arrive if <paramref name="partialOnTimeout"/> is set and there are any, else throws.
		/// </summary>
		internal byte[] ReadReply(bool partialOnTimeout)
		{
			DateTime deadline = DateTime.UtcNow.AddMilliseconds(TimeoutMilliseconds);
			while (true)
			{
				if (TerminationCharacterEnabled)
				{
					int end = pending.IndexOf(TerminationCharacter);
					if (end >= 0)
						return Take(end + 1);
				}
				else if (pending.Count > 0)
				{
					Drain();
					return Take(pending.Count);
				}
				int left = (int)Math.Ceiling((deadline - DateTime.UtcNow).TotalMilliseconds);
				int count = left > 0 ? ReadLink(chunk, left) : 0;
				if (count == 0)
				{
					if (partialOnTimeout && pending.Count > 0)
						return Take(pending.Count);
					throw new IOTimeoutException($"No complete reply within {TimeoutMilliseconds} ms.");
				}
				pending.AddRange(new ArraySegment<byte>(chunk, 0, count));
			}
		}

		/// <summary>Puts bytes back in front of the read buffer (what a formatted read left unread).</summary>
		internal void Unread(byte[] bytes) => pending.InsertRange(0, bytes);

		/// <summary>Drops what is left unread: the buffer and the bytes already waiting on the link.</summary>
		internal void Discard()
		{
			Drain();
			pending.Clear();
		}

		void Drain()
		{
			while (LinkAvailable > 0)
			{
				int count = ReadLink(chunk, 1);
				if (count == 0)
					break;
				pending.AddRange(new ArraySegment<byte>(chunk, 0, count));
			}
		}

		byte[] Take(int count)
		{
			byte[] bytes = pending.GetRange(0, count).ToArray();
			pending.RemoveRange(0, count);
			return bytes;
		}

		public byte[] Read() => ReadReply(true);
		public string ReadString() => Encoding.UTF8.GetString(ReadReply(true));
		public void Write(byte[] buffer) => WriteLink(buffer);
		public void Write(string buffer) => WriteLink(Encoding.UTF8.GetBytes(buffer));
	}

	/// <summary>A raw TCP socket session (<c>TCPIP[n]::host::port::SOCKET</c>).</summary>
	internal sealed class TcpipSocketSession : MessageSession, ITcpipSocketSession
	{
		readonly TcpClient client = new TcpClient { NoDelay = true };
		readonly NetworkStream stream;

		public TcpipSocketSession(string host, int port)
		{
			try
			{
				using (CancellationTokenSource cancel = new CancellationTokenSource(TimeoutMilliseconds))
					client.ConnectAsync(host, port, cancel.Token).AsTask().GetAwaiter().GetResult();
			}
			catch (OperationCanceledException)
			{
				client.Dispose();
				throw new IOTimeoutException($"Could not connect to {host}:{port} within {TimeoutMilliseconds} ms.");
			}
			catch
			{
				client.Dispose();
				throw;
			}
			stream = client.GetStream();
		}

		public override HardwareInterfaceType HardwareInterfaceType => HardwareInterfaceType.Tcp;
		/// <summary>Stored only.</summary>
		public IOProtocol IOProtocol { get; set; }
		/// <summary>Stored only: a socket has no END line.</summary>
		public bool SendEndEnabled { get; set; } = true;

		protected override int LinkAvailable => client.Available;

		protected override int ReadLink(byte[] buffer, int timeoutMilliseconds)
		{
			if (!client.Client.Poll(TimeSpan.FromMilliseconds(timeoutMilliseconds), SelectMode.SelectRead))
				return 0;
			int count = stream.Read(buffer, 0, buffer.Length);
			if (count == 0)
				throw new IOException("The instrument closed the connection.");
			return count;
		}

		protected override void WriteLink(byte[] buffer)
		{
			stream.WriteTimeout = TimeoutMilliseconds;
			try
			{
				stream.Write(buffer, 0, buffer.Length);
				stream.Flush();
			}
			catch (IOException e) when (e.InnerException is SocketException { SocketErrorCode: SocketError.TimedOut })
			{
				throw new IOTimeoutException($"Write did not complete within {TimeoutMilliseconds} ms.");
			}
		}

		public override void Dispose()
		{
			stream.Dispose();
			client.Dispose();
		}
	}

	/// <summary>A serial port session (<c>ASRL&lt;device path&gt;::INSTR</c>).</summary>
	internal sealed class SerialSession : MessageSession, ISerialSession
	{
		readonly SerialPort port;

		public SerialSession(string device)
		{
			port = new SerialPort(device);
			port.Open();
		}

		public override HardwareInterfaceType HardwareInterfaceType => HardwareInterfaceType.Serial;

		public int BaudRate
		{
			get => port.BaudRate;
			set => port.BaudRate = value;
		}

		public SerialFlowControlModes FlowControl
		{
			get => port.Handshake == Handshake.RequestToSend ? SerialFlowControlModes.RtsCts : SerialFlowControlModes.None;
			set => port.Handshake = value == SerialFlowControlModes.RtsCts ? Handshake.RequestToSend : Handshake.None;
		}

		protected override int LinkAvailable => port.BytesToRead;

		protected override int ReadLink(byte[] buffer, int timeoutMilliseconds)
		{
			port.ReadTimeout = Math.Max(1, timeoutMilliseconds);
			try
			{
				return port.Read(buffer, 0, buffer.Length);
			}
			catch (TimeoutException)
			{
				return 0;
			}
		}

		protected override void WriteLink(byte[] buffer)
		{
			port.WriteTimeout = TimeoutMilliseconds;
			try
			{
				port.Write(buffer, 0, buffer.Length);
			}
			catch (TimeoutException)
			{
				throw new IOTimeoutException($"Write did not complete within {TimeoutMilliseconds} ms.");
			}
		}

		public override void Dispose() => port.Dispose();
	}
}
