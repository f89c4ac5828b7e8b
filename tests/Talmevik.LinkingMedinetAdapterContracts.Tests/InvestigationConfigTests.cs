/*
 * Tests lookups in InvestigationConfig and the Save and Load round trip through a file. They also
 * cover how the Active setter stamps and clears the deletion fields, and whether Clone and
 * CopyFrom carry every property. None of them touch DatabaseConnectionManagement, so they join no
 * collection.
 */
using System;
using System.IO;
using Talmevik.LinkingMedinetAdapterContracts.Common;
using Xunit;

namespace Talmevik.LinkingMedinetAdapterContracts.Tests
{
    public class InvestigationConfigTests
    {
        [Fact]
        public void DetailsAreFoundByDescriptionAndByActiveState()
        {
            var config = new InvestigationConfig();
            // Details are keyed by description and provider together. argus shares labA's
            // description under another provider, and labB is the only inactive one.
            var labA = new InvestigationDetail { Description = "LabA", Provider = PROVIDERS.HealthLink };
            var labB = new InvestigationDetail { Description = "LabB", Provider = PROVIDERS.HealthLink, Active = false };
            var argus = new InvestigationDetail { Description = "LabA", Provider = PROVIDERS.Argus };
            config.Add(labA);
            config.Add(labB);
            config.Add(argus);

            // The description is trimmed and compared with case ignored, so " laba " finds "LabA".
            Assert.Same(labA, config.GetDetail(" laba ", PROVIDERS.HealthLink));
            Assert.Same(argus, config.GetDetail("LABA", PROVIDERS.Argus));
            // LabB exists only under HealthLink, so an Argus lookup gives null rather than a match
            // on description alone.
            Assert.Null(config.GetDetail("LabB", PROVIDERS.Argus));
            // The overload taking a flag matches on Active instead of description. For HealthLink,
            // true gives labA and false gives labB.
            Assert.Same(labA, config.GetDetail(PROVIDERS.HealthLink, true));
            Assert.Same(labB, config.GetDetail(PROVIDERS.HealthLink, false));
            // GetDetails leaves out the inactive labB, and a provider with no details gives an
            // empty list, not null.
            Assert.Equal(new[] { labA }, config.GetDetails(PROVIDERS.HealthLink, true));
            Assert.Empty(config.GetDetails(PROVIDERS.ReportNet, true));

            // Remove takes labA out of the list, leaving labB and argus.
            config.Remove(labA);
            Assert.Null(config.GetDetail("LabA", PROVIDERS.HealthLink));
            Assert.Equal(2, config.InvestigationDetails.Count);
        }

        [Fact]
        public void SaveAndLoadKeepDetailsAndStoreThePasswordsOnlyEncrypted()
        {
            var config = new InvestigationConfig();
            config.Add(new InvestigationDetail { Description = "LabA", Provider = PROVIDERS.ReferralNet, ClinicPassword = "clinic-pass", CertPassword = "cert-pass" });
            config.Add(new InvestigationDetail { Description = "LabB", Provider = PROVIDERS.Others, Active = false });
            // GetTempFileName creates an empty file, which Save then overwrites.
            var file = Path.GetTempFileName();
            try
            {
                config.Save(file);
                // The Password and CertPassword elements are written, but their content is not the
                // plain text.
                var text = File.ReadAllText(file);
                Assert.DoesNotContain("clinic-pass", text);
                Assert.DoesNotContain("cert-pass", text);
                Assert.Contains("<Password>", text);
                Assert.Contains("<CertPassword>", text);

                var loaded = InvestigationConfig.Load(file);
                var labA = loaded.GetDetail("LabA", PROVIDERS.ReferralNet);
                // The ID survives the round trip, so saving does not assign new IDs.
                Assert.Equal(config.InvestigationDetails[0].ID, labA.ID);
                Assert.Equal("clinic-pass", labA.ClinicPassword);
                Assert.Equal("cert-pass", labA.CertPassword);
                var labB = loaded.GetDetail("LabB", PROVIDERS.Others);
                Assert.False(labB.Active);
                // A password that was never set loads back as null, not as an empty string.
                Assert.Null(labB.ClinicPassword);
            }
            finally
            {
                File.Delete(file);
            }
            // With the file deleted, Load throws. ThrowsAny also accepts subclasses of
            // IOException, such as FileNotFoundException.
            Assert.ThrowsAny<IOException>(() => InvestigationConfig.Load(file));
        }

        [Fact]
        public void ActiveSoftDeletesOnceAndUndeletes()
        {
            // Active starts true.
            var detail = new InvestigationDetail();
            Assert.True(detail.Active);
            var earlier = new DateTime(2020, 1, 2);
            // Turning Active off keeps a DeletedDate that is already set.
            detail.DeletedDate = earlier;
            detail.Active = false;
            Assert.Equal(earlier, detail.DeletedDate);

            // Turning Active back on clears both deletion fields. Turning it off again with none
            // set stamps a date and sets DeletedGuid to Guid.Empty.
            detail.Active = true;
            Assert.Null(detail.DeletedDate);
            Assert.Null(detail.DeletedGuid);
            detail.Active = false;
            Assert.NotNull(detail.DeletedDate);
            Assert.Equal(Guid.Empty, detail.DeletedGuid);
        }

        [Fact]
        public void CloneAndCopyFromCarryEveryStoredProperty()
        {
            var source = new InvestigationDetail { InvestigationConfig = new InvestigationConfig() };
            // Active is skipped because its setter rewrites DeletedDate and DeletedGuid.
            // Reflection gives no fixed property order, so setting it could undo values already
            // set. The passwords are set explicitly after the loop.
            foreach (var property in typeof(InvestigationDetail).GetProperties())
            {
                if (property.Name == "Active" || property.Name == "InvestigationConfig" || property.Name.EndsWith("Password"))
                {
                    continue;
                }
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                // Each type gets a fixed value, and strings get their own property name. Any other
                // type falls to PROVIDERS.Argus, so a new property of another type makes SetValue
                // throw ArgumentException.
                object value = type == typeof(string) ? property.Name
                    : type == typeof(bool) ? true
                    : type == typeof(int) ? 7
                    : type == typeof(DateTime) ? new DateTime(2021, 3, 4)
                    : type == typeof(Guid) ? Guid.NewGuid()
                    : (object)PROVIDERS.Argus;
                property.SetValue(source, value);
            }
            source.ClinicPassword = "clinic-pass";
            source.CertPassword = "cert-pass";

            var clone = source.Clone();
            var copy = new InvestigationDetail();
            copy.CopyFrom(source);
            // Every property except InvestigationConfig must match the source, passwords included.
            foreach (var property in typeof(InvestigationDetail).GetProperties())
            {
                if (property.Name != "InvestigationConfig")
                {
                    Assert.Equal(property.GetValue(source), property.GetValue(clone));
                    Assert.Equal(property.GetValue(source), property.GetValue(copy));
                }
            }
            // Clone does not carry the back reference to the owning config.
            Assert.Null(clone.InvestigationConfig);
        }
    }
}
