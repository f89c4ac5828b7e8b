/*
 * Checks how DatabaseConnectionInfo builds its connection string, and how
 * DatabaseConnectionManagement caches its three helpers and rejects settings that are missing or
 * incomplete. The settings are static state that every test here replaces. The tests therefore
 * share one collection with SharedContextTests, and parallel runs are disabled for it. The helper
 * tests only read the properties, so the hosts named in their settings are never asserted against.
 */
using System;
using Talmevik.LinkingMedinetAdapterContracts.Common;
using Xunit;

namespace Talmevik.LinkingMedinetAdapterContracts.Tests
{
    /// <summary>
    /// DatabaseConnectionManagement is static: every test that touches it runs in this collection.
    /// </summary>
    [CollectionDefinition("DatabaseConnectionManagement", DisableParallelization = true)]
    public class DatabaseConnectionManagementCollection
    {
    }

    /// <summary>
    /// Joining this collection keeps these tests from racing SharedContextTests over the shared
    /// static settings.
    /// </summary>
    [Collection("DatabaseConnectionManagement")]
    public class DatabaseConnectionTests
    {
        /// <summary>
        /// Settings for SQL authentication, complete whenever dataSource and catalog are not blank.
        /// </summary>
        private static DatabaseConnectionInfo Sql(string dataSource, string catalog)
        {
            return new DatabaseConnectionInfo { DataSource = dataSource, InitialCatalog = catalog, UserID = "sa", Password = "secret" };
        }

        [Fact]
        public void ConnectionStringCarriesCredentialsOnlyForSqlAuthentication()
        {
            // SQL authentication puts the credentials into the string and also turns on
            // MultipleActiveResultSets.
            var sql = Sql("db1", "Clinic").ConnectionString;
            Assert.Contains("Data Source=db1", sql);
            Assert.Contains("Initial Catalog=Clinic", sql);
            Assert.Contains("User ID=sa", sql);
            Assert.Contains("Password=secret", sql);
            Assert.Contains("MultipleActiveResultSets=True", sql);

            // With IntegratedSecurity set, the user and password are left out of the string even
            // though both are given.
            var windows = new DatabaseConnectionInfo { DataSource = "db1", InitialCatalog = "Clinic", IntegratedSecurity = true, UserID = "sa", Password = "secret" }.ConnectionString;
            Assert.Contains("Integrated Security=True", windows);
            Assert.DoesNotContain("User ID=sa", windows);
            Assert.DoesNotContain("secret", windows);
            // Integrated security needs no credentials to give a non-empty string.
            Assert.Contains("Integrated Security=True", new DatabaseConnectionInfo { DataSource = "db1", InitialCatalog = "Clinic", IntegratedSecurity = true }.ConnectionString);
        }

        [Fact]
        public void IncompleteSettingsGiveAnEmptyConnectionString()
        {
            // A whitespace data source counts as missing, just like a null catalog.
            Assert.Equal(string.Empty, Sql(" ", "Clinic").ConnectionString);
            Assert.Equal(string.Empty, Sql("db1", null).ConnectionString);
            // SQL authentication needs both the user and the password. A missing one, on either
            // side, gives an empty string rather than a partial one.
            Assert.Equal(string.Empty, new DatabaseConnectionInfo { DataSource = "db1", InitialCatalog = "Clinic", Password = "secret" }.ConnectionString);
            Assert.Equal(string.Empty, new DatabaseConnectionInfo { DataSource = "db1", InitialCatalog = "Clinic", UserID = "sa" }.ConnectionString);
        }

        [Fact]
        public void HelpersAreCreatedOnceAndRebuiltWhenTheSettingsChange()
        {
            DatabaseConnectionManagement.PracnetDatabaseConnectionInfo = Sql("db1", "Pracnet");
            DatabaseConnectionManagement.MedinetDatabaseConnectionInfo = Sql("db1", "Medinet");
            DatabaseConnectionManagement.MedinetClinicalDatabaseConnectionInfo = Sql("db1", "Clinic");
            // Reads each helper once, so the next three asserts can show that repeated reads
            // return the same instance.
            var pracnet = DatabaseConnectionManagement.PracnetDatabaseHelper;
            var medinet = DatabaseConnectionManagement.MedinetDatabaseHelper;
            var clinical = DatabaseConnectionManagement.MedinetClinicalDatabaseHelper;
            Assert.Same(pracnet, DatabaseConnectionManagement.PracnetDatabaseHelper);
            Assert.Same(medinet, DatabaseConnectionManagement.MedinetDatabaseHelper);
            Assert.Same(clinical, DatabaseConnectionManagement.MedinetClinicalDatabaseHelper);

            // Only DataSource changes here, yet every helper is rebuilt on its next read.
            DatabaseConnectionManagement.PracnetDatabaseConnectionInfo = Sql("db2", "Pracnet");
            DatabaseConnectionManagement.MedinetDatabaseConnectionInfo = Sql("db2", "Medinet");
            DatabaseConnectionManagement.MedinetClinicalDatabaseConnectionInfo = Sql("db2", "Clinic");
            Assert.NotSame(pracnet, DatabaseConnectionManagement.PracnetDatabaseHelper);
            Assert.NotSame(medinet, DatabaseConnectionManagement.MedinetDatabaseHelper);
            Assert.NotSame(clinical, DatabaseConnectionManagement.MedinetClinicalDatabaseHelper);
        }

        [Fact]
        public void HelpersThrowOnMissingOrIncompleteSettings()
        {
            // Null settings and incomplete settings fail with different messages.
            // Assert.Throws<Exception> requires the exact type System.Exception, so a subclass
            // would fail the test.
            DatabaseConnectionManagement.PracnetDatabaseConnectionInfo = null;
            DatabaseConnectionManagement.MedinetDatabaseConnectionInfo = null;
            DatabaseConnectionManagement.MedinetClinicalDatabaseConnectionInfo = null;
            Assert.Contains("has not been initialized", Assert.Throws<Exception>(() => DatabaseConnectionManagement.PracnetDatabaseHelper).Message);
            Assert.Contains("has not been initialized", Assert.Throws<Exception>(() => DatabaseConnectionManagement.MedinetDatabaseHelper).Message);
            Assert.Contains("has not been initialized", Assert.Throws<Exception>(() => DatabaseConnectionManagement.MedinetClinicalDatabaseHelper).Message);

            // Settings with a null catalog, a null data source or an empty data source give an
            // empty connection string. They are reported as "is not correct", not as
            // uninitialized.
            DatabaseConnectionManagement.PracnetDatabaseConnectionInfo = Sql("db1", null);
            DatabaseConnectionManagement.MedinetDatabaseConnectionInfo = Sql(null, "Medinet");
            DatabaseConnectionManagement.MedinetClinicalDatabaseConnectionInfo = Sql("", "Clinic");
            Assert.Contains("is not correct", Assert.Throws<Exception>(() => DatabaseConnectionManagement.PracnetDatabaseHelper).Message);
            Assert.Contains("is not correct", Assert.Throws<Exception>(() => DatabaseConnectionManagement.MedinetDatabaseHelper).Message);
            Assert.Contains("is not correct", Assert.Throws<Exception>(() => DatabaseConnectionManagement.MedinetClinicalDatabaseHelper).Message);
        }
    }
}
