// Uses the library as an adapter would:
// dotnet run --project example -- SERVER CATALOG USER PASSWORD [PRACNET_VALUE MEDINET_VALUE]
using System;
using System.IO;
using Talmevik.LinkingMedinetAdapterContracts.Common;

// The first four arguments fill the settings. IntegratedSecurity is left unset, so SQL
// authentication is used and the string carries the user and password, as DatabaseConnectionTests
// shows.
var settings = new DatabaseConnectionInfo { DataSource = args[0], InitialCatalog = args[1], UserID = args[2], Password = args[3] };
Console.WriteLine("Connection string: {0}", settings.ConnectionString);

// The context read on the next line is built from these Pracnet settings, so they must be set
// first.
DatabaseConnectionManagement.PracnetDatabaseConnectionInfo = settings;
Console.WriteLine("PracnetContext: {0}", DatabaseConnectionManagement.PracnetContext.Database.Connection.State);
Console.WriteLine("Migration log exists: {0}", DatabaseConnectionManagement.P2KMigrationDbContext != null);

// Both values are taken from the arguments only when there are at least six. With the defaults,
// the blank Pracnet side loses and MixValue prints "Medinet value".
var pracnetValue = args.Length > 5 ? args[4] : "";
var medinetValue = args.Length > 5 ? args[5] : "Medinet value";
Console.WriteLine("MixValue(\"{0}\", \"{1}\", true): {2}", pracnetValue, medinetValue, DatabaseConnectionManagement.MixValue(pracnetValue, medinetValue, true));

var config = new InvestigationConfig();
config.Add(new InvestigationDetail { Description = "LabA", Provider = PROVIDERS.HealthLink, ClinicUsername = "clinic", ClinicPassword = "clinic-secret" });
var file = Path.Combine(Path.GetTempPath(), "investigation-config.xml");
config.Save(file);
// The lookup matches "LabA" because descriptions are compared with case ignored. After the round
// trip through the file, the password prints as plain text again.
var detail = InvestigationConfig.Load(file).GetDetail("laba", PROVIDERS.HealthLink);
Console.WriteLine("Loaded from {0}: {1} ({2}), user {3}, password {4}", file, detail.Description, detail.Provider, detail.ClinicUsername, detail.ClinicPassword);
// Disposes the shared contexts opened above.
DatabaseConnectionManagement.CloseConnection();
