/*
 * Builds, stores and reads the XML messages exchanged with the NFZ for primary-care declarations.
 * GenerateMessage computes the next version and lets ConvertToXml build the outgoing komunikat
 * through getDeklPoz, getPacjentDekl and the entitlement helpers. It then saves the message
 * encrypted and records the sent declarations through a stored procedure, all within the scope
 * from GetNewTransaction. The validation methods fill each declaration's ValidationResults, and
 * Error-level declarations are skipped both in the XML and in the procedure's id list. The Read
 * methods turn incoming confirmation, verification and settlement XML into result objects, and the
 * matching Save methods persist them in their own scopes, logging any exception and returning
 * false or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using AlneLin.Xml;
using renneMex.Controls.Dialogs;
using GabinetDB;
using NfzMessages;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Declarations;
using NfzMessages.Invoices;
using NfzMessages.Messages;
using NfzMessages.Patients;
using NfzMessages.Validators;

namespace NFZDekl
{
    /// <summary>
    /// Implements the declarations interface. The class holds no instance fields, so the only
    /// shared state is the two static namespaces used by every XML builder and reader below.
    /// </summary>
    public class DeclManager:NfzMessages.Interfaces.IDeclarations
    {
        /// <summary>
        /// Namespace of the root komunikat and of most elements. The confirmation reader also looks
        /// up its elements in it.
        /// </summary>
        public static XNamespace _mz = "www.csioz.gov.pl/xml/swd-platnik/1";
        /// <summary>
        /// Second namespace, declared on the root under the nfz prefix. It carries the extension
        /// attributes and elements such as nfz:wersja, potw-uprawnien and the verification and
        /// settlement report elements.
        /// </summary>
        public static XNamespace _nfz = "www.nfz.gov.pl/xml/swd-platnik/1";

        /// <summary>
        /// Returns true only after the XML, the declaration set and the stored-procedure update
        /// have all been saved and the scope completed. Any exception is logged and gives false,
        /// with the scope left incomplete. The declarations argument is changed: its Version is
        /// overwritten before the XML is built. The steps run in a fixed order because later ones
        /// need values from earlier saves, namely the message row's id for nr-gen and the new set's
        /// id for the procedure.
        /// </summary>
        public bool GenerateMessage(NfzContractInDB contract, int year, int month, NfzDeclarationBase.NfzDeclarationType type, NfzDeclarationsData declarations)
        {
            try
            {
                // The message ID comes from GetNfzMessageID for this month, year, type and
                // contract, and it is fetched before the transaction opens. It is later written as
                // id-spraw and stored as the set's message_id, so every version of one month's
                // declarations shares it.
                var message = new { month, year, Contract = contract, ID = NfzMessagesManager.GetNfzMessageID(month, year, type, contract) }; //zabezpieczenie na tranzakcje

                using (var scope = NfzContextManager.GetNewTransaction())
                {
                    using (var ctx = NfzContextManager.GetContext())
                    {
                        //rwz6 - eCzas i NrGen

                        //połączenie z bazą i pobranie komunikatu(struktury Message i MessageSet)
                        var set = ctx.nfz_declarations_set_message.Include("nfz_message").Include("nfz_message.nfz_contract").Include("nfz_message.institute")
                                                          .Where(m => m.nfz_message.nfz_contract.id == contract.ID
                                                              && m.nfz_message.month == month
                                                              && m.nfz_message.year == year
                                                              && m.message_id == message.ID
                                                              && m.nfz_message.institute.institute_id == GabinetDAO.Common.GabinetCurrent.CurrentInstituteID);
                        // Highest version among earlier sets for the same contract, month, year,
                        // message ID and current institute. The nullable cast makes Max return
                        // null on an empty query instead of throwing. With no earlier set the new
                        // version is 1; with sets at versions 1 and 2 it is 3.
                        var version = set.Max(m => (int?)m.nfz_message.version);
                        declarations.Version = (version ?? 0) + 1;

                        //generowanie XML
                        var el = ConvertToXml(declarations, message.Contract, year, month, type, message.ID);

                        //ustawienie nowego XMLA w komunikacie(nfzMessage) PODGLĄD
                        var nfzMessage = NfzMessagesManager.SaveNewXml("DEKL", message.Contract, el, ctx, (int)nfz_message.OutInFormType.PlMessage);
                        // If SaveNewXml returns null, the method returns false before anything
                        // else is saved, and Complete is never called on the scope.
                        if (nfzMessage == null)
                        {
                            return false;
                        }
                        //zapis wysyłanej wersji komunikatu
                        nfzMessage.month = message.month;
                        nfzMessage.year = message.year;
                        nfzMessage.version = declarations.Version;
                        // This first save gives the new message row the id and gen_date that the
                        // two attributes below read.
                        ctx.SaveChanges();

                        //zapis w komunikacie "nfzMessage" pliku xml żądania.
                        el.Add(new XAttribute("nr-gen", nfzMessage.id.ToString()));
                        el.Add(new XAttribute("czas-gen", NfzMessages.Commons.StringsManager.GetDateTimeString(nfzMessage.gen_date)));
                        var ecXml = NfzContextManager.Encrypt("DEKL");
                        // The stored file holds the final XML, now with nr-gen and czas-gen, as
                        // UTF-8 bytes passed through EncryptBytes. The file type strings are
                        // encrypted too, and a fresh Guid is generated for each file.
                        nfzMessage.file = file.Createfile(-1, ecXml, NfzContextManager.EncryptBytes(new UTF8Encoding().GetBytes(el.ToString())), 0, NfzContextManager.Encrypt("XML"), true, new byte[0], Guid.NewGuid(), true, "");

                        //pobranie statusu
                        var status = ctx.message_status.First(m => m.code == "GEN");

                        // The new set row links the saved message to the message ID and to the
                        // declaration type whose code GetCode returns, the same code written as
                        // typ-dekl in the XML. First throws if no declarationtypes row has that
                        // code, and the catch then returns false.
                        var newSet = nfz_declarations_set_message.Createnfz_declarations_set_message(-1, message.ID);
                        newSet.nfz_message = nfzMessage;
                        var code = NfzDeclarationBase.GetCode(type);
                        newSet.declarationtypes = ctx.declarationtypes.First(dt => dt.code == code);
                        ctx.SaveChanges();

                        //zapis deklaracji  w bazie 
                        var sqlParam = new XElement("D");
                        // The ids for the stored procedure come from DeclarationsSpec for the two
                        // POZ types and from the per-staff Declarations for every other type. Both
                        // branches skip Error-level declarations, using the same filter as
                        // ConvertToXml. With two valid declarations the parameter looks like <D><d
                        // id="5"/><d id="9"/></D>.
                        if (type == NfzDeclarationBase.NfzDeclarationType.POZSzkolna || type == NfzDeclarationBase.NfzDeclarationType.POZDziecko)
                            foreach (var d in declarations.DeclarationsSpec.Where(d => d.ValidationDataResult != ValidationResult.Level.Error).ToList())
                            {
                                sqlParam.Add(new XElement("d", new XAttribute("id", d.Id)));
                            }
                        else
                            foreach (var valueList in declarations.Declarations.Values)
                            {
                                foreach (var d in valueList.Where(d => d.ValidationDataResult != ValidationResult.Level.Error))
                                {
                                    sqlParam.Add(new XElement("d", new XAttribute("id", d.Id)));
                                }
                            }

                        // The procedure runs on the context's own EntityConnection, which is
                        // opened here if the context has not opened it yet. The call therefore
                        // goes through the same connection as the saves above.
                        EntityConnection conn = (EntityConnection)ctx.Connection;
                        if (conn.State != System.Data.ConnectionState.Open)
                            conn.Open();
                        // The procedure receives the id list, month, year, the new set id, the id
                        // of the GEN status row and the message version. It is called after the
                        // set is saved because newSet.id must exist by then.
                        var command = new EntityCommand("gabonetDBEntities.usp_setDeclarationsConfirm", conn);
                        using (command)
                        {
                            command.CommandType = System.Data.CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("declarations", sqlParam.ToString());
                            command.Parameters.AddWithValue("month", month);
                            command.Parameters.AddWithValue("year", year);
                            command.Parameters.AddWithValue("dsID", newSet.id);
                            command.Parameters.AddWithValue("statusID", status.id);
                            command.Parameters.AddWithValue("version", nfzMessage.version);
                            command.ExecuteNonQuery();
                        }

                        // The last save runs before Complete. An exception anywhere before this
                        // point skips Complete, and the method returns false from the catch.
                        ctx.SaveChanges();
                        scope.Complete();
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                // Every failure, including a missing status or declaration type row, is logged and
                // reported only as false.
                SelteTix.SelteTix.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds data.ValidationResults from scratch, so earlier results are discarded. A
        /// missing NfzCell is an Error for every type. Staff checks then depend on the declaration
        /// type, and every listed type ends with ValidateDeclarationPatientData. Types that appear
        /// in no case label throw ArgumentOutOfRangeException.
        /// </summary>
        public void ValidateDeclarationData(NfzDeclarationData data)
        {
            data.ValidationResults = new List<ValidationResult>();

            if (data.NfzCell == null)
            {
                data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Brak ważnej umowy dla wybranej komórki" });
            }
            switch (data.DeclarationType)
            {
                case NfzDeclarationBase.NfzDeclarationType.Doctor:
                    // A doctor needs a work number accepted by IsCorrectForDoctor. The PESEL is
                    // not consulted.
                    if (!Validators_MP.WorkNumberValidator.IsCorrectForDoctor(data.Staff.Worknumber))
                    {
                        data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Brak wprowadzonego NPWZ dla wybranego personelu" });
                    }
                    ValidateDeclarationPatientData(data);
                    break;
                case NfzDeclarationBase.NfzDeclarationType.Nurse:
                    // For a nurse, an Error is added only when both the PESEL and the nurse work
                    // number fail. A valid work number with a failing PESEL adds just a Warning.
                    // For example, an invalid PESEL with a valid work number adds one Warning, and
                    // a valid PESEL adds nothing.
                    if (!Validators_MP.PeselValidator.IsCorrectPeselNumber(data.Staff.Pesel) && !Validators_MP.WorkNumberValidator.IsCorrectForNurse(data.Staff.Worknumber))
                    {
                        data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Brak wprowadzonego numeru PESEL lub NPWZ dla wybranego personelu" });
                    }
                    else if (!Validators_MP.PeselValidator.IsCorrectPeselNumber(data.Staff.Pesel))
                        data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Warning, Message = "Brak wprowadzonego numeru PESEL dla pielęgniarki może powodować odrzucenie komunikatu przez NFZ" });
                    ValidateDeclarationPatientData(data);
                    break;
                case NfzDeclarationBase.NfzDeclarationType.MidWife:
                    // A midwife follows the nurse rule with IsCorrectForMidWife, including the
                    // same Warning text.
                    if (!Validators_MP.PeselValidator.IsCorrectPeselNumber(data.Staff.Pesel) && !Validators_MP.WorkNumberValidator.IsCorrectForMidWife(data.Staff.Worknumber))
                    {
                        data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Brak wprowadzonego numeru PESEL lub NPWZ dla wybranego personelu" });
                    }
                    else if (!Validators_MP.PeselValidator.IsCorrectPeselNumber(data.Staff.Pesel))
                        data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Warning, Message = "Brak wprowadzonego numeru PESEL dla pielęgniarki może powodować odrzucenie komunikatu przez NFZ" });
                    ValidateDeclarationPatientData(data);
                    break;
                // The default label sits before the School and POZ labels, but C# matches case
                // labels by value, so only types listed in no label reach it.
                default:
                    throw new ArgumentOutOfRangeException();
                // School and the two POZ types run only the patient checks.
                case NfzDeclarationBase.NfzDeclarationType.School:
                case NfzDeclarationBase.NfzDeclarationType.POZDziecko:
                case NfzDeclarationBase.NfzDeclarationType.POZSzkolna:
                    ValidateDeclarationPatientData(data);
                    break;
            }
        }
        /// <summary>
        /// Adds patient checks to data.ValidationResults, creating the list when this method is
        /// called on its own; existing entries are not cleared. The rules follow what
        /// getPacjentDekl writes. It requires an identity: a PESEL, a carer ID or an
        /// entitlement-based element. It requires a birth date wherever pacjent-stat is emitted.
        /// For non-School types it requires the city, house number and TERYT that the address
        /// element always writes.
        /// </summary>
        public void ValidateDeclarationPatientData(NfzDeclarationData data)
        {
            if (data.ValidationResults == null)
            {
                data.ValidationResults = new List<ValidationResult>();
            }

            // Birth date, sex and identifier checks apply when PESEL is empty. A non-empty PESEL
            // that fails the checksum needs only the birth date, which the message then carries.
            if (NfzMessagesManager.IsStringNullOrEmpty(data.Patient.Pesel))
            {
                if (data.Patient.BirthDate == null)
                {
                    data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "W przypadku pacjentów nieposiadających numeru PESEL konieczne jest podanie daty urodzenia." });
                }
                if (data.Patient.SexCode == "0")
                {
                    data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "W przypadku pacjentów nieposiadających numeru PESEL konieczne jest podanie płci pacjenta." });
                }
                // Without a PESEL the patient must be identifiable through GetPatientEntIdent. The
                // returned element is only tested for null here and is not kept.
                var pel = GetPatientEntIdent(data);
                if (pel == null)
                {
                    // An infant may instead rely on its carer's main ID, which getPacjentDekl
                    // writes as the noworodek element. For infants the carer check replaces the
                    // identity Error.
                    if (data.Patient.IsInfant)
                    {
                        if (data.Patient.Carer == null || data.Patient.Carer.GetMainID(null) == null)
                        {
                            data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "W przypadku noworodków wymagane jest ustawienie opiekuna, który posiada nr Pesel lub inny identyfikator" });
                        }
                    }
                    else
                    {
                        data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Brak możliwości zidentyfikowania pacjenta przez NFZ(pesel, druk-e, umowa dobrowolnego ubezpieczenia)." });
                    }
                }
            }
            else if (data.Patient.BirthDate == null && !Validators_MP.PeselValidator.IsCorrectPeselNumber(data.Patient.Pesel))
            {
                // This is reached only when a PESEL is present, the validator rejects it and no
                // birth date is set. getPacjentDekl reads BirthDate.Value for pacjent-stat in
                // exactly this case.
                data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "W przypadku pacjentów z niepoprawnym numerem PESEL konieczne jest podanie daty urodzenia." });
            }

            // An empty zip code is allowed. Otherwise the regex must find two digits, a dash and
            // three digits between word boundaries somewhere in the value. For example, 12-345
            // passes, while 12345 and 1-2345 fail.
            if (!NfzMessagesManager.IsStringNullOrEmpty(data.Patient.Address.ZipCode) && !Regex.IsMatch(data.Patient.Address.ZipCode, @"\b\d{2}-\d{3}\b"))
            {
                data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Błędny format kodu pocztowego w adresie zamieszkania pacjenta." });
            }

            // These three address checks skip School declarations because getPacjentDekl writes no
            // adres element for them.
            if (data.DeclarationType != NfzDeclarationBase.NfzDeclarationType.School && NfzMessagesManager.IsStringNullOrEmpty(data.Patient.Address.City))
            {
                data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "W przypadku deklaracji innej niż medycyna szkolna konieczne jest podanie miejscowości zamieszkania." });
            }

            if (data.DeclarationType != NfzDeclarationBase.NfzDeclarationType.School && NfzMessagesManager.IsStringNullOrEmpty(data.Patient.Address.HouseNumber))
            {
                data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "W przypadku deklaracji innej niż medycyna szkolna konieczne jest podanie adresu zamieszkania (adres oraz numer domu)." });
            }

            if (data.DeclarationType != NfzDeclarationBase.NfzDeclarationType.School && NfzMessagesManager.IsStringNullOrEmpty(data.Patient.Address.Teryt))
            {
                data.ValidationResults.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "W przypadku deklaracji innej niż medycyna szkolna konieczne jest podanie gminy zamieszkania(kod TERYT)." });
            }
        }
      

        /// <summary>
        /// Assembles the whole komunikat. The root attributes come from the contract's
        /// CommunicationSetting, followed by the swiadczeniodawca element. Then comes
        /// spraw-rozlicz-dekl-poz, with one personel-dekl per staff key plus one for
        /// DeclarationsSpec. decl.Version must already be set because it becomes the wersja
        /// attribute; GenerateMessage sets it before calling. cID is the message ID, written as
        /// id-spraw.
        /// </summary>
        private XElement ConvertToXml(NfzDeclarationsData decl, NfzContractInDB contract, int year, int month, NfzDeclarationBase.NfzDeclarationType type, int cID)
        {
            //mz - "www.csioz.gov.pl/xml/swd-platnik/1"
            //nfz - "www.nfz.gov.pl/xml/swd-platnik/1"

            var comSettings = contract.CommunicationSetting;

            // The root carries an explicit default xmlns equal to _mz and an xmlns:nfz
            // declaration. Elements in _mz therefore serialize without a prefix, and _nfz names
            // get the nfz prefix.
            var XMLDeklaracje = new XElement(_mz + "komunikat",
                new XAttribute("xmlns", "www.csioz.gov.pl/xml/swd-platnik/1"),
                new XAttribute(XNamespace.Xmlns + "nfz", _nfz.NamespaceName));

            // Fixed protocol attributes: wersja and typ have no namespace, and nfz:wersja is a
            // separate attribute.
            XMLDeklaracje.Add(new XAttribute("wersja", "5"));
            XMLDeklaracje.Add(new XAttribute("typ", "DEKL"));
            XMLDeklaracje.Add(new XAttribute(_nfz + "wersja", "1.7"));
            //mz - pm3_w2 krajowy identyfiaktor odbiorcy
            XMLDeklaracje.Add(new XAttribute("id-odb", StringsManager.GetString(comSettings.PayerCode, 16)));
            //mz - rwz4ug z umowy
            XMLDeklaracje.Add(new XAttribute("id-nad", StringsManager.GetString(comSettings.InstituteID, 16)));
            //mz - pm3_nad1id - krajowy identyfikator nadawcy
            XMLDeklaracje.Add(new XAttribute("id-inst-nad", StringsManager.GetString(comSettings.SenderInfID, 38)));
            // Optional sender attributes are added only when their settings are non-empty. Empty
            // settings leave the attribute out entirely instead of writing an empty value.
            if (!NfzMessagesManager.IsStringNullOrEmpty(comSettings.SenderAddInf))
            {
                XMLDeklaracje.Add(new XAttribute(_nfz + "info-aplik-nad", StringsManager.GetString(comSettings.SenderAddInf, 40)));
            }
            if (!NfzMessagesManager.IsStringNullOrEmpty(comSettings.SenderContact))
            {
                XMLDeklaracje.Add(new XAttribute(_nfz + "info-kontakt-nad", StringsManager.GetString(comSettings.SenderContact, 40)));
            }

            // swiadczeniodawca is attached to the root right away. The spraw element is built
            // separately and appended only at the end, which places it after swiadczeniodawca.
            var XMLseD = new XElement(_mz + "swiadczeniodawca");
            XMLDeklaracje.Add(XMLseD);

            XMLseD.Add(new XAttribute("typ-id-swd", "X")); //X - rejestr jednostek Systemu Informacji w Ochronie Zdrowia.
            //rwz6 - krajowy identyfikator jednoski świadzeniodawcy
            XMLseD.Add(new XAttribute("id-swd", StringsManager.GetString(comSettings.InstituteID, 16)));
            //mz - rwz4id - wewnętrzny id jednostki
            XMLseD.Add(new XAttribute("id-inst", StringsManager.GetString(comSettings.InstalationID, 38)));
            if (!NfzMessagesManager.IsStringNullOrEmpty(comSettings.InstituteContact))
            {
                XMLseD.Add(new XAttribute(_nfz + "info-kontakt", StringsManager.GetString(comSettings.InstituteContact, 100)));
            }

            var XMLspraw = new XElement(_mz + "spraw-rozlicz-dekl-poz");
            XMLspraw.Add(new XAttribute("rok", year));
            //mz - rwz4id - wewnętrzny id jednostki
            XMLspraw.Add(new XAttribute(_nfz + "id-inst", StringsManager.GetString(comSettings.InstalationID, 16)));
            // The month is zero-padded to two digits: 3 becomes 03 and 11 stays 11.
            XMLspraw.Add(new XAttribute("miesiac", String.Format("{0:00}", month)));
            //mz - rwz6u
            XMLspraw.Add(new XAttribute(_nfz + "umowa", StringsManager.GetString(contract.Code, 24)));

            //mz - id-spraw
            XMLspraw.Add(new XAttribute("id-spraw", cID));
            // This is the version set by GenerateMessage. Replies are matched back to their set by
            // this wersja together with id-spraw, month, year and contract.
            XMLspraw.Add(new XAttribute("wersja", decl.Version));

            var XMLdeklaracje = new XElement(_mz + "deklaracje");
            XMLspraw.Add(XMLdeklaracje);

            //mz - de1
            XMLdeklaracje.Add(new XAttribute("typ-dekl", NfzDeclarationBase.GetCode(type)));

            //staff
            foreach (var id in decl.Declarations.Keys)
            {
                // Staff keys with an empty list are skipped. A key whose declarations are all at
                // Error level still produces an empty personel-dekl, because the Error filter runs
                // after this check.
                if (!decl.Declarations[id].Any()) continue;
                var staffElement = new XElement(_mz + "personel-dekl");
                // The POZ types get no staff identifier. Nurses and midwives get npwz and pesel,
                // each when non-empty, so they may get both. Any other type gets npwz when a work
                // number exists and pesel otherwise.
                if (type != NfzDeclarationBase.NfzDeclarationType.POZSzkolna && type != NfzDeclarationBase.NfzDeclarationType.POZDziecko)
                {
                    if (type == NfzDeclarationBase.NfzDeclarationType.MidWife || type == NfzDeclarationBase.NfzDeclarationType.Nurse)
                    {
                        if (!NfzMessagesManager.IsStringNullOrEmpty(decl.Staff[id].Worknumber))
                        {
                            staffElement.Add(new XAttribute("npwz", StringsManager.GetString(decl.Staff[id].Worknumber, 20)));
                        }

                        if (!NfzMessagesManager.IsStringNullOrEmpty(decl.Staff[id].Pesel))
                        {
                            staffElement.Add(new XAttribute("pesel", StringsManager.GetString(decl.Staff[id].Pesel, 11)));
                        }
                    }
                    else
                    {
                        staffElement.Add(!NfzMessagesManager.IsStringNullOrEmpty(decl.Staff[id].Worknumber) ? new XAttribute("npwz", StringsManager.GetString(decl.Staff[id].Worknumber, 20)) : new XAttribute("pesel", StringsManager.GetString(decl.Staff[id].Pesel, 11)));
                    }
                }

                // Error-level declarations are left out, and each remaining one becomes a dekl-poz
                // through getDeklPoz.
                foreach (var d in decl.Declarations[id].Where(d => d.ValidationDataResult != ValidationResult.Level.Error).ToList())
                {
                    staffElement.Add(getDeklPoz(d, type, year, month));
                }
                XMLdeklaracje.Add(staffElement);
            }

            // All DeclarationsSpec entries share one personel-dekl with no staff attribute. It is
            // appended only when the list is non-empty.
            if (decl.DeclarationsSpec.Any())
            {    //specjalne deklaracje
                var staffElement = new XElement(_mz + "personel-dekl");
                foreach (var d in decl.DeclarationsSpec.Where(d => d.ValidationDataResult != ValidationResult.Level.Error).ToList())
                {
                    staffElement.Add(getDeklPoz(d, type, year, month));
                }
                XMLdeklaracje.Add(staffElement);
            }

            XMLDeklaracje.Add(XMLspraw);

            return XMLDeklaracje;

        }
        /// <summary>
        /// Builds one dekl-poz: the id, the submission date, the cell code, the patient block,
        /// school data for School declarations and dane-dod-dekl. decl.NfzCell is dereferenced
        /// here. ValidateDeclarationData marks a missing cell as an Error, and ConvertToXml filters
        /// such declarations out.
        /// </summary>
        private XElement getDeklPoz(NfzDeclarationData decl, NfzDeclarationBase.NfzDeclarationType type, int year, int month)
        {
            var dPoz = new XElement(_mz + "dekl-poz");
            dPoz.Add(new XAttribute("id-dekl", decl.Id));
            dPoz.Add(new XAttribute("data-zloz", StringsManager.GetDateString(decl.Date)));
            dPoz.Add(new XAttribute(_nfz + "id-tech-kom-org", decl.NfzCell.Code));

            dPoz.Add(getPacjentDekl(decl, type, year, month));
            if (type == NfzDeclarationBase.NfzDeclarationType.School)
            {
                var schoolMedicine = new XElement(_nfz + "med-szkolna");
                schoolMedicine.Add(new XAttribute("prof-fluor", StringsManager.GetString(decl.IsFluor)));
                schoolMedicine.Add(new XAttribute("typ-szkoly-plat", StringsManager.GetString(decl.SchoolType, 2)));
                schoolMedicine.Add(new XAttribute("regon", StringsManager.GetString(decl.SchoolRegon, 14)));
                schoolMedicine.Add(new XAttribute("rodzaj-szkoly", StringsManager.GetString(decl.SchoolKind, 5)));
                dPoz.Add(schoolMedicine);
            }

            // dane-dod-dekl is always added. It stays empty unless the charge category has a
            // non-empty code.
            var dodatkoweDaneDekl = new XElement(_nfz + "dane-dod-dekl");
            dPoz.Add(dodatkoweDaneDekl);
            if (decl.ChargeCategory != null && !(NfzMessagesManager.IsStringNullOrEmpty(decl.ChargeCategory.Code)))
            {
                dodatkoweDaneDekl.Add(new XAttribute("typ-podopiecz", StringsManager.GetString(decl.ChargeCategory.Code, 5)));
            }
            
            return dPoz;
        }
        /// <summary>
        /// Builds pacjent-dekl from the identification, statistics when the PESEL fails validation,
        /// personal data, the address for non-School types and, from the cutoff month on, the
        /// entitlement confirmation. year and month are used only for the entitlement part.
        /// </summary>
        private XElement getPacjentDekl(NfzDeclarationData decl, NfzDeclarationBase.NfzDeclarationType type, int year, int month)
        {

            var pacjDekl = new XElement(_mz + "pacjent-dekl");

            var idPacjDekl = new XElement(_mz + "id-pacj-dekl");
            pacjDekl.Add(idPacjDekl);

            // Identification follows a fixed order. A non-empty PESEL wins. Without one, an infant
            // with a carer uses the carer's main ID as noworodek, falling back to
            // GetPatientEntIdent; anyone else uses GetPatientEntIdent. When nothing is found,
            // id-pacj-dekl stays empty, which validation reports as an Error for non-infants.
            if (!NfzMessagesManager.IsStringNullOrEmpty(decl.Patient.Pesel))
            {
                idPacjDekl.Add(new XElement(_mz + "pesel", new XAttribute("pesel", StringsManager.GetString(decl.Patient.Pesel, 11))));
            }
            else
            {
                if (decl.Patient.IsInfant && decl.Patient.Carer != null)
                {
                    if (decl.Patient.Carer.GetMainID(null) != null)
                    {
                        var nowor = new XElement(_mz + "noworodek");
                        var x = decl.Patient.Carer.GetMainID(null);
                        nowor.Add(new XAttribute("typ-id", x.Code));
                        nowor.Add(new XAttribute("id-osoby", x.Value));
                        idPacjDekl.Add(nowor);
                    }
                    else
                    {
                        var x = GetPatientEntIdent(decl);
                        if (x != null)
                        {
                            idPacjDekl.Add(x);
                        }
                    }
                }
                else
                {
                    var p = GetPatientEntIdent(decl);
                    if (p != null)
                    {
                        idPacjDekl.Add(p);
                    }
                }
            }


            // pacjent-stat is written whenever the PESEL validator rejects the value.
            // ValidateDeclarationPatientData requires a birth date both when the PESEL is empty
            // and when it fails the check, so BirthDate has a value here.
            if (!Validators_MP.PeselValidator.IsCorrectPeselNumber(decl.Patient.Pesel))
            {
                var statystyki = new XElement(_mz + "pacjent-stat");
                statystyki.Add(new XAttribute("data-urodz", StringsManager.GetDateString(decl.Patient.BirthDate.Value)));
                statystyki.Add(new XAttribute("plec", decl.Patient.SexCode));
                pacjDekl.Add(statystyki);
            }

            var daneOsoby = new XElement(_mz + "dane-osob");
            daneOsoby.Add(new XAttribute("imie", StringsManager.GetString(decl.Patient.PatientName, 30)));

            if (!(NfzMessagesManager.IsStringNullOrEmpty(decl.Patient.PatientName2)))
            {
                daneOsoby.Add(new XAttribute("imie2", StringsManager.GetString(decl.Patient.PatientName2, 30)));
            }

            daneOsoby.Add(new XAttribute("nazwisko", StringsManager.GetString(decl.Patient.Surname, 60)));
            pacjDekl.Add(daneOsoby);

            // Street and flat number are optional here, while city, house number and TERYT are
            // always written. That is why validation requires those three for non-School types.
            if (decl.DeclarationType != NfzDeclarationBase.NfzDeclarationType.School)
            {
                var adres = new XElement(_mz + "adres");
                // A missing zip code, or one made only of dashes or blanks, is omitted. The written
                // value is the original one, with dashes included.
                if (!NfzMessagesManager.IsStringNullOrEmpty((decl.Patient.Address.ZipCode ?? "").Replace("-", "").Trim()))
                {
                    adres.Add(new XAttribute("kod-pocztowy", StringsManager.GetString(decl.Patient.Address.ZipCode, 6)));
                }
                adres.Add(new XAttribute("miejscowosc", StringsManager.GetString(decl.Patient.Address.City, 56)));
                if (!(NfzMessagesManager.IsStringNullOrEmpty(decl.Patient.Address.Street)))
                {
                    adres.Add(new XAttribute("ulica", StringsManager.GetString(decl.Patient.Address.Street, 65)));
                }
                adres.Add(new XAttribute("nr-domu", StringsManager.GetString(decl.Patient.Address.HouseNumber, 9)));
                if (!(NfzMessagesManager.IsStringNullOrEmpty(decl.Patient.Address.FlatNumber)))
                {
                    adres.Add(new XAttribute("nr-lok", StringsManager.GetString(decl.Patient.Address.FlatNumber, 10)));
                }
                adres.Add(new XAttribute("teryt", StringsManager.GetString(decl.Patient.Address.Teryt, 7)));
                pacjDekl.Add(adres);
            }

            //uprawnienia
            var uprawnienia = getPatientDeclEntitlement(decl, year, month);
            // The entitlement confirmation is included only when one is found and the reported
            // month is on or after the cutoff month in this comparison. For earlier months it is
            // computed but dropped.
            if (uprawnienia != null && new DateTime(year, month, 1) >= new DateTime(2015, 3, 1))
                pacjDekl.Add(uprawnienia);

            return pacjDekl;
        }
        /// <summary>
        /// Returns null when getPatientEntitlement finds nothing. Otherwise First picks the
        /// entitlement's first document that passes the same date window and code test
        /// getPatientEntitlement used, so it cannot come up empty. The window takes any document
        /// overlapping the month: DateFrom before the first day of the next month and DateTo on or
        /// after the first day of this month, with null meaning open.
        /// </summary>
        private XElement getPatientDeclEntitlement(NfzDeclarationData decl, int year, int month)
        {
            var entitlement = getPatientEntitlement(decl, year, month);
            if (entitlement == null) return null;
            var confirmationDocument = entitlement.Documents.First(d => (d.DateFrom == null || d.DateFrom < new DateTime(year, month, 1).AddMonths(1)) && (d.DateTo == null || d.DateTo >= new DateTime(year, month, 1)) && (d.DocumentCode == "oswiadczenie" || d.DocumentCode == "karta" || d.DocumentCode == "decyzja"));
            //rwz5.1 - NFZ.PotwierdzaUprawnienia.data-potw-upraw;NFZ.PotwUprawDokeumentem.decyzja.data-od;NFZ.PotwUprawDokeumentem.decyzja.data-do;NFZ.PotwUprawDokeumentem.karta.data;NFZ.PotwUprawOswiadczeniem.data

            var uprawnieniaDekl = new XElement(_nfz + "potw-uprawnien");
            // The confirming document's Date, or for a document without one its DateFrom.
            uprawnieniaDekl.Add(new XAttribute("data-potw-upraw", StringsManager.GetDateString((confirmationDocument.Date ?? confirmationDocument.DateFrom).Value)));

            // The code number is computed for every document kind but written only in the
            // oswiadczenie branch.
            var i = GetEntitlementCode(decl, entitlement, confirmationDocument);

            // The oswiadczenie branch writes the document ID, its Date, the issuer passed with
            // length argument 1, and the code number.
            if (confirmationDocument.DocumentCode == "oswiadczenie")
            {
                //rwz5.1 - NFZ.PotwUprawOswiadczeniem.data
                var oswiadczenie = new XElement(_nfz + "potw-upraw-oswiadczeniem");

                var szczegolyOswiadczenia = new XElement(_nfz + "szczeg-oswiadczenia");
                szczegolyOswiadczenia.Add(new XAttribute("id", confirmationDocument.ID));
                //rwz5.1 - ns1.data - NFZ.PotwUprawOswiadczeniem.data (confirmationDocument.Date)
                szczegolyOswiadczenia.Add(new XAttribute("data", StringsManager.GetDateString(confirmationDocument.Date.Value)));
                szczegolyOswiadczenia.Add(new XAttribute("typ-oswiadczenia", StringsManager.GetString(confirmationDocument.Issuer, 1)));
                szczegolyOswiadczenia.Add(new XAttribute("podstawa-uprawnien-do-swiadczen", i));
                oswiadczenie.Add(szczegolyOswiadczenia);
                uprawnieniaDekl.Add(oswiadczenie);
            }
            else
            {
                //rwz5.1 - NFZ.PotwUprawDokeumentem.decyzja.data-od;NFZ.PotwUprawDokeumentem.decyzja.data-do;NFZ.PotwUprawDokeumentem.karta.data
                var dokument = new XElement(_nfz + "potw-upraw-dokumentem");
                // Any document that is not oswiadczenie or karta takes the decyzja branch. Given
                // the code filter above, only decyzja documents reach it.
                if (confirmationDocument.DocumentCode == "karta")
                {
                    var karta = new XElement(_nfz + "karta");
                    karta.Add(new XAttribute("numer", StringsManager.GetString(confirmationDocument.DocumentNumber, 40)));
                    dokument.Add(karta);
                }
                else
                {
                    var decyzja = new XElement(_nfz + "decyzja");
                    decyzja.Add(new XAttribute("numer", StringsManager.GetString(confirmationDocument.DocumentNumber, 40)));
                    // Each decision date falls back to Date when its own bound is missing, and to
                    // GetString("", 1) when Date is missing too. For example, with DateFrom null
                    // and both DateTo and Date set, data-od comes from Date and data-do from
                    // DateTo.
                    decyzja.Add(new XAttribute("data-od", confirmationDocument.DateFrom != null ? StringsManager.GetDateString(confirmationDocument.DateFrom.Value) : confirmationDocument.Date != null ? StringsManager.GetDateString(confirmationDocument.Date.Value) : StringsManager.GetString("", 1)));
                    decyzja.Add(new XAttribute("data-do", confirmationDocument.DateTo != null ? StringsManager.GetDateString(confirmationDocument.DateTo.Value) : confirmationDocument.Date != null ? StringsManager.GetDateString(confirmationDocument.Date.Value) : StringsManager.GetString("", 1)));
                    dokument.Add(decyzja);
                }
                uprawnieniaDekl.Add(dokument);
            }
            return uprawnieniaDekl;
        }

        /// <summary>
        /// Maps the entitlement code and the issuer to the number written as
        /// podstawa-uprawnien-do-swiadczen, and any unmatched combination keeps 1. The declaration
        /// date selects one of two mappings at a fixed cutoff.
        /// </summary>
        private int GetEntitlementCode(NfzDeclarationData decl, NfzPatientEntitlement entitlement, NfzPatientEntitlementDocument confirmationDocument)
        {
            int i = 1;
            // Before the cutoff, IB gives 3 and IA issued by O gives 4. From the cutoff on, UC, CH
            // or EM give 5, IA with issuer O gives 6, UA with issuer O gives 7, UB gives 8 and UD
            // gives 9. For example, IA with any issuer other than O gives 1 in both ranges.
            if (decl.Date < new DateTime(2015, 1, 1))
            {
                if (entitlement.EntitlementCode == "IB")
                {
                    i = 3;
                }
                else if (entitlement.EntitlementCode == "IA" && confirmationDocument.Issuer == "O")
                {
                    i = 4;
                }
            }
            else
            {
                if (entitlement.EntitlementCode == "UC" || entitlement.EntitlementCode == "CH" || entitlement.EntitlementCode == "EM")
                {
                    i = 5;
                }
                else if (entitlement.EntitlementCode == "IA" && confirmationDocument.Issuer == "O")
                {
                    i = 6;
                }
                else if (entitlement.EntitlementCode == "UA" && confirmationDocument.Issuer == "O")
                {
                    i = 7;
                }
                else if (entitlement.EntitlementCode == "UB")
                {
                    i = 8;
                }
                else if (entitlement.EntitlementCode == "UD")
                {
                    i = 9;
                }
            }
            return i;
        }

        /// <summary>
        /// Returns the first entitlement, in list order, whose validity overlaps the month and
        /// which holds at least one oswiadczenie, karta or decyzja document overlapping it; returns
        /// null when none does. For month 12 the AddMonths(1) bound rolls into January of the next
        /// year, so the window still ends with the month.
        /// </summary>
        private NfzPatientEntitlement getPatientEntitlement(NfzDeclarationData decl, int year, int month)
        {
            // ValidFrom must be before the next month's first day and ValidTo on or after this
            // month's first day. Null bounds are open.
            var validEntitlementsList = decl.Patient.Entitlements.Where(ent => (ent.ValidFrom == null || ent.ValidFrom < new DateTime(year, month, 1).AddMonths(1)) && (ent.ValidTo == null || ent.ValidTo >= new DateTime(year, month, 1)));
            var entitlement = validEntitlementsList.FirstOrDefault(e => e.Documents.Any((d => (d.DateFrom == null || d.DateFrom < new DateTime(year, month, 1).AddMonths(1)) && (d.DateTo == null || d.DateTo >= new DateTime(year, month, 1)) && (d.DocumentCode == "oswiadczenie" || d.DocumentCode == "karta" || d.DocumentCode == "decyzja"))));
            return entitlement;
        }

        /// <summary>
        /// Pobiera identyfikator pacjenta na podstawie danych o posiadanych uprawnieniach i dokumentach.
        /// </summary>
        /// <param name="decl">Obiekt deklaracji z informacjami o uprawnieniach</param>
        /// <returns>Identyfikator pacjenta</returns>
        public XElement GetPatientEntIdent(NfzDeclarationData decl)
        {
            // Scans the entitlements in order and returns the first identifying element produced,
            // or null if there is none. Only entitlements with code UE or U can produce one; all
            // other codes are passed over.
            XElement pel =  null;
            foreach (var x in decl.Patient.Entitlements)
            {
                // This computes the first day of the month after decl.Date. For a date on the
                // 15th, AddMonths(1) lands on the 15th of the next month, and AddDays(1 - 15)
                // moves back to its 1st. Any time of day in decl.Date is kept.
                var beginningOfDeklarationMonth = decl.Date.AddMonths(1).AddDays(1 - decl.Date.AddMonths(1).Day);
                // A document counts as active when DateFrom is strictly before that day and DateTo
                // is strictly after it or missing. A null DateFrom makes the lifted comparison
                // false, so such documents are excluded.
                var documentsActiveOnBeginningOfDeclarationMonth = from d in x.Documents where d.DateFrom < beginningOfDeklarationMonth && (d.DateTo > beginningOfDeklarationMonth || !d.DateTo.HasValue) select d;

                // For UE, the first active document whose eFormCode is S1 or DA1, or starts with
                // E10, becomes posw-druku-e carrying its document number.
                if (x.EntitlementCode.Equals("UE")) //jeżeli do deklaracji mamy dołączony EFormularz E10 lub DA1, dopisujemy go do deklaracji
                {
                    foreach (var doc in documentsActiveOnBeginningOfDeclarationMonth)
                    {
                        if (doc.eFormCode.Equals("S1") || doc.eFormCode.Equals("DA1") || doc.eFormCode.StartsWith("E10"))
                        {
                            pel = new XElement(_mz + "posw-druku-e");
                            pel.Add(new XAttribute("posw-druku-e", doc.DocumentNumber));
                            break;
                        }
                    }
                }
                //jeżeli do deklaracji mamy dołączoną kartę (np. ekuzu), to wpisujemy ją jako numer umowy lub poświadczenie
                if (x.EntitlementCode.Equals("U"))
                {
                    // For U, the first active karta or poswiadcz document becomes umowa-ubezp-ind,
                    // with its number as nr-umowy.
                    foreach (var doc in documentsActiveOnBeginningOfDeclarationMonth)
                    {
                        if (doc.DocumentCode.Equals("karta") || doc.DocumentCode.Equals("poswiadcz"))
                        {
                            pel = new XElement(_mz + "umowa-ubezp-ind");
                            pel.Add(new XAttribute("nr-umowy", doc.DocumentNumber));
                            break;
                        }
                    }
                    // This fallback runs inside U only when no card was found. It needs a
                    // non-empty issuing country other than PL, no PESEL, an SSN entry keyed D or
                    // T, and a non-empty payer NIP. The first D or T entry supplies the document
                    // type and number, and uchodzca is T or N from IsRefugee.
                    if (pel == null && !string.IsNullOrEmpty(decl.Patient.CountryIssuingDocumentCode) && decl.Patient.CountryIssuingDocumentCode != "PL" && string.IsNullOrEmpty(decl.Patient.Pesel))
                    {
                        if (decl.Patient.SsnsList.Any(ssn => ssn.Key == "D" || ssn.Key == "T") && !string.IsNullOrEmpty(decl.Patient.PayerNip))
                        {
                            //rwz5.1 - NFZ.IdPacjDekl.UE.dd-dod-dan.IdentPaciecjaInny (12)
                            var identPacjent = decl.Patient.SsnsList.First(s => s.Key == "D" || s.Key == "T");

                            pel = new XElement(_nfz + "ident-pacj-inny");
                            pel.Add(new XAttribute("typ-dok", identPacjent.Key == "D" ? "D" : "T")); //D - paszport, T - dowód tożsamości
                            pel.Add(new XAttribute("id-dok", identPacjent.Value.Value));
                            pel.Add(new XAttribute("panstwo-dok", decl.Patient.CountryIssuingDocumentCode));
                            pel.Add(new XAttribute("nip", decl.Patient.PayerNip));
                            pel.Add(new XAttribute("uchodzca", decl.Patient.IsRefugee ? "T" : "N"));
                        }
                    }
                }
                //po znalezieniu odpowiedniego atrybutu wychodzimy z pętli
                if (pel != null) break;
            }
            return pel;
        }

       


       #region walidatory

        /// <summary>
        /// Runs ValidateDeclarationData over every declaration, which stores the results on each
        /// declaration. The returned list holds only the contract-level results: the communication
        /// settings and, for non-POZ types, the staff list. Per-declaration results must therefore
        /// be read from the declarations themselves.
        /// </summary>
        public List<ValidationResult> validateData(NfzDeclarationsData data, NfzContractInDB contract, NfzDeclarationBase.NfzDeclarationType declType)
        {
            var result = new List<ValidationResult>();
            foreach (var i in data.Declarations.Values)
                i.ForEach(ValidateDeclarationData);
            data.DeclarationsSpec.ForEach(ValidateDeclarationData);
            result.AddRange(NfzValidators.ValidateCommunicationSettings(contract.CommunicationSetting));
            if (declType != NfzDeclarationBase.NfzDeclarationType.POZSzkolna && declType != NfzDeclarationBase.NfzDeclarationType.POZDziecko) //jeżeli ma deklaracje pozycjonowane
            {
                // Staff are taken only for keys with at least one declaration, the same keys for
                // which ConvertToXml emits a personel-dekl.
                var staffList = data.Declarations
                    .Where(declaration => declaration.Value.Any())
                    .Select(declaration => data.Staff[declaration.Key])
                    .ToList();
                result.AddRange(NfzValidators.ValidateStaffsList(staffList));
            }
            return result;
        }
        #endregion

        #region potwierdzenia
        /// <summary>
        /// Parses a confirmation reply. A root-level problem element fills Error and leaves
        /// Declarations empty. Otherwise the confirmation element is required. If it is missing, or
        /// a required attribute fails to parse, the exception is logged and null is returned.
        /// </summary>
        public NfzDeclarationsConfirmResult ReadDeclarationsConfirmation(XElement el)
        {
            try
            {
                var result = new NfzDeclarationsConfirmResult();
                result.Declarations = new List<NfzConfirmDeclarations>();
                if (el.Element(_mz + "problem") != null)
                    result.Error = NfzMessageReader.getError(el.Element(_mz + "problem"));
                else
                {
                    var potw = el.Element(_mz + "potw-spraw-rozlicz-dekl-poz");
                    // id-inst is optional and read in the nfz namespace, as is umowa. The other
                    // attributes have no namespace.
                    if (potw.Attribute(_nfz + "id-inst") != null)
                    {
                        result.NfzInstalationId = potw.GetStringAttribute("id-inst", _nfz);
                    }
                    result.MessageId = potw.GetInt32Attribute("id-spraw");
                    result.Version = potw.GetInt32Attribute("wersja");
                    result.Year = potw.GetInt32Attribute("rok");
                    result.Month = potw.GetInt32Attribute("miesiac");
                    result.ContractCode = potw.GetStringAttribute("umowa", _nfz);
                    foreach (var deklaracje in potw.Elements(_mz + "deklaracje"))
                    {
                        var d = new NfzConfirmDeclarations();
                        d.DeclarationsType = NfzDeclarationBase.GetType(deklaracje.GetStringAttribute("typ-dekl"));
                        d.Declarations = new List<NfzConfirmDeclaration>();

                        // A problem on a deklaracje group sets MessageError and skips that group's
                        // positions. Otherwise each potw-dekl-poz yields its id and an optional
                        // Error.
                        if (deklaracje.Element(_mz + "problem") == null)
                        {
                            foreach (var pozDekl in deklaracje.Element(_mz + "potw-poz-spraw").Elements(_mz + "potw-dekl-poz"))
                            {
                                NfzConfirmDeclaration c_decl = new NfzConfirmDeclaration();
                                c_decl.DeclarationId = pozDekl.GetInt32Attribute("id-dekl");
                                if (pozDekl.Element(_mz + "problem") != null)
                                {
                                    c_decl.Error = NfzMessageReader.getError(pozDekl.Element(_mz + "problem"));
                                }
                                d.Declarations.Add(c_decl);
                            }
                        }
                        else
                            d.MessageError = NfzMessageReader.getError(deklaracje.Element(_mz + "problem"));
                        result.Declarations.Add(d);
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Saves a confirmation reply: the incoming XML as a new message, a confirm row tied to the
        /// set that was sent, one declaration confirm per non-ignored declaration, and encrypted
        /// error rows linked to the new message. A missing set or declaration row throws, is logged
        /// and gives false, and in that case Complete is not reached.
        /// </summary>
        public bool SaveDeclarationsConfirmation(NfzDeclarationsConfirmResult conf, NfzContractInDB contract)
        {
            try
            {
                using (var scope = NfzContextManager.GetNewTransaction())
                {
                    using (var ctx = NfzContextManager.GetContext())
                    {
                        var nfzMessage = NfzMessagesManager.SaveNewXml("P_DEK", contract, conf.Header.XmlData, ctx, (int)nfz_message.OutInFormType.NfzToPlMessage, conf.Header.Header.ReceiverMessageId, conf.Header.Header.MessageId, conf.Header.Header.Date);
                        nfzMessage.month = conf.Month;
                        nfzMessage.year = conf.Year;
                        // The set is found by the reply's id-spraw, month, year and wersja plus
                        // the contract, the same keys GenerateMessage wrote. A reply naming an
                        // unknown version therefore fails.
                        var model = ctx.nfz_declarations_set_message.Include("nfz_message").Include("nfz_message.nfz_contract").FirstOrDefault(n => n.message_id == conf.MessageId &&
                                                                  n.nfz_message.month.HasValue && n.nfz_message.year.HasValue &&
                                                                  n.nfz_message.month.Value == conf.Month &&
                                                                  n.nfz_message.year.Value == conf.Year &&
                                                                  n.nfz_message.version == conf.Version &&
                                                                  n.nfz_message.nfz_contract.id == contract.ID);
                        if (model == null)
                        {
                            throw new Exception();
                        }

                        var confirm = nfz_declaration_message_confirm.Createnfz_declaration_message_confirm(-1, conf.Header.Header.MessageId, conf.Header.Header.Date);
                        confirm.nfz_declarations_set_message = model;
                        ctx.AddTonfz_declaration_message_confirm(confirm);

                        confirm.nfz_message = nfzMessage;
                        // Errors are recorded at three levels: for the whole reply, for a
                        // declarations group, or for a single declaration. A whole-reply error
                        // skips the per-group loop.
                        if (conf.Error == null)
                        {
                            foreach (var setMessage in conf.Declarations)
                            {
                                if (setMessage.MessageError == null)
                                {
                                    foreach (var decl in setMessage.Declarations)
                                    {
                                        // Declarations flagged Ignored get no confirm row.
                                        if (decl.Ignored)
                                            continue;
                                        var declConf = nfz_declaration_confirm.Createnfz_declaration_confirm(-1);
                                        // The declaration message row is matched by declaration
                                        // id, month, year and version. First throws when no row
                                        // matches, and the catch then returns false.
                                        declConf.nfz_declaration_message = ctx.nfz_declaration_message.Include("declarations").First(nd => nd.declarations.declaration_id == decl.DeclarationId && nd.month == conf.Month && nd.year == conf.Year && nd.version == conf.Version);
                                        declConf.nfz_declaration_message_confirm = confirm;

                                        if (decl.Error != null)
                                        {
                                            var declarationError = nfz_message_error.Createnfz_message_error(-1, decl.Error.Weight, NfzContextManager.Encrypt(decl.Error.Code), NfzContextManager.Encrypt(decl.Error.Description));
                                            declarationError.nfz_message = nfzMessage;
                                        }
                                    }
                                }
                                else
                                {
                                    var setMessageError = nfz_message_error.Createnfz_message_error(-1, setMessage.MessageError.Weight, NfzContextManager.Encrypt(setMessage.MessageError.Code), NfzContextManager.Encrypt(setMessage.MessageError.Description));
                                    setMessageError.nfz_message = nfzMessage;
                                }
                            }
                        }
                        else
                        {
                            var confirmationError = nfz_message_error.Createnfz_message_error(-1, conf.Error.Weight, NfzContextManager.Encrypt(conf.Error.Code), NfzContextManager.Encrypt(conf.Error.Description));
                            confirmationError.nfz_message = nfzMessage;
                        }

                        ctx.SaveChanges();
                        scope.Complete();
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return false;
            }
        }
        #endregion

        #region weryfikacja
        /// <summary>
        /// Parses verification reports. Each raport-weryf-dekl-poz in the nfz namespace becomes one
        /// result with its groups, declarations, problems and contract positions. Attributes here
        /// are read without a namespace. With no report elements the Results list is empty, and any
        /// parse exception is logged and null is returned.
        /// </summary>
        public NfzVerificationDeclarationsResult ReadDeclarationsVerification(XElement el)
        {
            try
            {
                var result = new NfzVerificationDeclarationsResult();
                result.Results = new List<NfzVerificationDeclarationResult>();
                foreach (var weryf in el.Elements(_nfz + "raport-weryf-dekl-poz"))
                {
                    var verification = new NfzVerificationDeclarationResult();
                    verification.NfzVerificationId = weryf.GetInt32Attribute("id-weryf");
                    verification.InstalationId = weryf.GetStringAttribute("id-inst");
                    verification.MessageId = weryf.GetInt32Attribute("id-spraw");
                    verification.Version = weryf.GetInt32Attribute("wersja");
                    verification.Year = weryf.GetInt32Attribute("rok");
                    verification.Month = weryf.GetInt32Attribute("miesiac");
                    verification.ContractCode = weryf.GetStringAttribute("umowa");
                    verification.Declarations = new List<NfzVerificationDeclarations>();
                    foreach (var decl in weryf.Elements(_nfz + "deklaracje"))
                    {
                        var d = new NfzVerificationDeclarations();
                        d.Declarations = new List<NfzVerificationDeclaration>();
                        d.DeclarationType = NfzDeclarationBase.GetType(decl.GetStringAttribute("typ-dekl"));
                        foreach (var weryfD in decl.Elements(_nfz + "weryf-dekl-poz"))
                        {
                            var verifiedDeclaration = new NfzVerificationDeclaration();
                            verifiedDeclaration.DeclarationId = weryfD.GetInt32Attribute("id-dekl");
                            verifiedDeclaration.VerificationResult = NfzVerificationDeclaration.GetType(weryfD.GetStringAttribute("status-weryf"));
                            // The reject reason and date are optional and stay unset when absent.
                            // dod-wyjasnienia likewise becomes null when missing.
                            if (weryfD.Attribute("przycz-wycof") != null)
                                verifiedDeclaration.RejectReason = weryfD.GetStringAttribute("przycz-wycof");
                            if (weryfD.Attribute("data-wycof") != null)
                                verifiedDeclaration.RejectDate = weryfD.GetDateAttribute("data-wycof");
                            verifiedDeclaration.VerificationErrors = new List<NfzVerificationDeclarationError>();
                            verifiedDeclaration.Positions = new List<NfzVerificationDeclarationPosition>();
                            foreach (var error in weryfD.Elements(_nfz+"problem-dekl"))
                            {
                                var e = NfzMessageReader.getError(error);
                                verifiedDeclaration.VerificationErrors.Add(new NfzVerificationDeclarationError
                                {
                                    Code = e.Code,
                                    ProblemType = e.ProblemType,
                                    Description = e.Description,
                                    AdditionalDescription = error.Attribute("dod-wyjasnienia")!=null?error.GetStringAttribute("dod-wyjasnienia"):null
                                });
                            }
                            foreach (var pos in weryfD.Elements(_nfz + "pozycja-umowy"))
                            {
                                var p = new NfzVerificationDeclarationPosition();
                                p.SettlementSetCode = pos.GetStringAttribute("prod-kontr");
                                p.Discriminant = pos.GetInt32Attribute("wyroznik");
                                p.ProductUnitCode = pos.GetStringAttribute("prod-jedn");
                                verifiedDeclaration.Positions.Add(p);
                            }
                            d.Declarations.Add(verifiedDeclaration);
                        }
                        verification.Declarations.Add(d);
                    }
                    result.Results.Add(verification);
                }
                return result;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Saves verification results. Contracts are resolved by code before the scope opens. Then,
        /// for each result, the sent set is located, the incoming XML is saved as a new message
        /// referring to the sent one, a verification row is saved, and the stored procedure is
        /// called once per declarations group. A missing set throws and the method returns false.
        /// </summary>
        public bool SaveDeclarationsVerification(NfzVerificationDeclarationsResult conf)
        {
            try
            {
                foreach (var setV in conf.Results)
                {
                    setV.Contract = Nfz.NfzContractsManager.GetByCode(setV.ContractCode, GabinetDAO.Common.GabinetCurrent.CurrentInstituteID, null, null);
                }
                using (var scope = NfzContextManager.GetNewTransaction())
                {
                    using (var ctx = NfzContextManager.GetContext())
                    {
                        foreach (var setV in conf.Results)
                        {
                            // The lookup uses the same set keys as SaveDeclarationsConfirmation,
                            // with the contract resolved in the first loop.
                            var model = ctx.nfz_declarations_set_message.Include("nfz_message").Include("nfz_message.nfz_contract").FirstOrDefault(n => n.message_id == setV.MessageId &&
                                                                  n.nfz_message.month.HasValue && n.nfz_message.year.HasValue &&
                                                                  n.nfz_message.month.Value == setV.Month &&
                                                                  n.nfz_message.year.Value == setV.Year &&
                                                                  n.nfz_message.version == setV.Version &&
                                                                  n.nfz_message.nfz_contract.id == setV.Contract.ID);
                            if (model == null)
                            {
                                throw new Exception();
                            }

                            //utwórz komunikat (nfz_message)
                            var nfzMessage = NfzMessagesManager.SaveNewXml("Z_WDP", setV.Contract, conf.Header.XmlData, ctx, 5, model.nfz_message.id, conf.Header.Header.MessageId, conf.Header.Header.Date);
                            //dodatkowe informacje o wysyłce
                            nfzMessage.year = setV.Year;
                            nfzMessage.month = setV.Month;

                            //zapis weryfikacji: nfz_declaration_message_verification
                            var val = nfz_declaration_message_verification.Createnfz_declaration_message_verification(-1, setV.NfzVerificationId, setV.MessageId, conf.Header.Header.Date);
                            // The verification row ties the new message to the set that was
                            // verified. Its id feeds the procedure calls below.
                            val.nfz_message = nfzMessage;
                            val.nfz_declarations_set_message = model;
                            ctx.SaveChanges();//by pobrać idV

                            foreach (var decl in setV.Declarations)
                            {
                                // The procedure argument packs each declaration as a DI element
                                // with its id, numeric status, encrypted reason and optional date.
                                // VD elements for its problems and PD elements for its contract
                                // positions follow, all keyed by did. A null RejectDate yields
                                // null content, which XElement ignores, so rd is left out. One
                                // declaration with one problem gives <D><DI did="7" s="1"
                                // rr="…"/><VD did="7" …/></D>.
                                var sqlParam = new XElement("D");
                                foreach (var d in decl.Declarations)
                                {
                                    //status weryfikacji
                                    sqlParam.Add(new XElement("DI", new XAttribute("did", d.DeclarationId), new XAttribute("s", (int)d.VerificationResult), new XAttribute("rr", NfzContextManager.Encrypt(d.RejectReason)), d.RejectDate != null ? new XAttribute("rd", d.RejectDate.Value) : null));


                                    foreach (var err in d.VerificationErrors)
                                    {
                                        sqlParam.Add(new XElement("VD", new XAttribute("did", d.DeclarationId), new XAttribute("ec", NfzContextManager.Encrypt(err.Code)), new XAttribute("pt", NfzMessageError.GetProblemCode(err.ProblemType)), new XAttribute("d", NfzContextManager.Encrypt(err.Description)), new XAttribute("ad", NfzContextManager.Encrypt(err.AdditionalDescription))));
                                    }
                                    foreach (var prod in d.Positions)
                                    {
                                        sqlParam.Add(new XElement("PD", new XAttribute("did", d.DeclarationId), new XAttribute("sc", NfzContextManager.Encrypt(prod.SettlementSetCode)), new XAttribute("pc", NfzContextManager.Encrypt(prod.ProductUnitCode)), new XAttribute("d", prod.Discriminant)));
                                    }
                                }

                                // Each declarations group gets one procedure call on the context's
                                // connection, with version, month, year and the verification id
                                // saved above.
                                EntityConnection conn = (EntityConnection)ctx.Connection;
                                if (conn.State != System.Data.ConnectionState.Open)
                                    conn.Open();
                                var command = new EntityCommand("gabonetDBEntities.usp_saveDeclarationVerification", conn);
                                using (command)
                                {
                                    command.CommandType = System.Data.CommandType.StoredProcedure;
                                    command.Parameters.AddWithValue("version", setV.Version);
                                    command.Parameters.AddWithValue("month", setV.Month);
                                    command.Parameters.AddWithValue("year", setV.Year);
                                    command.Parameters.AddWithValue("vid", val.id);
                                    command.Parameters.AddWithValue("declarations", sqlParam.ToString());
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        // The final save and Complete run only after every result has been
                        // processed, so one failing result stops all of them from being completed.
                        ctx.SaveChanges();
                        scope.Complete();
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return false;
            }
        }
        #endregion

        #region rozliczenioe

        /// <summary>
        /// Parses a settlement template from the single szablon-rach-dekl-poz element; if it is
        /// absent, the exception is logged and null is returned. Each position carries a set code,
        /// an optional discriminant, a product unit and a declaration count, plus statistics per
        /// criterion with counts per category. Positions are stored as the base
        /// NfzTemplatePositionBase type.
        /// </summary>
        public NfzSettlementDeclarationResult ReadDeclarationsSettlements(XElement el)
        {
            try
            {
                var result = new NfzSettlementDeclarationResult();

                var templateElement = el.Element(_nfz + "szablon-rach-dekl-poz");
                result.Data = new NfzSettlementDeclarationsData();
                result.Data.ContractCode = templateElement.GetStringAttribute("umowa");
                result.Data.Year = templateElement.GetInt32Attribute("rok");
                result.Data.Month = templateElement.GetInt32Attribute("miesiac");
                if (templateElement.Attribute("nr-aneksu") != null)
                    result.Data.AnnexCode = templateElement.GetStringAttribute("nr-aneksu");
                var pozycj = new List<NfzSettlementDeclarationPosition>();
                foreach (var pozycja in templateElement.Elements(_nfz + "pozyc-rach-poz"))
                {
                    var p = new NfzSettlementDeclarationPosition();
                    p.SettlementSetCode = pozycja.GetStringAttribute("prod-kontr");
                    if (pozycja.Attribute("wyroznik") != null)
                        p.Discriminant = pozycja.GetInt32Attribute("wyroznik");
                    p.ProductUnit = pozycja.GetStringAttribute("prod-jedn");
                    p.Number = pozycja.GetInt32Attribute("lb-dekl");
                    p.Stats = new List<NfzSettlementDeclarationStat>();
                    foreach (var st in pozycja.Elements(_nfz + "stat-rach-poz"))
                    {
                        var s = new NfzSettlementDeclarationStat();
                        s.Kind = NfzSettlementDeclarationStat.GetKind(st.GetStringAttribute("kryterium"));
                        s.Positions = new List<NfzSettlementDeclarationStatPosition>();
                        foreach (var pos in st.Elements(_nfz + "stat-rach-poz-kateg"))
                        {
                            var statPosition = new NfzSettlementDeclarationStatPosition();
                            statPosition.CategoryValue = pos.GetStringAttribute("kategoria");
                            statPosition.Value = pos.GetInt32Attribute("lb-dekl");
                            s.Positions.Add(statPosition);
                        }
                        p.Stats.Add(s);
                    }
                    pozycj.Add(p);
                }
                result.Data.Positions = pozycj.Select(p => (NfzTemplatePositionBase)p).ToList();

                return result;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Persists a settlement as a graph: a new message row, one settlement for its year and
        /// month, then the positions, their statistics and their category counts, with each code
        /// string encrypted. Everything is written by one SaveChanges before Complete. An exception
        /// at any point is logged and gives false.
        /// </summary>
        public bool SaveDeclarationsSettlements(NfzSettlementDeclarationResult data, NfzContractInDB contract)
        {
            try
            {
                using (var scope = NfzContextManager.GetNewTransaction())
                {
                    using (var ctx = NfzContextManager.GetContext())
                    {
                        var nfzMessage = NfzMessagesManager.SaveNewXml("Z_RDP", contract, data.Header.XmlData, ctx, 6, null, data.Header.Header.MessageId, data.Header.Header.Date);

                        nfzMessage.year = data.Data.Year;
                        nfzMessage.month = data.Data.Month;

                        // Year and month are read back from nfzMessage, where they were assigned
                        // just above, so the .Value calls see the template's values.
                        var settlement = nfz_declarations_settlement.Createnfz_declarations_settlement(-1, nfzMessage.year.Value, nfzMessage.month.Value, true);
                        settlement.annex_code = NfzContextManager.Encrypt(data.Data.AnnexCode);
                        settlement.nfz_message = nfzMessage;
                        ctx.AddTonfz_declarations_settlement(settlement);

                        // The foreach casts each base-typed position back to
                        // NfzSettlementDeclarationPosition, the type ReadDeclarationsSettlements
                        // creates.
                        foreach (NfzSettlementDeclarationPosition position in data.Data.Positions)
                        {
                            var positionModel = nfz_declarations_settlement_position.Createnfz_declarations_settlement_position(-1, NfzContextManager.Encrypt(position.SettlementSetCode), NfzContextManager.Encrypt(position.ProductUnit), (int)position.Number, true);
                            positionModel.nfz_declarations_settlement = settlement;
                            positionModel.discriminant = position.Discriminant;
                            ctx.AddTonfz_declarations_settlement_position(positionModel);
                            foreach (var stat in position.Stats)
                            {
                                var statModel = nfz_declarations_settlement_position_stat.Createnfz_declarations_settlement_position_stat(-1, NfzSettlementDeclarationStat.GetCode(stat.Kind), true);
                                statModel.nfz_declarations_settlement_position = positionModel;
                                ctx.AddTonfz_declarations_settlement_position_stat(statModel);
                                foreach (var pos in stat.Positions)
                                {
                                    var stModel = nfz_declarations_settlement_position_stat_category.Createnfz_declarations_settlement_position_stat_category(-1, NfzContextManager.Encrypt(pos.CategoryValue), true, pos.Value);
                                    stModel.nfz_declarations_settlement_position_stat = statModel;
                                    ctx.AddTonfz_declarations_settlement_position_stat_category(stModel);
                                }
                            }
                        }

                        ctx.SaveChanges();
                        scope.Complete();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return false;
            }
        }
        #endregion

        #region kompatybilność interfejsu
        /// <summary>
        /// Delegates to a new DeclarationValidator instance on each call.
        /// </summary>
        public bool ValidateConfirmation(NfzDeclarationsConfirmResult data, NfzContractInDB contract)
        {
            var validator = new NfzMessages.Validators.DeclarationValidator();
            return validator.ValidateConfirmation(data, contract);
        }

        /// <summary>
        /// Builds a single dekl-poz using the declaration's own DeclarationType. Unlike the
        /// whole-set ConvertToXml, it does not skip Error-level declarations.
        /// </summary>
        public XElement ConvertToXml(NfzDeclarationData d, int year, int month)
        {
            return getDeklPoz(d, d.DeclarationType, year, month);
        }

        /// <summary>
        /// Uses the current local year and month, which matter only for the entitlement window and
        /// cutoff in getPacjentDekl.
        /// </summary>
        public XElement ConvertToXml(NfzDeclarationData d)
        {
            return ConvertToXml(d, DateTime.Now.Year, DateTime.Now.Month);
        }
        #endregion
    }
}
