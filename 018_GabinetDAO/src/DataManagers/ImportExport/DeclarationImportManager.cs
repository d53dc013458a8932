/*
 * Reads a declaration XML file from disk and builds one PatientToEdit for each declaration entry
 * in it. Parsing is done with DTD processing prohibited, then the expected root path is checked,
 * and the nested declaration elements are walked in document order. Only identity, name, address
 * and birth date are copied; the rest of each entry is not read.
 */
namespace GabinetDAO.DataManagers.ImportExport
{
    using AlneLin.Xml;
    using NfzMessages;
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using renneMex.Controls.Dialogs;
    using GabinetDAO.UIObjects;
    
    public class DeclarationImportManager
    {
        
        /// <summary>
        /// p is a file path. Null means the file was rejected and an error box was already shown;
        /// an empty list means a valid file with no dekl-poz entries.
        /// </summary>
        public static List<PatientToEdit> LoadPatients(string p)
        {
            
            List<PatientToEdit> list = new List<PatientToEdit>();

            XDocument xmlDoc;
            try
            {
                // With DTDs prohibited and no resolver, the parser neither expands DTD entities
                // nor fetches external resources; a document that carries a DTD fails to load and
                // takes the error path below.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(p, settings))
                {
                    xmlDoc = XDocument.Load(reader);
                }
            }
            catch (System.Exception ex)
            {
                MpMessageBox.ShowError("Nieprawidłowy format pliku deklaracji");
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd formatu pliku deklaracji");
                return null;
            }
            if (xmlDoc != null)
            {
                // The path komunikat/spraw-rozlicz-dekl-poz must exist. If either element is
                // missing, the file is refused like one that fails to parse. Declarations are
                // nested three levels (deklaracje, personel-dekl, dekl-poz), and each dekl-poz
                // yields exactly one patient.
                XElement message = xmlDoc.Element(NfzMessagesManager.MZ_NAMESPACE + "komunikat");
                if (message == null || message.Element(NfzMessagesManager.MZ_NAMESPACE + "spraw-rozlicz-dekl-poz") == null)
                {
                    MpMessageBox.ShowError("Nieprawidłowy format pliku deklaracji");
                    return null;
                }
                IEnumerable<XElement> deklarations = message.Element(NfzMessagesManager.MZ_NAMESPACE + "spraw-rozlicz-dekl-poz").Elements(NfzMessagesManager.MZ_NAMESPACE + "deklaracje");
                foreach (XElement deklaration in deklarations)
                {
                    IEnumerable<XElement> persons = deklaration.Elements(NfzMessagesManager.MZ_NAMESPACE + "personel-dekl");
                    foreach (XElement person in persons)
                    {
                        IEnumerable<XElement> declPozs = person.Elements(NfzMessagesManager.MZ_NAMESPACE + "dekl-poz");
                        foreach (XElement declPoz in declPozs)
                        {
                            PatientToEdit pte = new PatientToEdit();
                            
                            // pacjent-dekl, id-pacj-dekl and dane-osob are used without null
                            // checks, as are the imie and nazwisko attributes; if one is missing,
                            // a NullReferenceException leaves this method, since only loading is
                            // inside a try, and no list is returned.
                            XElement personObj = declPoz.Element(NfzMessagesManager.MZ_NAMESPACE + "pacjent-dekl");

                            XElement idpacj = personObj.Element(NfzMessagesManager.MZ_NAMESPACE + "id-pacj-dekl");

                            // PESEL is optional, and an entry without it keeps Pesel at its
                            // default.
                            if (idpacj.Element(NfzMessagesManager.MZ_NAMESPACE + "pesel") != null)
                            {
                                pte.Pesel = idpacj.Element(NfzMessagesManager.MZ_NAMESPACE + "pesel").Attribute("pesel").Value;
                            }

                            // IsInfant is set by the mere presence of a noworodek element; its
                            // content is not read.
                            if (idpacj.Element(NfzMessagesManager.MZ_NAMESPACE + "noworodek") != null)
                            {
                                pte.IsInfant = true;
                            }

                            XElement dane = personObj.Element(NfzMessagesManager.MZ_NAMESPACE + "dane-osob");

                            pte.Name = dane.Attribute("imie").Value;

                            XAttribute imie2 = dane.Attribute("imie2");
                            pte.Surname = dane.Attribute("nazwisko").Value;


                            XElement adres = personObj.Element(NfzMessagesManager.MZ_NAMESPACE + "adres");

                            // When adres is present, miejscowosc, nr-domu and teryt are required
                            // attributes, while kod-pocztowy, ulica and nr-lok are copied only if
                            // present.
                            if (adres != null)
                            {
                                pte.City = adres.Attribute("miejscowosc").Value;
                                pte.HouseNumber = adres.Attribute("nr-domu").Value;
                                pte.Teryt = adres.Attribute("teryt").Value;
                                if (adres.Attribute("kod-pocztowy") != null)
                                {
                                    pte.TransCode = adres.Attribute("kod-pocztowy").Value;
                                }
                                if (adres.Attribute("ulica") != null)
                                {
                                    pte.Street = adres.Attribute("ulica").Value;
                                }
                                if (adres.Attribute("nr-lok") != null)
                                {
                                    pte.FlatNumber = adres.Attribute("nr-lok").Value;
                                }
                            }

                            XElement stat = personObj.Element(NfzMessagesManager.MZ_NAMESPACE + "pacjent-stat");

                            if (stat != null)
                            {
                                // Without a pacjent-stat element BirthDate stays at its default.
                                pte.BirthDate = stat.GetDateAttribute("data-urodz");
                            }

                            // Example: two personel-dekl elements holding three and two dekl-poz
                            // entries give five patients, in document order.
                            list.Add(pte);

                        }
                    }

                }
            }


            return list;
        }

    }
}
