using System.Collections.Generic;
using InstrumentStandIn;

namespace AlvaZo.Tests
{
	/// <summary>
	/// Starts the instrument stand-in in-process on a free loopback port.
	/// </summary>
	static class StandIn
	{
		public const string FastHallIdentity = "AlvaZo,FastHall,FH0001,2.1.0";
		public const string SsmsIdentity = "AlvaZo,SSMS,SS0001,3.4.5";

		/// <summary>Starts an instrument answering <paramref name="identity"/> and the given query/reply pairs.</summary>
		public static ScpiInstrument Start(string identity, params string[] queryReplyPairs)
		{
			var replies = new Dictionary<string, string>();
			for (int i = 0; i < queryReplyPairs.Length; i += 2)
				replies[queryReplyPairs[i]] = queryReplyPairs[i + 1];
			return new ScpiInstrument(identity, replies);
		}

		/// <summary>The VISA resource name of a stand-in.</summary>
		public static string Resource(ScpiInstrument instrument)
		{
			return "TCPIP0::127.0.0.1::" + instrument.Port + "::SOCKET";
		}
	}
}
