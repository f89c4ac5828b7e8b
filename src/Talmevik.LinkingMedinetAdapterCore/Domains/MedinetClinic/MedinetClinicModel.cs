using System.Data.Entity;

namespace Talmevik.LinkingMedinetAdapterCore.Domains.MedinetClinic
{
    /// <summary>
    /// EF6 context of the Medinet clinical database.
    /// </summary>
    public class MedinetClinicModel : DbContext
    {
        /// <summary>
        /// Creates the context on a SQL Server connection string.
        /// </summary>
        public MedinetClinicModel(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// Creates the context on the connection string built from these settings.
        /// </summary>
        public static MedinetClinicModel CreateDbContext(string dataSource, string initialCatalog, string userId, string password, bool integratedSecurity)
        {
            return new MedinetClinicModel(DatabaseHelper.BuildConnectionString(dataSource, initialCatalog, userId, password, integratedSecurity));
        }
    }
}
