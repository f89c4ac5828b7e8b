using System.Data.Entity;

namespace Talmevik.LinkingMedinetAdapterCore.Domains.P2KMigration
{
    /// <summary>
    /// EF6 context of the Pracnet migration log database.
    /// </summary>
    public class P2KMigrationLogEntities : DbContext
    {
        /// <summary>
        /// Creates the context on a SQL Server connection string.
        /// </summary>
        public P2KMigrationLogEntities(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// Creates the context on the connection string built from these settings.
        /// </summary>
        public static P2KMigrationLogEntities CreateDbContext(string dataSource, string initialCatalog, string userId, string password, bool integratedSecurity)
        {
            return new P2KMigrationLogEntities(DatabaseHelper.BuildConnectionString(dataSource, initialCatalog, userId, password, integratedSecurity));
        }
    }
}
