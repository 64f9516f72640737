using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace eStore.Data
{
    /// <summary>
    /// The one place that knows where the store database is. The connection string named
    /// eStoreConnectionString in the application's configuration gives both the connection and
    /// its providerName, and the provider is looked up through DbProviderFactories, so a
    /// deployment names System.Data.SqlClient there.
    /// </summary>
    public static class DBConnection
    {
        public const string ConnectionStringName = "eStoreConnectionString";

        /// <summary>
        /// A new, closed connection to the store database.
        /// </summary>
        public static DbConnection Create()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[ConnectionStringName];
            if (settings == null)
            {
                throw new ConfigurationErrorsException("The connection string " + ConnectionStringName + " is not configured.");
            }

            DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            return connection;
        }

        /// <summary>
        /// Runs the command and returns how many rows it changed. Parameters come as name and
        /// value pairs, for example "@ItemGuid", itemGuid.
        /// </summary>
        internal static int ExecuteNonQuery(string commandText, params object[] parameters)
        {
            using (DbConnection connection = Create())
            using (DbCommand command = CreateCommand(connection, commandText, parameters))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the query and returns a reader that closes its connection when it is closed.
        /// </summary>
        internal static IDataReader ExecuteReader(string commandText, params object[] parameters)
        {
            DbConnection connection = Create();
            try
            {
                DbCommand command = CreateCommand(connection, commandText, parameters);
                connection.Open();
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        private static DbCommand CreateCommand(DbConnection connection, string commandText, object[] parameters)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = commandText;
            for (int i = 0; i < parameters.Length; i += 2)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = (string)parameters[i];
                parameter.Value = parameters[i + 1] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }
}
