using System.Data.Entity;

namespace Talmevik.LinkingMedinetAdapterCore.Domains.Pracnet
{
    /// <summary>
    /// EF6 context of the Pracnet database.
    /// </summary>
    public class PracnetModel : DbContext
    {
        /// <summary>
        /// Creates the context on a SQL Server connection string.
        /// </summary>
        public PracnetModel(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// Creates the context on the connection string built from these settings.
        /// </summary>
        public static PracnetModel CreateDbContext(string dataSource, string initialCatalog, string userId, string password, bool integratedSecurity)
        {
            return new PracnetModel(DatabaseHelper.BuildConnectionString(dataSource, initialCatalog, userId, password, integratedSecurity));
        }
    }
}
