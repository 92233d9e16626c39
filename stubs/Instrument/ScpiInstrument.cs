// A plain stand-in for the AlvaZo FastHall and SSMS instruments (no device is modelled): a loopback TCP
// server that speaks their SCPI line protocol, stores what is set and answers results from a caller's table.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace InstrumentStandIn
{
	/// <summary>
	/// Listens on 127.0.0.1 from construction until disposed. Each connection is served on its own task; one
	/// line in, and one reply line out when the line held at least one query. Settings and the error queue
	/// are shared by all connections.
	/// </summary>
	public sealed class ScpiInstrument : IDisposable
	{
		const string NoError = "0,\"No error\"";
		const string UndefinedHeader = "-113,\"Undefined header\"";

		readonly string identity;
		readonly Dictionary<string, string> replies = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		readonly Dictionary<string, string> settings = new Dictionary<string, string>();
		readonly Queue<string> errors = new Queue<string>();
		readonly object gate = new object();
		readonly CancellationTokenSource stop = new CancellationTokenSource();
		readonly TcpListener listener;

		/// <param name="identity">The <c>*IDN?</c> reply.</param>
		/// <param name="replies">Reply table: query text as the driver sends it (e.g. <c>:FETC? 1</c>) to reply text.</param>
		/// <param name="port">The port to listen on; 0 picks a free one (see <see cref="Port"/>).</param>
		public ScpiInstrument(string identity, IDictionary<string, string> replies, int port = 0)
		{
			this.identity = identity;
			if (replies != null)
				foreach (KeyValuePair<string, string> pair in replies)
					this.replies[Key(pair.Key)] = pair.Value;
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Port = ((IPEndPoint)listener.LocalEndpoint).Port;
			_ = AcceptAsync();
		}

		/// <summary>The port actually listened on.</summary>
		public int Port { get; }

		public void Dispose()
		{
			stop.Cancel();
			listener.Stop();
		}

		async Task AcceptAsync()
		{
			try
			{
				while (true)
				{
					TcpClient client = await listener.AcceptTcpClientAsync(stop.Token);
					_ = Task.Run(() => ServeAsync(client));
				}
			}
			catch (Exception e) when (e is OperationCanceledException || e is ObjectDisposedException || e is SocketException)
			{
			}
		}

		async Task ServeAsync(TcpClient client)
		{
			using (client)
			{
				try
				{
					NetworkStream stream = client.GetStream();
					StreamReader reader = new StreamReader(stream, Encoding.UTF8);
					string line;
					while ((line = await reader.ReadLineAsync(stop.Token)) != null)
					{
						string reply = Execute(line);
						if (reply != null)
							await stream.WriteAsync(Encoding.UTF8.GetBytes(reply + "\n"), stop.Token);
					}
				}
				catch (Exception e) when (e is IOException || e is OperationCanceledException || e is ObjectDisposedException)
				{
				}
			}
		}

		/// <summary>Runs the message units of one line; returns the joined query replies, or null if there were no queries.</summary>
		string Execute(string line)
		{
			List<string> answers = new List<string>();
			lock (gate)
			{
				foreach (string part in Units(line))
				{
					string unit = part.Trim();
					if (unit.Length == 0)
						continue;
					int space = unit.IndexOfAny(new[] { ' ', '\t' });
					string header = Normalise(space < 0 ? unit : unit.Substring(0, space));
					string args = space < 0 ? "" : unit.Substring(space + 1).Trim();
					if (header.EndsWith('?'))
						answers.Add(Query(header.TrimEnd('?'), args));
					else
						Command(header, args);
				}
			}
			return answers.Count > 0 ? string.Join(";", answers) : null;
		}

		/// <summary>Splits a line into message units at each ';' that stands outside a double-quoted string.</summary>
		static IEnumerable<string> Units(string line)
		{
			int start = 0;
			bool quoted = false;
			for (int i = 0; i <= line.Length; i++)
			{
				if (i == line.Length || (line[i] == ';' && !quoted))
				{
					yield return line.Substring(start, i - start);
					start = i + 1;
				}
				else if (line[i] == '"')
					quoted = !quoted;
			}
		}

		string Query(string header, string args)
		{
			switch (header)
			{
				case "*IDN":
					return identity;
				case "*OPC":
					return "1";
				case "SYST:ERR":
					return errors.Count > 0 ? errors.Dequeue() : NoError;
				case "SYST:ERR:COUNT":
					return errors.Count.ToString(CultureInfo.InvariantCulture);
				case "SYST:ERR:ALL":
					string all = errors.Count > 0 ? string.Join(",", errors) : NoError;
					errors.Clear();
					return all;
			}
			// A value set on this header answers first (a query with arguments never reads a setting);
			// otherwise the reply table; otherwise an empty field and an error in the queue.
			if (args.Length == 0 && settings.TryGetValue(header, out string value))
				return value;
			if (replies.TryGetValue(header + "?" + (args.Length > 0 ? " " + args : ""), out string reply))
				return reply;
			errors.Enqueue(UndefinedHeader);
			return "";
		}

		void Command(string header, string args)
		{
			switch (header)
			{
				case "*RST":
				case "SYST:FACTORYRESET":
					settings.Clear();
					return;
				case "*CLS":
				case "SYST:ERR:CLE":
					errors.Clear();
					return;
			}
			// Any other command with a value is stored for its query, a quoted string as its text; a bare
			// command has nothing to store.
			if (args.Length >= 2 && args[0] == '"' && args[args.Length - 1] == '"')
				args = args.Substring(1, args.Length - 2);
			if (args.Length > 0)
				settings[header] = args;
		}

		/// <summary>The lookup form of a query text: normalised header, then a space and the arguments if any.</summary>
		static string Key(string query)
		{
			string text = query.Trim();
			int space = text.IndexOfAny(new[] { ' ', '\t' });
			return space < 0 ? Normalise(text) : Normalise(text.Substring(0, space)) + " " + text.Substring(space + 1).Trim();
		}

		/// <summary>
		/// Drops a leading ':' and reduces each ':'-separated mnemonic to its short form, keeping a trailing '?':
		/// a mixed-case mnemonic keeps its leading capitals plus trailing digits (SENSe2 -> SENS2, DPHase -> DPH);
		/// one written all in one case is just upper-cased (sens2 -> SENS2, FACTORYRESET as is).
		/// </summary>
		static string Normalise(string header)
		{
			bool query = header.EndsWith('?');
			string[] mnemonics = header.TrimEnd('?').TrimStart(':').Split(':');
			for (int i = 0; i < mnemonics.Length; i++)
			{
				string mnemonic = mnemonics[i];
				string letters = mnemonic.TrimEnd("0123456789".ToCharArray());
				int capitals = 0;
				while (capitals < letters.Length && char.IsUpper(letters[capitals]))
					capitals++;
				bool oneCase = letters == letters.ToUpperInvariant() || letters == letters.ToLowerInvariant();
				mnemonics[i] = oneCase || capitals == 0
					? mnemonic.ToUpperInvariant()
					: letters.Substring(0, capitals) + mnemonic.Substring(letters.Length);
			}
			return string.Join(":", mnemonics) + (query ? "?" : "");
		}
	}
}
