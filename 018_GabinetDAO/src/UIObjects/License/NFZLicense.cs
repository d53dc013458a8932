/*
 * Reads a license held as XML text in EncodedContent, inherited from LicenseBasic, and answers
 * questions about it. Single values come from attributes on the root License element through
 * getValue. The list of covered NFZ entries comes from its NFZ child elements through NfzItems.
 * Both of these parse the XML again on every call, and any failure becomes null, false or an empty
 * or partial list. isActive, isTrial and the NfzItems list combine in isValid and isValidSent to
 * decide whether a given NFZ id may be used or sent.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Xml.Linq;
using GabinetDAO.DataManagers.UnitDataManagers;
using PluginBase;

namespace GabinetDAO.UIObjects.License
{
    public class NFZLicense : LicenseBasic
    {
        public static string PARAM_ACTIVE = "active";
        public static string PARAM_CDKEY = "cdKey";
        public static string PARAM_DB_GUID = "dbGuid";
        public static string PARAM_EMP_GUID = "empGuid";
        public static string PARAM_GENERATED = "generated";
        public static string PARAM_ID = "Id";
        public static string PARAM_ID_NFZ = "idNFZ";
        public static string PARAM_ID_NFZ_INSTALLATION = "instalationIdNFZ";
        public static string PARAM_ID_SENDER_INSTALLATION = "senderInstalationId";
        public static string PARAM_LICENSE = "License";
        public static string PARAM_MODULE = "moduleId";
        public static string PARAM_NFZ_END_DATE = "effectiveEndDate";
        public static string PARAM_NFZ_VALIDATED_TO = "validTo";
        public static string PARAM_TYPE = "type";
        /// <summary>
        /// This is compared with the moduleId attribute in isActive and requireConnection, so only
        /// licenses for module "100" pass those checks.
        /// </summary>
        public static string TYPE_ID = "100";

       


        public string EndDate
        {
            get
            {
                // This is the raw attribute text, or null when the attribute is missing or the XML
                // cannot be read.
                return this.getValue(NFZLicense.PARAM_NFZ_END_DATE);
            }
        }

        /// <summary>
        /// Pobiera listę (Id NFZ, InstallationId NFZ, InstallationId programu wysyłającego)
        /// </summary>
        public List<NFZLicenseItems> NfzItems
        {
            get
            {
                List<NFZLicenseItems> items = new List<NFZLicenseItems>();
                try
                {
                    // If parsing fails or there is no License root, the catch below returns the
                    // entries gathered so far, often none.
                    XDocument document = XDocument.Parse(EncodedContent);
                    XElement license = document.Element(NFZLicense.PARAM_LICENSE);
                    IEnumerable<XElement> Nfzs = license.Elements("NFZ");
                    foreach (XElement nfz in Nfzs)
                    {
                        // A missing child element becomes an empty string rather than null, so
                        // later Equals calls on NfzID do not throw, and needNfzInstallIdUpdate
                        // reports the entry.
                        var nfzId = nfz.Element(NFZLicense.PARAM_ID_NFZ) != null ? nfz.Element(NFZLicense.PARAM_ID_NFZ).Value : "";
                        var nfzIntalationId = nfz.Element(NFZLicense.PARAM_ID_NFZ_INSTALLATION) != null ? nfz.Element(NFZLicense.PARAM_ID_NFZ_INSTALLATION).Value : "";
                        var senderInstallationID = nfz.Element(NFZLicense.PARAM_ID_SENDER_INSTALLATION) != null ? nfz.Element(NFZLicense.PARAM_ID_SENDER_INSTALLATION).Value : "";

                        items.Add(new NFZLicenseItems()
                            {
                                NfzID = nfzId, NfzInstallID = nfzIntalationId, SenderInstallID = senderInstallationID
                            });
                    
                    }
                }
                catch (Exception e)
                {
                }
                return items;
            }
        }

        public string getCdKey()
        {
            return this.getValue(NFZLicense.PARAM_CDKEY);
        }

        public override bool isActive()
        {
            String guid = ProfilesStore.GetProfilesStore().Guid;
            String gabId = CommonStructureDataManager.myGuid;
            try
            {
                // One day is added so the validTo day itself still counts. For example, a validTo
                // of midnight gives a cutoff at the following midnight. A missing attribute gives
                // DateTime.MinValue plus one day, which fails the check.
                DateTime validTo = Convert.ToDateTime(this.getValue(NFZLicense.PARAM_NFZ_VALIDATED_TO)).AddDays(1);
                // All four must hold: the employee guid matches the current profile, active is the
                // text "true", the date is not past, and the module matches TYPE_ID. A missing
                // attribute makes Equals throw, and the catch then returns false.
                if (this.getValue(NFZLicense.PARAM_EMP_GUID).Equals(guid) && this.getValue(NFZLicense.PARAM_ACTIVE).Equals("true") && validTo >= DateTime.UtcNow && this.getValue(NFZLicense.PARAM_MODULE).Equals(NFZLicense.TYPE_ID))
                    return true;
            }
            catch (Exception e)
            {
            }
            return false;
        }

        public override bool isTrial()
        {
            // Any value other than "full", including an unexpected spelling, counts as trial. A
            // missing attribute gives null here, so Equals throws; isValidSent catches that and
            // returns false.
            String type = this.getValue(NFZLicense.PARAM_TYPE);
            if (type.Equals("full"))
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns true when the license is active and any NFZ entry has exactly this id. A trial
        /// license is accepted here.
        /// </summary>
        public bool isValid(string id)
        {
            try
            {
                if (isActive())
                {
                    foreach (NFZLicenseItems item in NfzItems)
                    {
                        if (item.NfzID.Equals(id))
                            return true;
                    }
                }
            }
            catch (Exception e)
            {
            }
            return false;
        }

        public bool isValidSent(string id)
        {
            try
            {
                // This is stricter than isValid because it also requires a full license.
                if (isActive() && !isTrial())
                {
                    foreach (NFZLicenseItems item in NfzItems)
                    {
                        if (item.NfzID.Equals(id))
                            return true;
                    }

                }
            }
            catch (Exception e)
            {
            }
            return false;
        }

        public override string LicenseID()
        {
            return this.getValue(NFZLicense.PARAM_ID);
        }

        public bool needTimeUpdate()
        {
            try
            {
                XDocument document = XDocument.Parse(EncodedContent);
                XElement license = document.Element(NFZLicense.PARAM_LICENSE);

                // The license is due for a refresh seven days after it was generated. For example,
                // generated ten days ago gives a limit three days ago, which is at or before now,
                // so this returns true while active is "true". The parse above sends malformed
                // content to the catch, which returns false.
                DateTime needLast = Convert.ToDateTime(this.getValue(NFZLicense.PARAM_GENERATED)).AddDays(7);
                DateTime now = DateTime.UtcNow;

                if (needLast <= now && this.getValue(NFZLicense.PARAM_ACTIVE).Equals("true"))
                    return true;

            }
            catch (Exception e)
            {
            }

            return false;
        }

        public string NfzItemsString()
        {
            StringBuilder sb = new StringBuilder();
            // Ids are sorted before joining. For example, ids "07" and "01" give "01, 07", and no
            // entries give an empty string.
            foreach (string item in NfzItems.OrderBy(it => it.NfzID).Select(it => it.NfzID))
            {
                if(sb.Length > 0)
                    sb.Append(", ");
                sb.Append(item);
            }
            return sb.ToString();
        }

        public override bool requireConnection()
        {
            String guid = ProfilesStore.GetProfilesStore().Guid;
            String gabId = CommonStructureDataManager.myGuid;
            try
            {
                DateTime validTo = Convert.ToDateTime(this.getValue(NFZLicense.PARAM_NFZ_VALIDATED_TO)).AddDays(1);
                // This uses the same one-day grace as validTo, applied to effectiveEndDate.
                DateTime endData = Convert.ToDateTime(this.getValue(NFZLicense.PARAM_NFZ_END_DATE)).AddDays(1);

                // Returns true only in the window after validTo (plus one day) has passed but
                // before effectiveEndDate (plus one day) is reached. Here active is compared with
                // "1", unlike the "true" used in isActive and needTimeUpdate.
                if (this.getValue(NFZLicense.PARAM_EMP_GUID).Equals(guid) && this.getValue(NFZLicense.PARAM_ACTIVE).Equals("1") && validTo < DateTime.UtcNow && DateTime.UtcNow < endData && this.getValue(NFZLicense.PARAM_MODULE).Equals(NFZLicense.TYPE_ID))
                    return true;
            }
            catch (Exception e)
            {
            }
            return false;
        }

        /// <summary>
        /// Every attribute read goes through here. When the root is missing, license is null and
        /// the exception is caught, so callers see null the same as for a missing attribute.
        /// </summary>
        private string getValue(string param)
        {
            try
            {
                XDocument document = XDocument.Parse(EncodedContent);
                XElement license = document.Element("License");
                if (license.Attribute(param) != null)
                    return license.Attribute(param).Value;
            }
            catch (Exception e)
            {
            }
            return null;
        }
    }

    public class NFZLicenseItems
    {
        /// <summary>
        /// Id NFZ
        /// </summary>
        private string _nfzID;

        /// <summary>
        /// InstallationId NFZ
        /// </summary>
        private string _nfzInstallID;

        /// <summary>
        /// InstallationId programu wysyłającego
        /// </summary>
        private string _senderInstallID;

        /// <summary>
        /// True when any of the three ids is null or empty. Entries built by NfzItems use empty
        /// strings for missing XML elements.
        /// </summary>
        public bool needNfzInstallIdUpdate
        {
            get
            {
                if (String.IsNullOrEmpty(SenderInstallID) || String.IsNullOrEmpty(NfzInstallID) || String.IsNullOrEmpty(NfzID))
                {
                    return true;
                }
                return false;
            }
        }

        public string NfzID
        {
            get { return _nfzID; }
            set { _nfzID = value; }
        }

        public string NfzInstallID
        {
            get { return _nfzInstallID; }
            set { _nfzInstallID = value; }
        }

        public string SenderInstallID
        {
            get { return _senderInstallID; }
            set { _senderInstallID = value; }
        }
    }
}
