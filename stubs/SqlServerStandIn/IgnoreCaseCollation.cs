// Part of the SQL Server stand-in: the collation that TSql gives every text and uniqueidentifier
// column, so that ORDER BY, = and IN compare text as SQL Server's default collation does,
// ignoring case and keeping accents, where SQLite would compare it byte by byte.
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    [SqliteFunction(Name = IgnoreCaseCollation.Name, FuncType = FunctionType.Collation)]
    internal sealed class IgnoreCaseCollation : SqliteFunction
    {
        public const string Name = "InvariantIgnoreCase";

        public override int Compare(string param1, string param2)
        {
            return string.Compare(param1, param2, CultureInfo.InvariantCulture, CompareOptions.IgnoreCase);
        }
    }
}
