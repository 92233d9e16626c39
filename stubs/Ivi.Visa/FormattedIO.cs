// Stand-in for the IVI Foundation's VISA.NET shared component Ivi.Visa: printf/scanf-style message I/O.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Ivi.Visa
{
	/// <summary>
	/// Printf-style writes (<c>%d</c>, <c>%s</c>, <c>%g</c> with a precision such as <c>%0.15g</c>, <c>%%</c>, and the
	/// indexed form <c>{n:%d}</c>; flags and widths are ignored) and the scanf forms the drivers use
	/// (<c>%d</c>, <c>%f</c>, <c>%s</c>, <c>%[^\n]</c>, each optionally followed by <c>%*t</c>).
	/// </summary>
	internal sealed class FormattedIO : IMessageBasedFormattedIO
	{
		/// <summary>
		/// Only %d, %s and %g are matched here, so another conversion such as %f or %x stays in the
		/// text as written and takes no argument. VISA.NET's printf formats those conversions.
		/// </summary>
		static readonly Regex Specifier = new Regex(@"%%|\{(?<index>\d+):%(?<spec>[-+ #0]*\d*(?:\.\d+)?[dsg])\}|%(?<spec>[-+ #0]*\d*(?:\.\d+)?[dsg])");
		static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
		readonly MessageSession session;

		internal FormattedIO(MessageSession session)
		{
			this.session = session;
		}

		public void PrintfAndFlush(string format, params object[] args)
		{
			int next = 0;
			string text = Specifier.Replace(format, match =>
			{
				if (match.Value == "%%")
					return "%";
				int index = match.Groups["index"].Success ? int.Parse(match.Groups["index"].Value, Invariant) : next++;
				if (args == null || index >= args.Length)
					throw new ArgumentException($"No argument for '{match.Value}' in \"{format}\".", nameof(args));
				return Format(match.Groups["spec"].Value, args[index]);
			});
			session.Discard();
			session.Write(Encoding.UTF8.GetBytes(text));
		}

		static string Format(string spec, object arg)
		{
			switch (spec[spec.Length - 1])
			{
				case 'd':
					if (arg is bool flag)
						return flag ? "1" : "0";
					return Convert.ToInt64(arg, Invariant).ToString(Invariant);
				case 'g':
					Match precision = Regex.Match(spec, @"\.(\d+)");
					int digits = precision.Success ? Math.Max(1, int.Parse(precision.Groups[1].Value, Invariant)) : 6;
					return Convert.ToDouble(arg, Invariant).ToString("G" + digits, Invariant);
				default:
					return arg is IFormattable formattable ? formattable.ToString(null, Invariant) : arg?.ToString() ?? "";
			}
		}

		public void Scanf<T>(string format, out T result)
		{
			bool discardRest = format.EndsWith("%*t", StringComparison.Ordinal);
			string conversion = discardRest ? format.Substring(0, format.Length - 3) : format;
			string pattern = conversion switch
			{
				"%d" => @"^\s*([+-]?\d+)",
				"%f" => @"^\s*([+-]?(?:\d+\.?\d*|\.\d+)(?:[eE][+-]?\d+)?)",
				"%s" => @"^\s*(\S+)",
				"%[^\n]" => @"^([^\n]*)",
				_ => throw new NotSupportedException($"Scanf format \"{format}\" is not supported."),
			};
			string reply = Encoding.UTF8.GetString(session.ReadReply(false));
			Match match = Regex.Match(reply, pattern);
			if (!discardRest)
				session.Unread(Encoding.UTF8.GetBytes(reply.Substring(match.Success ? match.Length : 0)));
			if (!match.Success)
				throw new FormatException($"Reply \"{reply.TrimEnd()}\" does not match \"{format}\".");
			result = (T)Parse(match.Groups[1].Value.TrimEnd('\r'), typeof(T));
		}

		public string ReadLine()
		{
			string reply = Encoding.UTF8.GetString(session.ReadReply(false));
			if (session.TerminationCharacterEnabled && reply.Length > 0 && reply[reply.Length - 1] == (char)session.TerminationCharacter)
				reply = reply.Substring(0, reply.Length - 1);
			return reply.TrimEnd('\r');
		}

		static object Parse(string token, Type type)
		{
			Type target = Nullable.GetUnderlyingType(type) ?? type;
			if (target == typeof(string) || target == typeof(object))
				return token;
			string text = token.Trim();
			if (target == typeof(bool))
			{
				switch (text.ToUpperInvariant())
				{
					case "1": case "ON": case "TRUE": return true;
					case "0": case "OFF": case "FALSE": return false;
				}
				if (double.TryParse(text, NumberStyles.Float, Invariant, out double number))
					return number != 0;
			}
			else if (target.IsEnum)
			{
				if (Enum.TryParse(target, text, true, out object member))
					return member;
			}
			else
			{
				try
				{
					if (long.TryParse(text, NumberStyles.Integer, Invariant, out long whole))
						return Convert.ChangeType(whole, target, Invariant);
					return Convert.ChangeType(double.Parse(text, NumberStyles.Float, Invariant), target, Invariant);
				}
				catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException)
				{
				}
			}
			throw new FormatException($"Reply \"{token}\" cannot be read as {target.Name}.");
		}
	}
}
