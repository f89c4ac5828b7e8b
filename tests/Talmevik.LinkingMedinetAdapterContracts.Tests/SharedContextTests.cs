/*
 * Runs the shared EF contexts of DatabaseConnectionManagement against a StandInServer. Each test
 * gets its own instance of this class, with a server on a free port holding four databases. The
 * constructor drops contexts left over from earlier tests and points the three settings at that
 * server. Dispose drops them again and stops the server. The tests check that each context is
 * open, shared, and reopened after a drop, and how missing settings and unknown catalogs fail.
 * They also check when the migration log context exists and that CloseConnection replaces
 * everything.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using SqlServerStandIn;
using Talmevik.LinkingMedinetAdapterContracts.Common;
using Xunit;

namespace Talmevik.LinkingMedinetAdapterContracts.Tests
{
    /// <summary>
    /// The shared EF contexts against the SQL Server stand-in. A refused login costs about ten
    /// seconds: the client retries error 4060 once, as it does with a real server.
    /// </summary>
    [Collection("DatabaseConnectionManagement")]
    public class SharedContextTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port. The field initializer runs before the
        /// constructor, so On can read Port there.
        /// </summary>
        private readonly StandInServer _server = new StandInServer(0, new[] { "Pracnet", "Medinet", "Clinic", "Pracnet_MigrationLog" });

        public SharedContextTests()
        {
            // Drops contexts that an earlier test may have left pointing at a server that has
            // since stopped.
            DatabaseConnectionManagement.CloseConnection();
            DatabaseConnectionManagement.PracnetDatabaseConnectionInfo = On("Pracnet");
            DatabaseConnectionManagement.MedinetDatabaseConnectionInfo = On("Medinet");
            DatabaseConnectionManagement.MedinetClinicalDatabaseConnectionInfo = On("Clinic");
        }

        public void Dispose()
        {
            DatabaseConnectionManagement.CloseConnection();
            _server.Dispose();
        }

        private DatabaseConnectionInfo On(string catalog)
        {
            // The "host,port" form of Data Source points the client at the server's picked port.
            return new DatabaseConnectionInfo { DataSource = "127.0.0.1," + _server.Port, InitialCatalog = catalog, UserID = "sa", Password = "secret" };
        }

        /// <summary>
        /// Delegates that read the static properties again on each call, so repeated reads can be
        /// compared with Assert.Same.
        /// </summary>
        private static readonly Func<DbContext>[] Contexts =
        {
            () => DatabaseConnectionManagement.PracnetContext,
            () => DatabaseConnectionManagement.MedinetContext,
            () => DatabaseConnectionManagement.MedinetClinicContext
        };

        [Fact]
        public void ContextsComeBackOpenSharedAndReopenedAfterADrop()
        {
            foreach (var read in Contexts)
            {
                var context = read();
                Assert.Equal(ConnectionState.Open, context.Database.Connection.State);
                Assert.Same(context, read());
                // Closing the connection by hand leaves the same context in place. The next read
                // opens its connection again rather than building a new context.
                context.Database.Connection.Close();
                Assert.Same(context, read());
                Assert.Equal(ConnectionState.Open, context.Database.Connection.State);
            }
        }

        [Fact]
        public void ContextsThrowWithoutSettingsAndFailOnACatalogTheServerLacks()
        {
            DatabaseConnectionManagement.PracnetDatabaseConnectionInfo = null;
            DatabaseConnectionManagement.MedinetDatabaseConnectionInfo = null;
            DatabaseConnectionManagement.MedinetClinicalDatabaseConnectionInfo = null;
            foreach (var read in Contexts)
            {
                Assert.Contains("has not been initialized", Assert.Throws<Exception>(() => read()).Message);
            }

            DatabaseConnectionManagement.PracnetDatabaseConnectionInfo = On("Missing");
            // The server does not hold "Missing" and refuses the login with error 4060. Reading
            // the property therefore throws, so the context opens its connection when it is read.
            Assert.Equal(4060, Assert.Throws<SqlException>(() => DatabaseConnectionManagement.PracnetContext).Number);
        }

        [Fact]
        public void MigrationLogContextIsOpenWhereItsDatabaseExistsAndNullOtherwise()
        {
            var log = DatabaseConnectionManagement.P2KMigrationDbContext;
            Assert.Equal(ConnectionState.Open, log.Database.Connection.State);
            // With the Pracnet catalog set to "Pracnet", the log context is on
            // Pracnet_MigrationLog, which the server holds.
            Assert.Equal("Pracnet_MigrationLog", log.Database.Connection.Database);

            // CloseConnection drops the cached log context so the next read is built from the new
            // settings. With "Medinet" as the Pracnet catalog, no log database is found and the
            // result is null.
            DatabaseConnectionManagement.CloseConnection();
            DatabaseConnectionManagement.PracnetDatabaseConnectionInfo = On("Medinet");
            Assert.Null(DatabaseConnectionManagement.P2KMigrationDbContext);

            DatabaseConnectionManagement.CloseConnection();
            DatabaseConnectionManagement.PracnetDatabaseConnectionInfo = null;
            // With no Pracnet settings the log context is null. The three main contexts throw in
            // that case instead.
            Assert.Null(DatabaseConnectionManagement.P2KMigrationDbContext);
        }

        [Fact]
        public void CloseConnectionDisposesTheContextsSoTheNextReadBuildsNewOpenOnes()
        {
            // Keeps the contexts and their connections, because after CloseConnection only the
            // saved references can show that the old connections were closed.
            var before = Array.ConvertAll(Contexts, read => read());
            var connections = Array.ConvertAll(before, context => context.Database.Connection);
            var log = DatabaseConnectionManagement.P2KMigrationDbContext;
            var logConnection = log.Database.Connection;
            DatabaseConnectionManagement.CloseConnection();
            Assert.Equal(ConnectionState.Closed, logConnection.State);
            for (var i = 0; i < Contexts.Length; i++)
            {
                Assert.Equal(ConnectionState.Closed, connections[i].State);
                var after = Contexts[i]();
                // Each read after the close builds a new context that comes back already open.
                Assert.NotSame(before[i], after);
                Assert.Equal(ConnectionState.Open, after.Database.Connection.State);
            }
            Assert.NotSame(log, DatabaseConnectionManagement.P2KMigrationDbContext);
        }
    }
}
