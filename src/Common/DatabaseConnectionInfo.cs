/*
 * Holds the SQL Server settings for the Pracnet, Medinet and Medinet clinical databases and turns
 * them into lazily created, process-wide database helpers and data contexts. Setting any
 * connection info disposes and drops the matching cached helper, so its next read is built from
 * the new settings. The setters do not reset the contexts, which keep their old connection until
 * CloseConnection clears them. Each context getter creates its context under its own lock, opens
 * the connection and returns it open. The migration-log context reuses the Pracnet settings
 * against a derived catalog, and the MixValue overloads choose between a Pracnet and a Medinet
 * value by a replaceByPracnet flag.
 */
using System;
using System.Data.SqlClient;
using Talmevik.LinkingMedinetAdapterCore;
using Talmevik.LinkingMedinetAdapterCore.Domains.Medinet;
using Talmevik.LinkingMedinetAdapterCore.Domains.MedinetClinic;
using Talmevik.LinkingMedinetAdapterCore.Domains.P2KMigration;
using Talmevik.LinkingMedinetAdapterCore.Domains.Pracnet;

namespace Talmevik.LinkingMedinetAdapterContracts.Common
{
    /// <summary>
    /// Plain settings for one SQL Server database; the same fields feed both the connection string
    /// below and the context factories.
    /// </summary>
    public class DatabaseConnectionInfo
    {
        public string DataSource { get; set; }
        public string InitialCatalog { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public bool IntegratedSecurity { get; set; }
        public int ConnectTimeout { get; set; }

        /// <summary>
        /// Rebuilt from the current fields on every read, so a change to them takes effect the next
        /// time a helper or context is created.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                // An empty result marks the settings as incomplete: no data source or catalog, or
                // SQL authentication without a user name or password. Every helper and context
                // getter below throws on an empty string rather than connecting.
                if (string.IsNullOrWhiteSpace(DataSource)
                    || string.IsNullOrWhiteSpace(InitialCatalog)
                    || (!IntegratedSecurity && (string.IsNullOrWhiteSpace(UserID) || string.IsNullOrWhiteSpace(Password))))
                {
                    return string.Empty;
                }
                // With integrated security the builder's user name and password are forced empty,
                // so any stored UserID or Password is dropped; for example, IntegratedSecurity
                // true with UserID set still yields a string with no user.
                var conStr = new SqlConnectionStringBuilder();
                conStr.DataSource = DataSource;
                conStr.InitialCatalog = InitialCatalog;
                conStr.IntegratedSecurity = IntegratedSecurity;
                if (conStr.IntegratedSecurity)
                {
                    conStr.UserID = string.Empty;
                    conStr.Password = string.Empty;
                }
                else
                {
                    conStr.UserID = UserID;
                    conStr.Password = Password;
                }
                // Lets one connection run several commands with open readers at once, since each
                // context below keeps a single connection open and shared.
                conStr.MultipleActiveResultSets = true;
                
                return conStr.ConnectionString;
            }
        }
    }

    /// <summary>
    /// Every member is static, so the settings, helpers and contexts are shared by all callers in
    /// the process.
    /// </summary>
    public static class DatabaseConnectionManagement
    {
        public static bool IsWorkingWithPracnet { get; set; }
        private static DatabaseConnectionInfo _pracnetDatabaseConnectionInfo = null;
        public static DatabaseConnectionInfo PracnetDatabaseConnectionInfo
        {
            get
            {
                return _pracnetDatabaseConnectionInfo;
            }
            set
            {
                // Any assignment, even of the same object or of null, disposes the cached helper,
                // and the next PracnetDatabaseHelper read builds a new one from the new value;
                // PracnetContext and P2KMigrationDbContext keep their connections until
                // CloseConnection.
                _pracnetDatabaseConnectionInfo = value;
                if (_pracnetDatabaseHelper != null)
                {
                    _pracnetDatabaseHelper.Dispose();
                    _pracnetDatabaseHelper = null;  
                }
            }
        }

        private static DatabaseConnectionInfo _medinetDatabaseConnectionInfo = null;
        public static DatabaseConnectionInfo MedinetDatabaseConnectionInfo
        {
            get
            {
                return _medinetDatabaseConnectionInfo;
            }
            set
            {
                // Same rule as the Pracnet setter: the cached Medinet helper is disposed, while
                // MedinetContext is kept until CloseConnection.
                _medinetDatabaseConnectionInfo = value;
                if (_medinetDatabaseHelper != null)
                {
                    _medinetDatabaseHelper.Dispose();
                    _medinetDatabaseHelper = null;
                }
            }
        }

        private static DatabaseConnectionInfo _medinetClinicalDatabaseConnectionInfo = null;
        public static DatabaseConnectionInfo MedinetClinicalDatabaseConnectionInfo
        {
            get
            {
                return _medinetClinicalDatabaseConnectionInfo;
            }
            set
            {
                // Same rule for the clinical helper; MedinetClinicContext is kept until
                // CloseConnection.
                _medinetClinicalDatabaseConnectionInfo = value;
                if (_medinetClinicalDatabaseHelper != null)
                {
                    _medinetClinicalDatabaseHelper.Dispose();
                    _medinetClinicalDatabaseHelper = null;
                }
            }
        }

        /// <summary>
        /// Each is created on first read by its getter and cached until the matching settings
        /// setter disposes it; CloseConnection leaves them alone.
        /// </summary>
        private static DatabaseHelper _pracnetDatabaseHelper = null;
        private static DatabaseHelper _medinetDatabaseHelper = null;
        private static DatabaseHelper _medinetClinicalDatabaseHelper = null;
		public static DatabaseHelper PracnetDatabaseHelper
        {
            get
            {
                // Validation runs only while nothing is cached: a null setting or an empty
                // ConnectionString throws, and once a helper exists later reads return it without
                // checking again.
                if (_pracnetDatabaseHelper == null)
                {
                    if (PracnetDatabaseConnectionInfo == null)
                    {
                        throw new Exception("Error: Pracnet database connection info has not been initialized.");
                    }
                    if (string.IsNullOrEmpty(PracnetDatabaseConnectionInfo.ConnectionString))
                    {
                        throw new Exception("Error: Pracnet database connection info is not correct.");
                    }
                    _pracnetDatabaseHelper = new DatabaseHelper(PracnetDatabaseConnectionInfo.ConnectionString);
                }
                return _pracnetDatabaseHelper;
            }
        }

		/// <summary>
		/// Same lazy create-and-cache pattern as PracnetDatabaseHelper, over the Medinet settings.
		/// </summary>
		public static DatabaseHelper MedinetDatabaseHelper
        {
            get
            {
                if (_medinetDatabaseHelper == null)
                {
                    if (MedinetDatabaseConnectionInfo == null)
                    {
                        throw new Exception("Error: Medinet database connection info has not been initialized.");
                    }
                    if (string.IsNullOrEmpty(MedinetDatabaseConnectionInfo.ConnectionString))
                    {
                        throw new Exception("Error: Medinet database connection info is not correct.");
                    }
                    _medinetDatabaseHelper = new DatabaseHelper(MedinetDatabaseConnectionInfo.ConnectionString);
                }
                return _medinetDatabaseHelper;
            }
        }

        /// <summary>
        /// Same pattern over the Medinet clinical settings.
        /// </summary>
        public static DatabaseHelper MedinetClinicalDatabaseHelper
        {
            get
            {
                if (_medinetClinicalDatabaseHelper == null)
                {
                    if (MedinetClinicalDatabaseConnectionInfo == null)
                    {
                        throw new Exception("Error: Medinet database connection info has not been initialized.");
                    }
                    if (string.IsNullOrEmpty(MedinetClinicalDatabaseConnectionInfo.ConnectionString))
                    {
                        throw new Exception("Error: Medinet database connection info is not correct.");
                    }
                    _medinetClinicalDatabaseHelper = new DatabaseHelper(MedinetClinicalDatabaseConnectionInfo.ConnectionString);
                }
                return _medinetClinicalDatabaseHelper;
            }
        }

        /// <summary>
        /// Each cached context is guarded by the lock object for its database; the P2K context uses
        /// the Pracnet settings but has its own lock.
        /// </summary>
        private static PracnetModel _pracnetContext = null;
        private static MedinetModel _medinetContext = null;
        private static readonly object _lockMedinetDbContext = new object();
        private static readonly object _lockPracnetDbContext = new object();
        private static readonly object _lockMedinetClinicDbContext = new object();
        private static readonly object _lockP2KDbContext = new object();
        private static MedinetClinicModel _medinetCliniContext = null;
        private static P2KMigrationLogEntities _p2KMigrationDbContext;
        public static PracnetModel PracnetContext
        {
            get
            {
                // The lock covers both creation and opening, so two threads reading at the same
                // moment cannot both build a context.
                lock (_lockPracnetDbContext)
                {
                    if (_pracnetContext == null)
                    {
                        if (PracnetDatabaseConnectionInfo == null)
                        {
                            throw new Exception("Error: Pracnet database connection info has not been initialized.");
                        }
                        // ConnectionString is checked only for completeness; the context is built
                        // from the five separate fields, and the string built above is not passed
                        // on.
                        if (string.IsNullOrEmpty(PracnetDatabaseConnectionInfo.ConnectionString))
                        {
                            throw new Exception("Error: Pracnet database connection info is not correct.");
                        }
                        _pracnetContext = PracnetModel.CreateDbContext(PracnetDatabaseConnectionInfo.DataSource, PracnetDatabaseConnectionInfo.InitialCatalog, PracnetDatabaseConnectionInfo.UserID, PracnetDatabaseConnectionInfo.Password, PracnetDatabaseConnectionInfo.IntegratedSecurity);
                    }
                    // Any read finding the connection not open opens it again, so callers get a
                    // context with an open connection, or the exception thrown by Open.
                    if (_pracnetContext.Database.Connection.State != System.Data.ConnectionState.Open)
                    {
                        _pracnetContext.Database.Connection.Open();
                    }
                    return _pracnetContext;
                }
            }
        }

        public static MedinetModel MedinetContext
        {
            get
            {
                // Same create-then-open pattern as PracnetContext, under the Medinet lock.
                lock (_lockMedinetDbContext)
                {
                    if (_medinetContext == null)
                    {
                        if (MedinetDatabaseConnectionInfo == null)
                        {
                            throw new Exception("Error: Medinet database connection info has not been initialized.");
                        }
                        if (string.IsNullOrEmpty(MedinetDatabaseConnectionInfo.ConnectionString))
                        {
                            throw new Exception("Error: Medinet database connection info is not correct.");
                        }
                        _medinetContext = MedinetModel.CreateDbContext(MedinetDatabaseConnectionInfo.DataSource, MedinetDatabaseConnectionInfo.InitialCatalog, MedinetDatabaseConnectionInfo.UserID, MedinetDatabaseConnectionInfo.Password, MedinetDatabaseConnectionInfo.IntegratedSecurity);
                    }
                    if (_medinetContext.Database.Connection.State != System.Data.ConnectionState.Open)
                    {
                        _medinetContext.Database.Connection.Open();
                    }
                    return _medinetContext;
                }
            }
        }

        public static MedinetClinicModel MedinetClinicContext
        {
            get
            {
                // Same create-then-open pattern, over the Medinet clinical settings and their
                // lock.
                lock (_lockMedinetClinicDbContext)
                {
                    if (_medinetCliniContext == null)
                    {
                        if (MedinetClinicalDatabaseConnectionInfo == null)
                        {
                            throw new Exception("Error: Medinet database connection info has not been initialized.");
                        }
                        if (string.IsNullOrEmpty(MedinetClinicalDatabaseConnectionInfo.ConnectionString))
                        {
                            throw new Exception("Error: Medinet database connection info is not correct.");
                        }
                        _medinetCliniContext = MedinetClinicModel.CreateDbContext(MedinetClinicalDatabaseConnectionInfo.DataSource, MedinetClinicalDatabaseConnectionInfo.InitialCatalog, MedinetClinicalDatabaseConnectionInfo.UserID, MedinetClinicalDatabaseConnectionInfo.Password, MedinetClinicalDatabaseConnectionInfo.IntegratedSecurity);
                    }
                    if (_medinetCliniContext.Database.Connection.State != System.Data.ConnectionState.Open)
                    {
                        _medinetCliniContext.Database.Connection.Open();
                    }
                    return _medinetCliniContext;
                }
            }
        }

		public static P2KMigrationLogEntities P2KMigrationDbContext
        {
            get
            {
                // Returns null instead of throwing. Missing or incomplete Pracnet settings and any
                // error while creating or opening are caught, and a migration-log database that
                // does not exist returns early, so every caller must test for null.
                try
                {
                    lock (_lockP2KDbContext)
                    {
                        if (_p2KMigrationDbContext == null)
                        {
                            if (PracnetDatabaseConnectionInfo == null)
                            {
                                throw new Exception("Error: P2K Migration database connection info has not been initialized.");
                            }
                            if (string.IsNullOrEmpty(PracnetDatabaseConnectionInfo.ConnectionString))
                            {
                                throw new Exception("Error: P2K Migration database connection info is not correct.");
                            }
                            // The log lives in a sibling catalog named after the Pracnet one; for
                            // an InitialCatalog of Clinic the context targets Clinic_MigrationLog
                            // with the same server and credentials.
                            var catalog = string.Format("{0}_MigrationLog", PracnetDatabaseConnectionInfo.InitialCatalog);
                            _p2KMigrationDbContext = P2KMigrationLogEntities.CreateDbContext(PracnetDatabaseConnectionInfo.DataSource, catalog, PracnetDatabaseConnectionInfo.UserID, PracnetDatabaseConnectionInfo.Password, PracnetDatabaseConnectionInfo.IntegratedSecurity);
                        }
                        // Checked on every read before opening. The created context stays cached
                        // even while the database is absent, so a log database created later is
                        // found by a following read without CloseConnection.
                        if (!_p2KMigrationDbContext.Database.Exists())
                        {
                            return null;
                        }
                        if (_p2KMigrationDbContext.Database.Connection.State != System.Data.ConnectionState.Open)
                        {
                            _p2KMigrationDbContext.Database.Connection.Open();
                        }
                        return _p2KMigrationDbContext;
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Disposes and clears all four contexts, each under the lock its getter takes, so the next
        /// read recreates them from the current settings. The DatabaseHelper instances are left as they are.
        /// </summary>
        public static void CloseConnection()
        {
            // Each lock is released before the next is taken, so the method never holds two locks
            // at once.
            lock (_lockPracnetDbContext)
            {
                if (_pracnetContext != null)
                {
                    _pracnetContext.Dispose();
                    _pracnetContext = null;
                }
            }
            lock (_lockMedinetDbContext)
            {
                if (_medinetContext != null)
                {
                    _medinetContext.Dispose();
                    _medinetContext = null;
                }
            }
            lock (_lockMedinetClinicDbContext)
            {
                if (_medinetCliniContext != null)
                {
                    _medinetCliniContext.Dispose();
                    _medinetCliniContext = null;
                }
            }
            lock (_lockP2KDbContext)
            {
                if (_p2KMigrationDbContext != null)
                {
                    _p2KMigrationDbContext.Dispose();
                    _p2KMigrationDbContext = null;
                }
            }
        }

        /// <summary>
        /// Resolves one text field between a Pracnet and a Medinet value. A blank side (null, empty
        /// or whitespace) yields the other side, and only when both have text does the flag decide:
        /// Pracnet when true, Medinet when false. Examples: ("A", " ", false) gives "A"; ("", "B",
        /// true) gives "B"; ("A", "B", false) gives "B".
        /// </summary>
        public static string MixValue(string pracnetVal, string medinetVal, bool replaceByPracnet)
        {
            if (string.IsNullOrWhiteSpace(pracnetVal) && string.IsNullOrWhiteSpace(medinetVal))
            {
                // When both sides are blank the Pracnet value is returned as it is, so a null
                // stays null and "  " stays whitespace rather than becoming empty.
                return pracnetVal;
            }
            if (string.IsNullOrWhiteSpace(pracnetVal))
            {
                return medinetVal;
            }
            if (string.IsNullOrWhiteSpace(medinetVal))
            {
                return pracnetVal;
            }
            if (!replaceByPracnet)
            {
                return medinetVal;
            }
            return pracnetVal;
        }

        /// <summary>
        /// Same rule for other values, but only null counts as missing, so an empty string, zero or
        /// false passed as object is a real value. The overload is chosen at compile time, so
        /// strings typed as object land here; with pracnetVal "A", medinetVal "" and the flag
        /// false, the result is "".
        /// </summary>
        public static object MixValue(object pracnetVal, object medinetVal, bool replaceByPracnet)
        {
            if(pracnetVal == null && medinetVal == null)
            {
                return pracnetVal;
            }
            if(pracnetVal == null)
            {
                return medinetVal;
            }
            if(medinetVal == null)
            {
                return pracnetVal;
            }
            if(!replaceByPracnet)
            {
                return medinetVal;
            }
            return pracnetVal;
        }
    }
}
