/*
 * Keeps a list of per-provider investigation settings that is saved to and loaded from an XML file
 * with XmlSerializer, and looked up by provider together with a description or an active state.
 * Each detail's active state is derived from its DeletedDate, so deactivating a detail is a soft
 * delete that stays in the list and in the file. Passwords are held and serialised only in
 * encrypted form, and plain-text properties encrypt on set and decrypt on get. Clone and CopyFrom
 * copy the same full property list, so a new stored property must be added to both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Talmevik.Common.Helpers;

namespace Talmevik.LinkingMedinetAdapterContracts.Common
{
    public class InvestigationConfig
    {
        private List<InvestigationDetail> _listInvestigationDetail;

        /// <summary>
        /// Starts with an empty list, so a new config accepts Add calls at once; XmlSerializer also
        /// uses this constructor when loading.
        /// </summary>
        public InvestigationConfig()
        {
            _listInvestigationDetail = new List<InvestigationDetail>();
        }

        public List<InvestigationDetail> InvestigationDetails
        {
            get { return _listInvestigationDetail; }
            set { _listInvestigationDetail = value; }
        }

        public void Add(InvestigationDetail detail)
        {
            _listInvestigationDetail.Add(detail);
        }

        public void Remove(InvestigationDetail detail)
        {
            _listInvestigationDetail.Remove(detail);
        }

        /// <summary>
        /// Trims both sides, compares in lower case and returns the first match in list order, or
        /// null; for example " Pathology " finds a detail described as "pathology". Provider is
        /// tested first, so only details of that provider have their Description read, and a null
        /// there or a null description argument throws.
        /// </summary>
        public InvestigationDetail GetDetail(string description, PROVIDERS type)
        {
            return _listInvestigationDetail.Where(d => d.Provider == type &&
                                                       d.Description.Trim().ToLower() == description.Trim().ToLower()).FirstOrDefault();
        }

        /// <summary>
        /// Returns the first detail of that provider in list order whose active state matches, or
        /// null; active means DeletedDate is unset.
        /// </summary>
        public InvestigationDetail GetDetail(PROVIDERS type, bool active)
        {
            return _listInvestigationDetail.Where(d => d.Provider == type && d.Active == active).FirstOrDefault();
        }

        /// <summary>
        /// Returns a new list, so adding to or removing from it leaves the config unchanged,
        /// although its items are the config's own objects.
        /// </summary>
        public List<InvestigationDetail> GetDetails(PROVIDERS type, bool active)
        {
            return _listInvestigationDetail.Where(d => d.Provider == type && d.Active == active).ToList();
        }


        /// <summary>
        /// Deserialises the whole file, and any failure, such as a missing file or malformed XML,
        /// reaches the caller as an exception. The XmlIgnore back-reference on each detail is not
        /// restored, so it is null after loading.
        /// </summary>
        public static InvestigationConfig Load(string fileName)
        {
            try
            {
                using (StreamReader stream = new StreamReader(fileName))
                {
                    var deserializer = new XmlSerializer(typeof(InvestigationConfig));
                    var result = (InvestigationConfig)deserializer.Deserialize(stream);
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// StreamWriter replaces any existing file; passwords are written only as their encrypted
        /// Password and CertPassword elements.
        /// </summary>
        public void Save(string fileName)
        {
            try
            {
                using (StreamWriter stream = new StreamWriter(fileName))
                {
                    var serializer = new XmlSerializer(typeof(InvestigationConfig));
                    serializer.Serialize(stream, this);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    public class InvestigationDetail 
    {
        public Guid ID { get; set; }

        public string OutFolder { get; set; }

        public bool SendPlaintext { get; set; }

        public bool SendPdf { get; set; }

        public bool EncodingBase64 { get; set; }

        public bool UseEDI { get; set; }

        public string InFolder { get; set; }

        public string BackupFolder { get; set; }

        public string AckFolder { get; set; }

        public string ExtentionFile { get; set; }

        public PROVIDERS Provider { get; set; }

        public string Description { get; set; }

        public bool Global { get; set; }

        public string MachineName { get; set; }

        #region transaction data

        public Guid CreatedGuid { get; set; }

        public DateTime CreatedDate { get; set; }

        public Guid? UpdatedGuid { get; set; }

        public DateTime? UpdatedDate { get; set; }

        public Guid? DeletedGuid { get; set; }

        public DateTime? DeletedDate { get; set; }

        /// <summary>
        /// Derived entirely from DeletedDate, which is the only thing that marks a detail as
        /// deleted.
        /// </summary>
        public bool Active
        {
            get { return !DeletedDate.HasValue; }
            set
            {
                DateTime? dt;
                // Setting true clears both deletion fields. Setting false stamps the current local
                // time and an empty GUID only when no DeletedDate is set yet, so a detail deleted
                // earlier keeps its first deletion time.
                if (value)
                {
                    //set DeletedDate is null
                    dt = null;
                    DeletedDate = null;
                    DeletedGuid = null;
                }
                else
                {
                    //DeletedDate is null --> set it 
                    dt = DeletedDate;
                    if (!dt.HasValue)
                    {
                        DeletedDate = DateTime.Now;
                        DeletedGuid = Guid.Empty;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Left out of the XML, and neither Clone nor CopyFrom sets it, so it holds only what
        /// callers assign in memory.
        /// </summary>
        [XmlIgnore]
        public InvestigationConfig InvestigationConfig { get; set; }

        /// <summary>
        /// Each new detail gets a fresh ID and the current local time as its creation date; when
        /// XmlSerializer builds one during Load, the file's values replace these wherever those
        /// elements are present.
        /// </summary>
        public InvestigationDetail()
        {
            ID = Guid.NewGuid();
            CreatedDate = DateTime.Now;
            CreatedGuid = Guid.Empty;
        }


        /// <summary>
        /// Copies every stored property; the parent config reference is left unset.
        /// </summary>
        public InvestigationDetail Clone()
        {
            return new InvestigationDetail()
            {
                ID = ID,
                OutFolder = OutFolder,
                SendPlaintext = SendPlaintext,
                EncodingBase64 = EncodingBase64,
                UseEDI = UseEDI,
                InFolder = InFolder,
                BackupFolder = BackupFolder,
                AckFolder = AckFolder,
                ExtentionFile = ExtentionFile,
                Provider = Provider,
                Description = Description,
                Global = Global,
                MachineName = MachineName,
                CreatedDate = CreatedDate,
                CreatedGuid = CreatedGuid,
                UpdatedDate = UpdatedDate,
                UpdatedGuid = UpdatedGuid,
                DeletedDate = DeletedDate,
                DeletedGuid = DeletedGuid,
                SendPdf = SendPdf,
                PasswordEncrypted = PasswordEncrypted,
                CertPasswordEncrypted = CertPasswordEncrypted,
                Specialty = Specialty,
                ImportedCertificatePath = ImportedCertificatePath,
                Organisation = Organisation,
                RefDocInfoLastUpdatedTime = RefDocInfoLastUpdatedTime,
                ClinicUsername = ClinicUsername,
                ServiceBaseURL = ServiceBaseURL,
                UpdatingInterval = UpdatingInterval,
                MaxRecordMatchingNum = MaxRecordMatchingNum,
                IsTermAndConditionRead = IsTermAndConditionRead,
                ServiceEnabled = ServiceEnabled,
                IsStagingEnv = IsStagingEnv,
            };
        }

        /// <summary>
        /// Overwrites this detail with every stored property of newObj, including ID, so this
        /// object takes on newObj's identity; its InvestigationConfig reference stays as it was.
        /// </summary>
        public void CopyFrom(InvestigationDetail newObj)
        {
            ID = newObj.ID;
            OutFolder = newObj.OutFolder;
            SendPlaintext = newObj.SendPlaintext;
            EncodingBase64 = newObj.EncodingBase64;
            UseEDI = newObj.UseEDI;
            InFolder = newObj.InFolder;
            BackupFolder = newObj.BackupFolder;
            AckFolder = newObj.AckFolder;
            ExtentionFile = newObj.ExtentionFile;
            Provider = newObj.Provider;
            Description = newObj.Description;
            Global = newObj.Global;
            MachineName = newObj.MachineName;
            CreatedDate = newObj.CreatedDate;
            CreatedGuid = newObj.CreatedGuid;
            UpdatedDate = newObj.UpdatedDate;
            UpdatedGuid = newObj.UpdatedGuid;
            DeletedDate = newObj.DeletedDate;
            DeletedGuid = newObj.DeletedGuid;
            SendPdf = newObj.SendPdf;
            PasswordEncrypted = newObj.PasswordEncrypted;
            CertPasswordEncrypted = newObj.CertPasswordEncrypted;
            Specialty = newObj.Specialty;
            ImportedCertificatePath = newObj.ImportedCertificatePath;
            Organisation = newObj.Organisation;
            RefDocInfoLastUpdatedTime = newObj.RefDocInfoLastUpdatedTime;
            ClinicUsername = newObj.ClinicUsername;
            ServiceBaseURL = newObj.ServiceBaseURL;
            UpdatingInterval = newObj.UpdatingInterval;
            MaxRecordMatchingNum = newObj.MaxRecordMatchingNum;
            IsTermAndConditionRead = newObj.IsTermAndConditionRead;
            ServiceEnabled = newObj.ServiceEnabled;
            IsStagingEnv = newObj.IsStagingEnv;
        }

        /// <summary>
        /// Holds the ciphertext, which XmlSerializer writes under the element name Password;
        /// Browsable(false) hides it from property grids.
        /// </summary>
        [XmlElement("Password")]
        [System.ComponentModel.Browsable(false)]
        public string PasswordEncrypted { get; set; }
        /// <summary>
        /// Plain-text view over PasswordEncrypted: each get decrypts again and each set replaces
        /// the stored ciphertext, and this property is never serialised itself.
        /// </summary>
        [XmlIgnore]
        public string ClinicPassword
        {
            get { return StringEncryptingDecrypting.DecryptText(PasswordEncrypted); }
            set { PasswordEncrypted = StringEncryptingDecrypting.EncryptText(value); }
        }

        [XmlElement("CertPassword")]
        [System.ComponentModel.Browsable(false)]
        public string CertPasswordEncrypted { get; set; }
        /// <summary>
        /// Same pattern as ClinicPassword, over CertPasswordEncrypted.
        /// </summary>
        [XmlIgnore]
        public string CertPassword
        {
            get { return StringEncryptingDecrypting.DecryptText(CertPasswordEncrypted); }
            set { CertPasswordEncrypted = StringEncryptingDecrypting.EncryptText(value); }
        }

        public string Specialty { get; set; }

        public string ImportedCertificatePath { get; set; }

        public string Organisation { get; set; }
        /// <summary>
        /// Lastupdated time of RefDocInfo
        /// </summary>
        public DateTime? RefDocInfoLastUpdatedTime { get; set; }

        public string ClinicUsername { get; set; }

        public string ServiceBaseURL { get; set; }

        public int UpdatingInterval { get; set; }

        public int MaxRecordMatchingNum { get; set; }

        public bool IsTermAndConditionRead { get; set; }

        public bool ServiceEnabled { get; set; }

        public bool IsStagingEnv { get; set; }
    }
}
