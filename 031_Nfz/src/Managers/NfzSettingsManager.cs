/*
 * Converts NFZ communication settings between NfzCommunicationSetting objects and a fixed XML
 * layout, saves them encrypted on a contract row, and loads them from a supplied element or from a
 * database default. ConvertToXml Base64-encodes text values and writes flags as "1" or "0".
 * ConvertFromXml reverses this through DecodeValue, decoding only when told the source is Base64.
 * GetCommunicationSetting chooses the source: a supplied element is read as Base64, otherwise
 * GetDefaultCommunicationSetting fetches plain-text XML from a stored procedure keyed by a
 * normalized payer code and a date. Read failures are logged and rethrown, while SaveSettings logs
 * and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using AlneLin.String;
using NfzMessages;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using renneMex.Controls.Dialogs;
using SelteTix;

namespace Nfz.Managers
{
    public class NfzSettingsManager
    {

        /// <summary>
        /// Returns the value unchanged when useBase64 is false, so plain-text default XML from the
        /// database and Base64-encoded contract XML can share ConvertFromXml; otherwise it reverses
        /// the StringCoding.Base64Encode calls made in ConvertToXml.
        /// </summary>
        private static string DecodeValue(string value,bool useBase64)
        {
            if (!useBase64)
            {
                return value;
            }
            return StringCoding.Base64Decode(value);
            
        }

        /// <summary>
        /// Walidacja ustawień
        /// </summary>
        public static List<ValidationResult> ValidateSettings(NfzCommunicationSetting settings,bool validateEmail)
        {
            // Returns an empty list when both identifiers are present, and each missing or empty
            // one adds an Error-level entry, so callers can treat any non-empty list as a failed
            // check. A null settings argument throws here.
            var res = new List<ValidationResult>();
            if (String.IsNullOrEmpty(settings.InstalationID))
            {
                res.Add(new ValidationResult(){LevelResult = ValidationResult.Level.Error,Message = "Niepoprawny identyfikator instalacji systemu"});
            }
            if (String.IsNullOrEmpty(settings.SenderInfID))
            {
                res.Add(new ValidationResult() { LevelResult = ValidationResult.Level.Error, Message = "Niepoprawny identyfikat systemu informatycznego nadawcy" });
            }
            return res;
        }
        
        private static XElement ConvertToXml(NfzCommunicationSetting setting)
        {
            // Builds three sections under the root: ogolne, poczta and komunikaty. Text values go
            // through Base64Encode, while ports are written as plain numbers and booleans as "1"
            // or "0", which is the form ConvertFromXml parses without calling DecodeValue.
            XElement markup = new XElement("nfz-konfiguracja-dict");
                        
            //<ogolne>..
            XElement generalElement = new XElement("ogolne");
            // The payer code is written as plain text and ConvertFromXml never reads it back;
            // GetCommunicationSetting sets PayerCode from its own argument instead.
            generalElement.Add(new XAttribute("id-odb",setting.PayerCode));
            generalElement.Add(new XAttribute("id-inst", StringCoding.Base64Encode( setting.InstalationID)));
            generalElement.Add(new XAttribute("id-inst-nad", StringCoding.Base64Encode(setting.SenderInfID)));
            generalElement.Add(new XAttribute("id-swd", StringCoding.Base64Encode(setting.InstituteID)));
            generalElement.Add(new XAttribute("nfz-info-kontakt", StringCoding.Base64Encode(setting.InstituteContact)));            
            markup.Add(generalElement);

            //<poczta>..
            XElement mailElement = new XElement("poczta");
            mailElement.Add(new XAttribute("fo-nad-email", StringCoding.Base64Encode( setting.Email)));
            mailElement.Add(new XAttribute("fo-nad-login", StringCoding.Base64Encode( setting.AccountName)));
            mailElement.Add(new XAttribute("fo-nad-haslo", StringCoding.Base64Encode(setting.AccountPassword)));
            mailElement.Add(new XElement("nfz-smtp", new XAttribute("fo-smtp-serwer", StringCoding.Base64Encode( setting.SmtpServer)), new XAttribute("fo-smtp-port", setting.SmtpPort), new XAttribute("fo-smtp-ssl", setting.SmtpUseSsl ? "1" : "0")));
            mailElement.Add(new XElement("nfz-pop3", new XAttribute("fo-pop3-serwer", StringCoding.Base64Encode( setting.PopServer)), new XAttribute("fo-pop3-port", setting.PopPort), new XAttribute("fo-pop3-ssl", setting.PopUseSsl ? "1" : "0")));          
            markup.Add(mailElement);
            
            //<komunikaty>..
            XElement messagesElement = new XElement("komunikaty",new XAttribute("uzyj_domyslne",setting.UseCommonSetting ? "1" : "0"));
            // Writes one komunikat-typ element per dictionary entry, with the key in typ;
            // ConvertFromXml rebuilds the dictionary keyed by that same value.
            foreach (var k in setting.MessageSettings.Keys)
            {   
                XElement messageElement = new XElement("komunikat-typ",new XAttribute("typ",k));
                messageElement.Add(new XAttribute("wersja",StringCoding.Base64Encode(setting.MessageSettings[k].Version)));
                messageElement.Add(new XAttribute("komunikacja-sposob",StringCoding.Base64Encode(setting.MessageSettings[k].SendType)));
                messageElement.Add(new XAttribute("szyfrowanie",setting.MessageSettings[k].Encryption ? "1" : "0"));
                messageElement.Add(new XAttribute("kompresja",setting.MessageSettings[k].Compression ? "1" : "0"));
                messageElement.Add(new XAttribute("nfz-adres-email",StringCoding.Base64Encode(setting.MessageSettings[k].Email)));
                messagesElement.Add(messageElement);
            }
            markup.Add(messagesElement);
            return markup;
        }

        public static bool SaveSettings(NfzContractInDB contract, NfzCommunicationSetting settings)
        {
            try 
            {                
                using(var context = NfzContextManager.GetContext()) 
                { 
                    // First throws InvalidOperationException when no contract row has the given
                    // ID; the catch below turns that into a false return rather than an exception.
                    var res = context.nfz_contract.First(c => c.id == contract.ID); 
                    // The whole XML text, already Base64-encoded value by value, is encrypted
                    // before it replaces the stored settings.
                    res.communication_settings = NfzContextManager.Encrypt(ConvertToXml(settings).ToString());
                    context.SaveChanges();
                }
                return true;
            }
            catch (Exception e)
            {
                // Unlike the read methods, this method reports failure through its false return
                // instead of rethrowing.
                SelteTix.SelteTix.LogError(e);
                return false;
            }            
        }

        private static NfzCommunicationSetting ConvertFromXml(XElement el,bool useBase64)
        {
            try
            {
                // A null element yields null rather than an empty settings object.
                if (el == null)
                {
                    return null;
                }
                //typowa deserializacja z xml
                NfzCommunicationSetting set = new NfzCommunicationSetting();
                // A missing section or attribute leaves the matching property at whatever a new
                // NfzCommunicationSetting holds.
                if (el.Element("ogolne") != null)
                {
                    var generalElement = el.Element("ogolne");
                    if (generalElement.Attribute("id-inst") != null)
                        set.InstalationID = DecodeValue(generalElement.Attribute("id-inst").Value, useBase64); 
                    if (generalElement.Attribute("id-inst-nad") != null)
                        set.SenderInfID = DecodeValue(generalElement.Attribute("id-inst-nad").Value, useBase64); 
                    if (generalElement.Attribute("id-swd") != null)
                        set.InstituteID = DecodeValue(generalElement.Attribute("id-swd").Value, useBase64);
                    if (generalElement.Attribute("nfz-info-kontakt") != null)
                        set.InstituteContact =DecodeValue(generalElement.Attribute("nfz-info-kontakt").Value, useBase64);                
                }
                if (el.Element("poczta") != null)
                {
                    var mailElement = el.Element("poczta");
                    if (mailElement.Attribute("fo-nad-email") != null)
                        set.Email = DecodeValue(mailElement.Attribute("fo-nad-email").Value, useBase64);
                    if (mailElement.Attribute("fo-nad-login") != null)
                        set.AccountName = DecodeValue(mailElement.Attribute("fo-nad-login").Value, useBase64);
                    if (mailElement.Attribute("fo-nad-haslo") != null)
                        set.AccountPassword = DecodeValue(mailElement.Attribute("fo-nad-haslo").Value, useBase64);                    
                    if (mailElement.Element("nfz-smtp") != null)
                    {
                        var smtpElement = mailElement.Element("nfz-smtp");
                        if (smtpElement.Attribute("fo-smtp-serwer") != null)
                            set.SmtpServer = DecodeValue(smtpElement.Attribute("fo-smtp-serwer").Value,useBase64);
                        // Port and SSL defaults apply only when the nfz-smtp element exists: an
                        // absent or empty port gives 465 and an absent or empty flag gives true. A
                        // non-numeric port makes Int32.Parse throw, which is logged and rethrown
                        // below.
                        if (smtpElement.Attribute("fo-smtp-port") != null && !String.IsNullOrEmpty(smtpElement.Attribute("fo-smtp-port").Value))
                            set.SmtpPort = Int32.Parse(smtpElement.Attribute("fo-smtp-port").Value);
                        else
                            set.SmtpPort = 465;
                        if (smtpElement.Attribute("fo-smtp-ssl") != null && !String.IsNullOrEmpty(smtpElement.Attribute("fo-smtp-ssl").Value))
                            set.SmtpUseSsl = smtpElement.Attribute("fo-smtp-ssl").Value == "1";
                        else
                            set.SmtpUseSsl = true;
                    }
                    if (mailElement.Element("nfz-pop3") != null)
                    {
                        var pop3Element = mailElement.Element("nfz-pop3");
                        if (pop3Element.Attribute("fo-pop3-serwer") != null)
                            set.PopServer = DecodeValue(pop3Element.Attribute("fo-pop3-serwer").Value, useBase64);
                        // POP3 follows the same rule: a missing or empty port becomes 995 and a
                        // missing or empty flag becomes true.
                        if (pop3Element.Attribute("fo-pop3-port") != null && !String.IsNullOrEmpty(pop3Element.Attribute("fo-pop3-port").Value))
                            set.PopPort = Int32.Parse(pop3Element.Attribute("fo-pop3-port").Value);
                        else
                            set.PopPort = 995;
                        if (pop3Element.Attribute("fo-pop3-ssl") != null && !String.IsNullOrEmpty(pop3Element.Attribute("fo-pop3-ssl").Value))
                            set.PopUseSsl = pop3Element.Attribute("fo-pop3-ssl").Value == "1";
                        else
                            set.PopUseSsl = true;
                    }
                }
                // The dictionary is created on every successful read, so it is empty rather than
                // null when komunikaty is absent.
                set.MessageSettings = new Dictionary<string, NfzMessageSetting>();
                if (el.Element("komunikaty") != null)
                {
                    // A missing uzyj_domyslne attribute means the common settings are used; any
                    // value other than "1" turns them off.
                    if (el.Element("komunikaty").Attribute("uzyj_domyslne") != null)
                        set.UseCommonSetting = el.Element("komunikaty").Attribute("uzyj_domyslne").Value == "1";
                    else
                        set.UseCommonSetting = true;
                    // Every child element is read whatever its name. Dictionary.Add throws
                    // ArgumentException when two children share a typ value, which aborts the
                    // whole read.
                    foreach (var x in el.Element("komunikaty").Elements())
                    {
                        var messageSetting = new NfzMessageSetting();
                        // A flag whose attribute is missing or empty keeps the NfzMessageSetting
                        // default.
                        if (x.Attribute("kompresja") != null && !String.IsNullOrEmpty(x.Attribute("kompresja").Value))
                            messageSetting.Compression = x.Attribute("kompresja").Value == "1";                        
                        if (x.Attribute("szyfrowanie") != null && !String.IsNullOrEmpty(x.Attribute("szyfrowanie").Value))
                            messageSetting.Encryption = x.Attribute("szyfrowanie").Value == "1";                     
                        if (x.Attribute("typ") != null)
                            messageSetting.MessageCode = x.Attribute("typ").Value;
                        if (x.Attribute("wersja") != null)
                            messageSetting.Version = DecodeValue(x.Attribute("wersja").Value, useBase64);
                        if (x.Attribute("komunikacja-sposob") != null)
                            messageSetting.SendType = DecodeValue(x.Attribute("komunikacja-sposob").Value,useBase64);
                        if (x.Attribute("nfz-adres-email") != null)
                            messageSetting.Email = DecodeValue(x.Attribute("nfz-adres-email").Value, useBase64);                        
                        set.MessageSettings.Add(messageSetting.MessageCode, messageSetting);
                    }
                }
                return set;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                throw;
            }
        }

        public static NfzCommunicationSetting GetDefaultCommunicationSetting(string payerCode,DateTime date)
        {
            try
            {
                using (var connection = NfzContextManager.GetConnection())
                {
                    using (var sqlcmd = new System.Data.SqlClient.SqlCommand("usp_getDefaultNfzCommunicationSettings", connection))
                    {
                        sqlcmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // Normalizes the payer code before the lookup: leading zeros are stripped,
                        // then a single remaining character is left-padded to two. For example,
                        // "007" becomes "7" and then "07", "0012" becomes "12", and "000" becomes
                        // an empty string, which is not padded.
                        while(payerCode.StartsWith("0"))
                        {
                            payerCode = payerCode.Substring(1);
                        }
                        if(payerCode.Length == 1)
                        {
                            payerCode = "0"+payerCode;
                        }
                        sqlcmd.Parameters.AddWithValue("payerCode", payerCode);
                        // Only the date part is passed, so the time of day has no effect on which
                        // default is chosen.
                        sqlcmd.Parameters.AddWithValue("date", date.Date);
                        var res = sqlcmd.ExecuteScalar();
                        // When no default matches, the method returns null, and
                        // GetCommunicationSetting passes that null on to its caller.
                        if (res == null || res == System.DBNull.Value)
                        {
                            return null;
                        }
                        // Stored default XML is plain text, hence useBase64 false. The result is
                        // then marked as using common settings, whatever its komunikaty attribute
                        // said.
                        var el = ConvertFromXml(XElement.Parse(res.ToString()),false);
                        el.UseCommonSetting = true;
                        return el;
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                throw;
            }
        }

        public static NfzCommunicationSetting GetCommunicationSetting(XElement el,string payerCode,DateTime date)
        {
            try
            {
                NfzCommunicationSetting set = null;
                // A null element means the contract has no settings of its own, so the database
                // default for the payer and date is used. A supplied element is treated as
                // Base64-encoded, the form ConvertToXml writes.
                if (el == null)
                {
                    set = GetDefaultCommunicationSetting(payerCode, date);
                }
                else
                {
                    set = ConvertFromXml(el,true);                    
                }
                // When no default exists for the payer and date, set is null and is returned
                // as is.
                if (set != null)
                    set.PayerCode = payerCode;
                return set;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                throw;
            }
        }
    }
}
