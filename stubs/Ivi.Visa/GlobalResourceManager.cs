// Stand-in for the IVI Foundation's VISA.NET shared component Ivi.Visa: opens a session from a resource name.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Ivi.Visa
{
	/// <summary>Opens message-based sessions from VISA resource names.</summary>
	public static class GlobalResourceManager
	{
		static readonly Regex TcpipSocket = new Regex(@"^TCPIP\d*::(?<host>[^:]+)::(?<port>\d+)::SOCKET$", RegexOptions.IgnoreCase);
		static readonly Regex Serial = new Regex(@"^ASRL(?<device>.+)::INSTR$", RegexOptions.IgnoreCase);

		/// <summary>
		/// Opens <c>TCPIP[n]::host::port::SOCKET</c> over a TCP socket, or <c>ASRL&lt;device path&gt;::INSTR</c>
		/// (e.g. <c>ASRL/dev/ttyUSB0::INSTR</c>) over a serial port.
		/// </summary>
		/// <exception cref="ArgumentException">The resource name has neither form.</exception>
		public static IMessageBasedSession Open(string resourceName)
		{
			string name = resourceName?.Trim() ?? "";
			Match match = TcpipSocket.Match(name);
			if (match.Success)
				return new TcpipSocketSession(match.Groups["host"].Value, int.Parse(match.Groups["port"].Value, CultureInfo.InvariantCulture));
			match = Serial.Match(name);
			if (match.Success)
				return new SerialSession(match.Groups["device"].Value);
			throw new ArgumentException($"Unsupported VISA resource name '{resourceName}'.", nameof(resourceName));
		}
	}
}
