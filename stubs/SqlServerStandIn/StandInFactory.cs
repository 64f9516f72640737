// Stand-in for SQL Server's ADO.NET provider: the factory that a config registers under
// DbProviderFactories and names as the connection string's providerName. It hands out the
// stand-in's connections and commands, which run the T-SQL they are given on SQLite.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new StandInCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqliteParameter();
        }
    }
}
