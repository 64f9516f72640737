// Part of the SQL Server stand-in: replaces SQLite's like(pattern, value[, escape]), which the
// LIKE operator calls and which ignores case for ASCII letters only, with one that ignores case
// for every letter, as SQL Server's default collation does, and that takes SQL Server's [set] of
// characters.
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
        // A [set] token is FirstSet less the set's place in the list of sets.
        private const int FirstSet = -3;

        public override object Invoke(object[] args)
        {
            foreach (object arg in args)
            {
                if (arg == null || arg is DBNull) return DBNull.Value;
            }
            string pattern = Convert.ToString(args[0], CultureInfo.InvariantCulture);
            string value = Convert.ToString(args[1], CultureInfo.InvariantCulture);
            string escape = args.Length > 2 ? Convert.ToString(args[2], CultureInfo.InvariantCulture) : string.Empty;
            List<string> sets = new List<string>();
            return Matches(Tokens(pattern, escape, sets), sets, value);
        }

        /// <summary>
        /// The pattern as characters, upper-cased, wildcards and sets; an escaped character is kept as itself.
        /// </summary>
        private static List<int> Tokens(string pattern, string escape, List<string> sets)
        {
            List<int> tokens = new List<int>();
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (escape.Length > 0 && c == escape[0] && i + 1 < pattern.Length) tokens.Add(char.ToUpperInvariant(pattern[++i]));
                else if (c == '%') tokens.Add(AnyRun);
                else if (c == '_') tokens.Add(AnyOne);
                else if (c == '[' && pattern.IndexOf(']', i + 1) > 0)
                {
                    int close = pattern.IndexOf(']', i + 1);
                    sets.Add(pattern.Substring(i + 1, close - i - 1).ToUpperInvariant());
                    tokens.Add(FirstSet - (sets.Count - 1));
                    i = close;
                }
                else tokens.Add(char.ToUpperInvariant(c));
            }
            return tokens;
        }

        /// <summary>
        /// Walks the value and the pattern together; at a mismatch it goes back to the last % and
        /// lets it take one more character.
        /// </summary>
        private static bool Matches(List<int> tokens, List<string> sets, string value)
        {
            int t = 0, v = 0, lastRun = -1, runEnd = 0;
            while (v < value.Length)
            {
                char c = char.ToUpperInvariant(value[v]);
                if (t < tokens.Count && (tokens[t] == AnyOne || tokens[t] == c || (tokens[t] <= FirstSet && InSet(sets[FirstSet - tokens[t]], c))))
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

        /// <summary>
        /// Whether c is one of the set's characters or ranges such as 0-9; a leading ^ turns it over.
        /// </summary>
        private static bool InSet(string set, char c)
        {
            bool not = set.StartsWith("^");
            bool found = false;
            for (int i = not ? 1 : 0; i < set.Length; i++)
            {
                if (i + 2 < set.Length && set[i + 1] == '-')
                {
                    found |= c >= set[i] && c <= set[i + 2];
                    i += 2;
                }
                else found |= c == set[i];
            }
            return found != not;
        }
    }
}
