// Part of the SQL Server stand-in: turns the T-SQL that the library, LINQ to SQL and the schema
// script send into SQL that SQLite runs. Only the forms they use are rewritten.
using System;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal static class TSql
    {
        private static readonly Regex SchemaPrefix = new Regex(@"\[dbo\]\.|\bdbo\.", RegexOptions.IgnoreCase);
        private static readonly Regex MaxLength = new Regex(@"\(\s*max\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex StatementBreak = new Regex(@"(?<=[^;\s])[ \t]*(\r?\n[ \t]*){2,}(?=\S)");
        private static readonly Regex KeyIdentity = new Regex(@"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s+NOT\s+NULL\s+PRIMARY\s+KEY", RegexOptions.IgnoreCase);
        private static readonly Regex CreateTable = new Regex(@"CREATE\s+TABLE\s+(\[?\w+\]?)\s*\((.*?)\)\s*;", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex OtherIdentity = new Regex(@"(\[?\w+\]?)\s+int\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s+NOT\s+NULL", RegexOptions.IgnoreCase);
        private static readonly Regex ConvertCall = new Regex(@"\bCONVERT\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex TextColumn = new Regex(@"(?<![\[\w])(n?varchar|n?char|n?text|uniqueidentifier)(\s*\(\s*\d+\s*\))?(?![\w\]])", RegexOptions.IgnoreCase);
        private static readonly Regex ReplaceCall = new Regex(@"\bREPLACE\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex SelectTop = new Regex(@"\bSELECT\s+TOP\s*\(", RegexOptions.IgnoreCase);

        public static string ToSqlite(string sql, SqliteParameterCollection parameters)
        {
            sql = SchemaPrefix.Replace(sql, string.Empty);
            sql = MaxLength.Replace(sql, string.Empty);
            // LINQ to SQL sends an INSERT and the SELECT that reads back the new key as one
            // command, with only a blank line between them.
            sql = StatementBreak.Replace(sql, ";\n");
            sql = KeyIdentity.Replace(sql, "INTEGER PRIMARY KEY AUTOINCREMENT");
            sql = CreateTable.Replace(sql, table => TextColumn.Replace(table.Value, "$0 COLLATE " + IgnoreCaseCollation.Name));
            sql = CreateTable.Replace(sql, IdentityTrigger);
            sql = Regex.Replace(sql, @"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = ConvertToCast(sql);
            sql = CollateReplace(sql);
            sql = JoinText(sql, parameters);
            return TopToLimit(sql);
        }

        /// <summary>
        /// SQLite numbers only a key column by itself, so a numbered column that is not the key
        /// is left empty by the INSERT and a trigger gives it the next number.
        /// </summary>
        private static string IdentityTrigger(Match table)
        {
            Match column = OtherIdentity.Match(table.Groups[2].Value);
            if (!column.Success) return table.Value;

            string name = table.Groups[1].Value;
            string col = column.Groups[1].Value;
            string body = table.Groups[2].Value.Remove(column.Index, column.Length).Insert(column.Index, col + " int NULL");
            return "CREATE TABLE " + name + " (" + body + ");\n"
                + "CREATE TRIGGER [" + name.Trim('[', ']') + "_" + col.Trim('[', ']') + "] AFTER INSERT ON " + name
                + " FOR EACH ROW WHEN NEW." + col + " IS NULL BEGIN UPDATE " + name + " SET " + col
                + " = (SELECT IFNULL(MAX(" + col + "), 0) + 1 FROM " + name + ") WHERE rowid = NEW.rowid; END;";
        }

        /// <summary>
        /// CONVERT(type, expression) becomes CAST(expression AS type), without the type's length.
        /// </summary>
        private static string ConvertToCast(string sql)
        {
            Match m;
            while ((m = ConvertCall.Match(sql)).Success)
            {
                int open = m.Index + m.Length - 1;
                int close = MatchingParenthesis(sql, open);
                int comma = TopLevelComma(sql, open + 1, close);
                string type = sql.Substring(open + 1, comma - open - 1).Trim();
                int length = type.IndexOf('(');
                if (length >= 0) type = type.Substring(0, length).Trim();
                string expression = sql.Substring(comma + 1, close - comma - 1).Trim();
                sql = sql.Substring(0, m.Index) + "CAST(" + expression + " AS " + type + ")" + sql.Substring(close + 1);
            }
            return sql;
        }

        /// <summary>
        /// REPLACE(text, from, to) keeps the collation of its text in SQL Server, where SQLite
        /// gives the result none and would compare it byte by byte.
        /// </summary>
        private static string CollateReplace(string sql)
        {
            Match m;
            int start = 0;
            while ((m = ReplaceCall.Match(sql, start)).Success)
            {
                int close = MatchingParenthesis(sql, m.Index + m.Length - 1);
                sql = sql.Insert(close + 1, " COLLATE " + IgnoreCaseCollation.Name);
                start = m.Index + m.Length;
            }
            return sql;
        }

        /// <summary>
        /// + next to a text parameter joins text in T-SQL, where SQLite would add numbers; SQLite
        /// joins text with ||.
        /// </summary>
        private static string JoinText(string sql, SqliteParameterCollection parameters)
        {
            foreach (SqliteParameter parameter in parameters)
            {
                if (!(parameter.Value is string)) continue;
                string name = Regex.Escape(parameter.ParameterName);
                sql = Regex.Replace(sql, name + @"(?!\w)\s*\+", parameter.ParameterName + " ||");
                sql = Regex.Replace(sql, @"\+\s*" + name + @"(?!\w)", "|| " + parameter.ParameterName);
            }
            return sql;
        }

        /// <summary>
        /// SELECT TOP (n) ... becomes SELECT ... LIMIT n, the LIMIT closing that same SELECT,
        /// which ends at the parenthesis that encloses it, at a semicolon or at the end of the
        /// text. The last TOP is taken first, so a nested subquery is done before its outer query.
        /// </summary>
        private static string TopToLimit(string sql)
        {
            MatchCollection tops;
            while ((tops = SelectTop.Matches(sql)).Count > 0)
            {
                Match m = tops[tops.Count - 1];
                int open = m.Index + m.Length - 1;
                int close = MatchingParenthesis(sql, open);
                string count = sql.Substring(open + 1, close - open - 1).Trim();
                int end = EndOfSelect(sql, close + 1);
                sql = sql.Substring(0, m.Index) + "SELECT" + sql.Substring(close + 1, end - close - 1).TrimEnd()
                    + " LIMIT " + count + sql.Substring(end);
            }
            return sql;
        }

        private static int EndOfSelect(string sql, int start)
        {
            int depth = 0;
            for (int i = start; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') i = sql.IndexOf('\'', i + 1);
                else if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) return i;
                else if (c == ';' && depth == 0) return i;
            }
            return sql.Length;
        }

        private static int MatchingParenthesis(string sql, int open)
        {
            int depth = 0;
            for (int i = open; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') i = sql.IndexOf('\'', i + 1);
                else if (c == '(') depth++;
                else if (c == ')' && --depth == 0) return i;
            }
            throw new ArgumentException("Unbalanced parentheses in: " + sql);
        }

        private static int TopLevelComma(string sql, int start, int end)
        {
            int depth = 0;
            for (int i = start; i < end; i++)
            {
                char c = sql[i];
                if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == ',' && depth == 0) return i;
            }
            throw new ArgumentException("CONVERT without a type in: " + sql);
        }
    }
}
