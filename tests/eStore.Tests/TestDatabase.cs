using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using eStore.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eStore.Tests
{
    /// <summary>
    /// Each test starts on a fresh database file made from the schema script that ships with the
    /// library, through the provider the configuration names.
    /// </summary>
    public abstract class TestDatabase
    {
        protected TestDatabase()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[DBConnection.ConnectionStringName];
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = settings.ConnectionString };
            File.Delete((string)builder["Data Source"]);

            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eStoreSchema.sql"));
            using (DbConnection connection = DBConnection.Create())
            using (DbCommand command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = schema;
                command.ExecuteNonQuery();
            }
        }
    }
}
