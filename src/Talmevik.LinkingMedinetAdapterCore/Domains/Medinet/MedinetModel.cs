using System.Data.Entity;

namespace Talmevik.LinkingMedinetAdapterCore.Domains.Medinet
{
    /// <summary>
    /// EF6 context of the Medinet database.
    /// </summary>
    public class MedinetModel : DbContext
    {
        /// <summary>
        /// Creates the context on a SQL Server connection string.
        /// </summary>
        public MedinetModel(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// Creates the context on the connection string built from these settings.
        /// </summary>
        public static MedinetModel CreateDbContext(string dataSource, string initialCatalog, string userId, string password, bool integratedSecurity)
        {
            return new MedinetModel(DatabaseHelper.BuildConnectionString(dataSource, initialCatalog, userId, password, integratedSecurity));
        }
    }
}
