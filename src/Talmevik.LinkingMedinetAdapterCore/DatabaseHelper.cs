using System;
using System.Data.SqlClient;
using Talmevik.LinkingMedinetAdapterContracts.Common;

namespace Talmevik.LinkingMedinetAdapterCore
{
    /// <summary>
    /// Holds one SQL Server connection on the given connection string for the adapter's plain SQL
    /// work, and disposes it with itself.
    /// </summary>
    public class DatabaseHelper : IDisposable
    {
        private readonly SqlConnection _connection;

        /// <summary>
        /// Creates the connection on the string; it is not opened here.
        /// </summary>
        public DatabaseHelper(string connectionString)
        {
            _connection = new SqlConnection(connectionString);
        }

        /// <summary>
        /// Closes and disposes the connection.
        /// </summary>
        public void Dispose()
        {
            _connection.Dispose();
        }

        /// <summary>
        /// The connection string of the EF contexts' CreateDbContext, built by the rules of
        /// DatabaseConnectionInfo.ConnectionString.
        /// </summary>
        internal static string BuildConnectionString(string dataSource, string initialCatalog, string userId, string password, bool integratedSecurity)
        {
            var info = new DatabaseConnectionInfo
            {
                DataSource = dataSource,
                InitialCatalog = initialCatalog,
                UserID = userId,
                Password = password,
                IntegratedSecurity = integratedSecurity
            };
            return info.ConnectionString;
        }
    }
}
