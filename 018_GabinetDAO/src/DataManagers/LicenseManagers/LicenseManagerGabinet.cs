/*
 * Keeps this installation's licences in a settings file and answers questions about NFZ licences
 * from it. readLicenses decodes the file, checks the local clock against the server and the
 * session's last start date, then builds a LicenseBasic or NFZLicense from each z element.
 * writeLicenses serializes a list back with a fresh t timestamp. updateLicenseList merges licences
 * supplied by the caller into the stored list, and updateLicenses asks the server for new content
 * for licences due a time update and stores the reply. Every query method rereads the file, so no
 * licence state is kept in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using GabinetDAO.UIObjects.License;
using renneMex.Controls;



namespace GabinetDAO.DataManagers.LicenseManagers
{
    public class LicenseManagerGabinet
    {
        #region properities

        /// <summary>
        /// The file name is joined to the profile settings path by getPath, and both readLicenses
        /// and writeLicenses use that path.
        /// </summary>
        public static string fn = "udf.dat";
        static string getPath()
        {
            return Path.Combine(PluginBase.ProfilesStoreSettings.SettingsPath, fn);
        }

        #endregion
        #region Methods

        #region LicenseManagerItems

        /// <summary>
        /// True when any stored NFZ licence reports id as valid; trial licences count here, unlike
        /// in NfzLicenseId.
        /// </summary>
        public static bool isNfzLicensed(string id)
        {
            List<LicenseBasic> lb = LicenseManagerGabinet.readLicenses();
            foreach (LicenseBasic l in lb)
            {
                if (l.Type.Equals(NFZLicense.TYPE_ID) && ((NFZLicense)l).isValid(id))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Same scan as isNfzLicensed, but it asks each NFZ licence isValidSent instead of isValid.
        /// </summary>
        public static bool isNfzSentLicensed(string id)
        {
            List<LicenseBasic> lb = LicenseManagerGabinet.readLicenses();
            foreach (LicenseBasic l in lb)
            {
                if (l.Type.Equals(NFZLicense.TYPE_ID) &&
                    ((NFZLicense)l).isValidSent(id))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Collects the NfzID of every item in active, non-trial NFZ licences; an id present in two
        /// licences appears twice.
        /// </summary>
        public static List<string> getNfzLicensedList()
        {
            List<string> nfzids = new List<string>();

            List<LicenseBasic> lb = LicenseManagerGabinet.readLicenses();

            NFZLicense li;
            foreach (LicenseBasic l in lb)
            {
                if (l.Type.Equals(NFZLicense.TYPE_ID))
                {
                    li = (NFZLicense)l;
                    if (li.isActive() && !li.isTrial())
                        foreach (NFZLicenseItems nli in li.NfzItems)
                        {
                            nfzids.Add(nli.NfzID);
                        }
                }
            }
            return nfzids;
        }
        /// <summary>
        /// Mirror of getNfzLicensedList that keeps only active trial licences.
        /// </summary>
        public static List<string> getNfzTrialLicensedList()
        {
            List<string> nfzids = new List<string>();

            List<LicenseBasic> lb = LicenseManagerGabinet.readLicenses();

            NFZLicense li;
            foreach (LicenseBasic l in lb)
            {
                if (l.Type.Equals(NFZLicense.TYPE_ID))
                {
                    li = (NFZLicense)l;
                    if (li.isActive() && li.isTrial())
                        foreach (NFZLicenseItems nli in li.NfzItems)
                            nfzids.Add(nli.NfzID);
                }
            }
            return nfzids;
        }

        /// <summary>
        /// Returns the LicenseID of the first non-trial NFZ licence valid for id, or null when none
        /// matches or no licences are read.
        /// </summary>
        public static string NfzLicenseId(string id)
        {
            List<LicenseBasic> lb = LicenseManagerGabinet.readLicenses();
            foreach (LicenseBasic l in lb)
            {
                if (l.Type.Equals(NFZLicense.TYPE_ID) && !l.isTrial() && ((NFZLicense)l).isValid(id))
                    return ((NFZLicense)l).LicenseID();
            }
            return null;
        }



        /// <summary>
        /// Any failure, such as a missing attribute or an unparsable date, is reported through
        /// CatchException, and the licences parsed so far are returned, so callers get a partial or
        /// empty list instead of an exception.
        /// </summary>
        public static List<LicenseBasic> readLicenses()
        {
            List<LicenseBasic> lst = new List<LicenseBasic>();

            try
            {
                string path = getPath();
                // No file means no licences: an empty list is returned without running the clock
                // check.
                if (!File.Exists(path))
                    return lst;
                StreamReader sr = new StreamReader(path);

                try
                {
                    string data = sr.ReadToEnd();
                    string decodedD = AlneLin.String.StringCoding.Base64Decode(data);

                    XDocument xdoc = XDocument.Parse(decodedD);
                    XElement req = xdoc.Element("a");
                    // lastDt appears only in the date-change message, but the t attribute must
                    // still be present or reading fails.
                    DateTime lastDt = Convert.ToDateTime(req.Attribute("t").Value);
                    DateTime nowDt = DateTime.Now;

                    // When the clock check fails, the user sees an error and gets an empty list,
                    // so every licence query then answers as unlicensed.
                    if (!checkDatesSynchronization())
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.ShowError("Niezgodność dat.", "Aby program działał poprawnie proszę zsynchronizować datę\n z czasem serwera(Strefa czasowa oraz data muszą być identyczne).");
                        return lst;
                    }

                    // This exception is caught below and shown through CatchException, so this
                    // case also ends with an empty list.
                    if (PluginBase.CommonSessionSettings.IsInvalidLastStartDate)
                        throw new Exception("Naruszenie warunków licencji - Zmiana daty: \n" + nowDt.ToString() + @"		" + lastDt.ToString());
                    var licElements = from l in req.Elements("z")
                                      select l;
                    LicenseBasic tempLicense;
                    foreach (XElement x in licElements)
                    {
                        // Only the NFZ type becomes an NFZLicense; any other type becomes a plain
                        // LicenseBasic, whose isActive is false and isTrial is true.
                        if (x.Attribute("type").Value.Equals(GabinetDAO.UIObjects.License.NFZLicense.TYPE_ID))
                            tempLicense = new GabinetDAO.UIObjects.License.NFZLicense();
                        else
                            tempLicense = new GabinetDAO.UIObjects.License.LicenseBasic();

                        tempLicense.Type = x.Attribute("type").Value;
                        // x.Value is the element's text, including the CDATA content that
                        // LicenseToXML writes.
                        tempLicense.Content = x.Value;
                        tempLicense.Id = Convert.ToInt32(x.Attribute("id").Value);
                        tempLicense.Timestamp = Convert.ToDateTime(x.Attribute("timestamp").Value);

                        lst.Add(tempLicense);
                    }
                }
                finally { sr.Close(); }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }


            return lst;
        }

        /// <summary>
        /// Merges NFZ licences by LicenseID: a match takes the incoming content and a new
        /// timestamp, a new licence is appended, licences of other types in licenses are ignored,
        /// and stored licences missing from licenses are kept. For example, stored A and B with
        /// incoming B' and C give A, B carrying the content of B', and C. False means an exception
        /// was caught.
        /// </summary>
        public static bool updateLicenseList(List<LicenseBasic> licenses)
        {
            try
            {
                List<LicenseBasic> oldRead = readLicenses();


                foreach (LicenseBasic l in licenses)
                {
                    bool hasIt = false;
                    foreach (LicenseBasic k in oldRead)
                    {
                        if (
                            l.Type.Equals(NFZLicense.TYPE_ID) && k.Type.Equals(l.Type))
                        {
                            NFZLicense lsn = (NFZLicense)l;
                            NFZLicense lsn2 = (NFZLicense)k;
                            if (lsn.LicenseID().Equals(lsn2.LicenseID()))
                            {
                                // Only content and timestamp are taken from the incoming licence;
                                // the stored Id and Type are kept.
                                lsn2.Content = lsn.Content;
                                lsn2.Timestamp = DateTime.UtcNow;
                                hasIt = true;
                            }
                        }
                    }

                    if (!hasIt && l.Type.Equals(NFZLicense.TYPE_ID))
                    {
                        NFZLicense lsn = (NFZLicense)l;
                        lsn.Timestamp = DateTime.UtcNow;
                        oldRead.Add(lsn);
                    }
                }

                writeLicenses(oldRead);

                return true;


            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");

            }
            return false;
        }

        /// <summary>
        /// Returns null when nothing is stored or an exception is caught, and returns the reply
        /// unchanged when its error code is above zero. Otherwise it stores the new content and
        /// returns the reply. The request is sent even when no licence needs a time update, and it
        /// then carries no items.
        /// </summary>
        public static ErrorLogger.XmlRequestOutput updateLicenses()
        {
            try
            {
                List<LicenseBasic> lst = readLicenses();
                if (lst.Count() == 0) return null;

                List<LicenseBasic> needUpdate = new List<LicenseBasic>();
                foreach (LicenseBasic lb in lst)
                {
                    if (lb.Type.Equals(NFZLicense.TYPE_ID) && ((NFZLicense)lb).needTimeUpdate())
                        needUpdate.Add(lb);
                }


                LicenseRequestManager lrm = new LicenseRequestManager(LicenseRequestManager.RquestType.REQUEST_UPDATE);
                RequestItem lb2;
                foreach (LicenseBasic lb in needUpdate)
                {
                    lb2 = new RequestItem();
                    // LicenseID is virtual, so the NFZ licence's own id is sent; a null or empty
                    // id is skipped by addAttribute, which leaves an item with no attributes.
                    lb2.addAttribute("licenseId", lb.LicenseID());
                    lrm.addItem(lb2);
                }


                ErrorLogger.XmlRequestOutput output = lrm.sendRequest();
                // Any positive code, including transport errors offset by 1000, returns before the
                // file is touched.
                if (lrm.getErrCode() > 0) return output;


                // The reply must contain licenses/license elements with a licenseId attribute;
                // each one overwrites the Content of every stored licence with that LicenseID,
                // whether or not it was in needUpdate.
                XDocument resp = XDocument.Parse(output.Output);

                var resultData = from l in resp.Element("licenses").Elements("license") select l;

                string licenseId;
                foreach (XElement x in resultData)
                {
                    licenseId = x.Attribute("licenseId").Value;


                    foreach (LicenseBasic lb in lst)
                    {
                        string k = lb.LicenseID();
                        if (k != null && k.Equals(licenseId))
                        {
                            lb.Content = x.Value;
                            lb.Timestamp = DateTime.UtcNow;
                        }
                    }
                }

                writeLicenses(lst);

                return output;
                

            }
            catch (Exception ex) { renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji"); }
            return null;
        }
        /// <summary>
        /// Passes when there is no connection string. Otherwise the offset hours must match
        /// (minutes are ignored, so +05:30 equals +05:45) and local time must lie strictly within 5
        /// minutes of server time; 10:00 local against 10:04 server passes, against 10:05 fails.
        /// Any exception counts as a pass.
        /// </summary>
        private static bool checkDatesSynchronization()
        {
            try
            {
                if (!string.IsNullOrEmpty(ContextManager.ConnectionString))
                {
                    DateTimeOffset dtServer = GabinetDAO.DataManagers.StaticDataManagers.SettingsManager.CurrentServerDateTimeOffset();
                    DateTimeOffset dtNow = DateTimeOffset.Now;
                    if (dtServer.Offset.Hours != dtNow.Offset.Hours)
                        return false;
                    int d = 5;
                    if ((dtNow.AddMinutes(d) > dtServer && dtNow.AddMinutes(-d) < dtServer))
                        return true;
                    else
                        return false;
                }
                else
                    return true;
            }
            catch (Exception) { }
            return true;
        }

        /// <summary>
        /// Writes the attributes readLicenses needs (type, id and timestamp), with the content as
        /// CDATA so that markup characters survive.
        /// </summary>
        private static XElement LicenseToXML(LicenseBasic l)
        {
            XElement x = new XElement("z");
            x.Add(new XAttribute("type", l.Type));
            x.Add(new XAttribute("id", l.Id));
            x.Add(new XAttribute("timestamp", l.Timestamp));
            x.Add(new XCData(l.Content.ToString()));
            return x;
        }

        /// <summary>
        /// The whole list replaces the file, with t set to the current UTC time; the document text
        /// is encoded with StringCoding.Base64Encode, the reverse of the decode in readLicenses. A
        /// failure is reported through CatchException and returns false.
        /// </summary>
        private static bool writeLicenses(List<LicenseBasic> licenseList)
        {


            try
            {
                XElement mainBody = new XElement("a");
                mainBody.Add(new XAttribute("t", DateTime.UtcNow));
                foreach (LicenseBasic l in licenseList)
                    mainBody.Add(LicenseToXML(l));

                XDocument doc = new XDocument();
                doc.Add(mainBody);
                using (StreamWriter sw = new StreamWriter(getPath()))
                {
                    
                    sw.Write(AlneLin.String.StringCoding.Base64Encode(doc.ToString()));
                }

                return true;
            }
            catch (Exception e)
            {
                renneMex.Controls.ControlsManager.CatchException(e, "Wystąpił błąd aplikacji");
                return false;
            }
        }

        #endregion
        #endregion
    }
}
