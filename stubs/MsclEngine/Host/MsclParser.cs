// Stand-in of the host program: the parser of its macro language (MSCL), as far as the stand-in host reads it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace MsclEngine.Host
{
    /// <summary>
    /// One argument of an MSCL command line.
    /// </summary>
    internal class MsclArg
    {
        /// <summary>The text: a string literal's content, a variable's value, a number or a bare word.</summary>
        public string Value;
        /// <summary>The strings of a list argument <c>{ "a", "b" }</c>; null for other arguments.</summary>
        public List<string> Items;
        /// <summary>A bare word, e.g. the name of a variable the command writes.</summary>
        public bool IsWord;
    }

    /// <summary>
    /// Splits an MSCL line <c>WORD WORD ( arg, arg, ... )</c> into its command name and arguments.
    /// </summary>
    internal static class MsclParser
    {
        /// <summary>
        /// Parses one line; <paramref name="resolve"/> gives the value of a "$name" argument.
        /// </summary>
        /// <exception cref="MsclException">a syntax error or an undefined variable</exception>
        public static void Parse(string line, Func<string, string> resolve, out string name, out List<MsclArg> args)
        {
            args = new List<MsclArg>();
            int open = line.IndexOf('(');
            name = Services.CommandCenter.Normalize(open < 0 ? line : line.Substring(0, open));
            if (open < 0)
                return;
            if (!line.TrimEnd().EndsWith(")"))
                throw new MsclException("')' expected at the end of the line");

            string inner = line.Substring(open + 1, line.TrimEnd().Length - open - 2);
            int pos = 0;
            while (true)
            {
                SkipSpaces(inner, ref pos);
                if (pos >= inner.Length)
                {
                    if (args.Count > 0)
                        throw new MsclException("argument expected after ','");
                    return;
                }
                var arg = new MsclArg();
                if (inner[pos] == '{')
                {
                    arg.Items = new List<string>();
                    pos++;
                    SkipSpaces(inner, ref pos);
                    while (pos < inner.Length && inner[pos] != '}')
                    {
                        arg.Items.Add(ReadValue(inner, ref pos, resolve, out _));
                        SkipSpaces(inner, ref pos);
                        if (pos < inner.Length && inner[pos] == ',')
                            pos++;
                        SkipSpaces(inner, ref pos);
                    }
                    if (pos >= inner.Length)
                        throw new MsclException("'}' expected");
                    pos++;
                }
                else
                {
                    arg.Value = ReadValue(inner, ref pos, resolve, out arg.IsWord);
                }
                args.Add(arg);
                SkipSpaces(inner, ref pos);
                if (pos >= inner.Length)
                    return;
                if (inner[pos] != ',')
                    throw new MsclException("',' expected at: " + inner.Substring(pos));
                pos++;
            }
        }

        private static string ReadValue(string s, ref int pos, Func<string, string> resolve, out bool isWord)
        {
            isWord = false;
            if (s[pos] == '"')
            {
                int end = s.IndexOf('"', pos + 1);
                if (end < 0)
                    throw new MsclException("unterminated string");
                string text = s.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return text;
            }

            var sb = new StringBuilder();
            while (pos < s.Length && s[pos] != ',' && s[pos] != '}')
                sb.Append(s[pos++]);
            string raw = sb.ToString().Trim();
            if (raw.Length == 0)
                throw new MsclException("argument expected");
            if (raw.StartsWith("$"))
                return resolve(raw.Substring(1)) ?? throw new MsclException("undefined variable " + raw);
            isWord = !double.TryParse(raw, NumberStyles.Float, CultureInfo.InvariantCulture, out _);
            return raw;
        }

        private static void SkipSpaces(string s, ref int pos)
        {
            while (pos < s.Length && char.IsWhiteSpace(s[pos]))
                pos++;
        }
    }

    /// <summary>
    /// A failure of an MSCL command; its message is what the host reports.
    /// </summary>
    public class MsclException : Exception
    {
        public MsclException(string message) : base(message)
        {
        }
    }
}
