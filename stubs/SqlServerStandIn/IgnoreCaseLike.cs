// Part of the SQL Server stand-in: replaces SQLite's like(pattern, value[, escape]), which the
// LIKE operator calls and which ignores case for ASCII letters only, with one that ignores case
// for every letter, as SQL Server's default collation does.
using System;
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    [SqliteFunction(Name = "like", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal sealed class IgnoreCaseLike : SqliteFunction
    {
        // A pattern token that stands for any run of characters or for any one character.
        private const int AnyRun = -1;
        private const int AnyOne = -2;

        public override object Invoke(object[] args)
        {
            foreach (object arg in args)
            {
                if (arg == null || arg is DBNull) return DBNull.Value;
            }
            string pattern = Convert.ToString(args[0], CultureInfo.InvariantCulture);
            string value = Convert.ToString(args[1], CultureInfo.InvariantCulture);
            string escape = args.Length > 2 ? Convert.ToString(args[2], CultureInfo.InvariantCulture) : string.Empty;
            return Matches(Tokens(pattern, escape), value);
        }

        /// <summary>
        /// The pattern as characters, upper-cased, and wildcards; an escaped character is kept as itself.
        /// </summary>
        private static List<int> Tokens(string pattern, string escape)
        {
            List<int> tokens = new List<int>();
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (escape.Length > 0 && c == escape[0] && i + 1 < pattern.Length) tokens.Add(char.ToUpperInvariant(pattern[++i]));
                else if (c == '%') tokens.Add(AnyRun);
                else if (c == '_') tokens.Add(AnyOne);
                else tokens.Add(char.ToUpperInvariant(c));
            }
            return tokens;
        }

        /// <summary>
        /// Walks the value and the pattern together; at a mismatch it goes back to the last % and
        /// lets it take one more character.
        /// </summary>
        private static bool Matches(List<int> tokens, string value)
        {
            int t = 0, v = 0, lastRun = -1, runEnd = 0;
            while (v < value.Length)
            {
                if (t < tokens.Count && (tokens[t] == AnyOne || tokens[t] == char.ToUpperInvariant(value[v])))
                {
                    t++;
                    v++;
                }
                else if (t < tokens.Count && tokens[t] == AnyRun)
                {
                    lastRun = t++;
                    runEnd = v;
                }
                else if (lastRun >= 0)
                {
                    t = lastRun + 1;
                    v = ++runEnd;
                }
                else return false;
            }
            while (t < tokens.Count && tokens[t] == AnyRun) t++;
            return t == tokens.Count;
        }
    }
}
