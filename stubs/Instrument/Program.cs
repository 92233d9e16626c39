// A plain stand-in for the AlvaZo FastHall and SSMS instruments: console entry that runs ScpiInstrument.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace InstrumentStandIn
{
	public static class Program
	{
		/// <summary>
		/// <c>Instrument &lt;port&gt; "&lt;identity line&gt;" [reply file]</c>. The reply file holds lines
		/// <c>QUERY =&gt; reply</c>; blank lines and lines starting with '#' are ignored. Runs until killed.
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length < 2 || args.Length > 3)
			{
				Console.Error.WriteLine("usage: Instrument <port> \"<identity line>\" [reply file]");
				return 2;
			}
			Dictionary<string, string> replies = new Dictionary<string, string>();
			if (args.Length == 3)
				foreach (string raw in File.ReadLines(args[2]))
				{
					string line = raw.Trim();
					if (line.Length == 0 || line.StartsWith('#'))
						continue;
					int arrow = line.IndexOf("=>", StringComparison.Ordinal);
					if (arrow < 0)
					{
						Console.Error.WriteLine($"ignored (no '=>'): {line}");
						continue;
					}
					replies[line.Substring(0, arrow).Trim()] = line.Substring(arrow + 2).Trim();
				}
			using (ScpiInstrument instrument = new ScpiInstrument(args[1], replies, int.Parse(args[0], CultureInfo.InvariantCulture)))
			{
				Console.WriteLine($"listening on 127.0.0.1:{instrument.Port}");
				Thread.Sleep(Timeout.Infinite);
			}
			return 0;
		}
	}
}
