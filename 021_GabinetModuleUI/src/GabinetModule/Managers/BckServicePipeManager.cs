/*
 * Sends requests to a background service as XML text over one shared, lazily created communication
 * channel, and turns the replies into BckServiceAnswer values. Each public method builds an
 * XElement (or serializes an object), calls WriteMessageAndWaitForResponse with a timeout, and
 * returns the channel's ErrorMessage if it is non-empty; otherwise it reads child elements of the
 * reply Content. Across the class an empty Message means success, and AdditionalObject carries the
 * method's payload or null. Exceptions are caught, logged and mapped to fixed user-facing texts.
 * SynchronizeInstitute chains a liveness check, CheckIfNotificationsActive and the sync request in
 * that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;

using GabinetDAO;
using GabinetDAO.Common;
using CommonModule;
using GabonetOnlineServices.eMPendiumWebService;
using renneMex.Controls.Dialogs;
using PluginBase;
using System.Xml;
using GabonetOnlineServices;
using System.Xml.Linq;
using GabinetObjects;
using GabinetDAO.UIObjects.OnlineServices;
using GabonetOnlineServices.SynchronizationServiceHttps;
using System.Xml.Serialization;
using GabinetObjects.Enums;

namespace GabinetModule.Managers
{
    public class BckServicePipeManager
    {
        /// <summary>
        /// Result carrier returned by every BckServiceAnswer method here: Message is string.Empty
        /// on success and user-facing text on failure, while AdditionalObject holds a
        /// method-specific payload (a TermAvailibilty value, an OnlineNamesStructure, a list, a
        /// boxed int or null) that callers must cast to the type the called method produces.
        /// </summary>
        public struct BckServiceAnswer
        {
            private string _message;
            private Object _additionalObject;

            public BckServiceAnswer(string message, Object additionalObject)
            {
                _message = message;
                _additionalObject = additionalObject;
            }


            public string Message
            {
                get { return _message; }
                set { _message = value; }
            }


            public object AdditionalObject
            {
                get { return _additionalObject; }
                set { _additionalObject = value; }
            }
        }

        #region [ Communication ]

        /// <summary>
        /// Backing field shared by all static methods, so every request in the process goes through
        /// the same channel instance once it exists.
        /// </summary>
        private static DrametraServiceCommunication gsc;
        /// <summary>
        /// Creates the channel on first access and reuses it afterwards; the connection string and
        /// profile-store Guid are read only at that moment, so later changes to them do not reach
        /// an already created channel.
        /// </summary>
        private static DrametraServiceCommunication GSCommunication
        {
            get
            {
                if (gsc == null)
                    gsc = new DrametraServiceCommunication(30000, ContextManager.ConnectionString, ProfilesStore.GetProfilesStore().Guid);

                return gsc;
            }
        }
        /// <summary>
        /// Values placed in AdditionalObject by CheckIfTermAvailable; in this class only FreeTerm,
        /// CannotCheck and Locked are ever produced.
        /// </summary>
        public enum TermAvailibilty
        {
            FreeTerm, CannotCheck, Locked, Timeout, ServiceNotWorking
        }
        /// <summary>
        /// Asks the service whether the slot from start to end in the given online schedule is
        /// free. DateTime attribute values are formatted by LINQ to XML through XmlConvert, so they
        /// go out in ISO 8601 form rather than in the current culture's format.
        /// </summary>
        public static BckServiceAnswer CheckIfTermAvailable(int onlineScheduleId, DateTime start, DateTime end)
        {
            try
            {
                // Increments the wait-cursor task count; the finally block decrements it, so every
                // return path, including the catch, keeps the count balanced.
                WaitCursorsManager.RaiseAddTask();

                XElement message = new XElement("checkIfTermAvailable");
                message.SetAttributeValue("start", start);
                message.SetAttributeValue("end", end);
                message.SetAttributeValue("schId", onlineScheduleId);

                // 5 * 1000 gives a timeout value of 5000; the same value is used by most requests
                // in this class.
                var response = GSCommunication.WriteMessageAndWaitForResponse(message.ToString(), 5 * 1000, false);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    // Transport failures map to CannotCheck rather than Locked, so callers can
                    // tell "unknown" apart from "taken".
                    return new BckServiceAnswer(response.ErrorMessage,TermAvailibilty.CannotCheck);
                }

                var answer = response.Content;
                // The reply counts as a free term whenever both type and message child elements
                // exist, whatever their values; a reply missing either one is reported as Locked.
                if (answer.Element("type") != null && answer.Element("message") != null)
                {
                    return new BckServiceAnswer(string.Empty, TermAvailibilty.FreeTerm);
                }
                else
                {
                    return new BckServiceAnswer(string.Empty, TermAvailibilty.Locked);
                }                
            }
            catch (Exception ex)
            {
                // Any exception, for example a null Content, ends here and is reported as
                // CannotCheck with a generic message.
                SelteTix.SelteTix.LogErrorWithoutMessage(ex, "Blad w BckServicePipeManager.CheckIfTermAvailable");
                return new BckServiceAnswer("Wystąpił nieznany błąd w trakcie operacji", TermAvailibilty.CannotCheck);
            }
            finally
            {
                WaitCursorsManager.RaiseFinishedTask();
            }
        }

        /// <summary>
        /// Fetches the online names for an institute without touching the wait cursor. Each
        /// matching element becomes a Member: for example level="1" localId="7" gives Level 1 and
        /// LocalId 7 with the decrypted name. A missing or non-numeric attribute throws, which
        /// lands in the catch and yields a null payload.
        /// </summary>
        public static BckServiceAnswer GetNames(int intstituteId)
        {
            try
            {
                XElement message = new XElement("getNames");
                message.SetAttributeValue("instId", intstituteId);

                var response = GSCommunication.WriteMessageAndWaitForResponse(message.ToString(), 5 * 1000, false);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    return new BckServiceAnswer(response.ErrorMessage, null);
                }

                var answer = response.Content;

                OnlineNamesStructure returnStructure = new OnlineNamesStructure();
                List<Member> returnOnlineStructure = new List<Member>();
                // A null Content is not an error here; it simply produces an empty structure.
                if (answer != null)
                {
                    foreach (var match in answer.Elements("matching"))
                    {
                        Member memb = new Member();
                        memb.Level = int.Parse(match.Attribute("level").Value);
                        memb.LocalId = int.Parse(match.Attribute("localId").Value);
                        // Names arrive encrypted and are decrypted with
                        // ContextManager.DecryptString before being stored.
                        memb.Name = ContextManager.DecryptString(match.Attribute("name").Value);
                        returnOnlineStructure.Add(memb);
                    }
                }
                // Always assigns an array, possibly empty, so callers get a non-null structure on
                // success.
                returnStructure.structure = returnOnlineStructure.ToArray();
                return new BckServiceAnswer(string.Empty, returnStructure);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in BckServicePipeManager.GetNames");
                return new BckServiceAnswer("Wystąpił nieznany błąd w trakcie operacji", null);
            }
        }

        /// <summary>
        /// Places an SMS package order by sending the XmlSerializer output for the order object as
        /// the message text instead of a hand-built XElement.
        /// </summary>
        public static BckServiceAnswer MakeNewSmsOrder(GabonetOnlineServices.SynchronizationServiceHttps.SmsOrder order)
        {
            try
            {
                WaitCursorsManager.RaiseAddTask();

                XmlSerializer xmlSerializer = new XmlSerializer(typeof(GabonetOnlineServices.SynchronizationServiceHttps.SmsOrder));

                StringBuilder sb = new StringBuilder();

                XmlWriter writer = XmlWriter.Create(sb);

                xmlSerializer.Serialize(writer, order);

                var response = GSCommunication.WriteMessageAndWaitForResponse(sb.ToString(), 5 * 1000, false);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    return new BckServiceAnswer(response.ErrorMessage, null);
                }

                System.Xml.Linq.XElement answer = response.Content;
                // Success is just the presence of a success element; unlike the connection checks,
                // its text is not compared to "true".
                if (answer.Element("success") != null)
                {
                    return new BckServiceAnswer(string.Empty, null);
                }
                else
                {
                    return new BckServiceAnswer("Nie udało się dokonać zakupu pakietów powiadomień sms.", null);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in BckServicePipeManager.MakeNewSmsOrder");
                return new BckServiceAnswer("Nie udało się dokonać zakupu pakietów powiadomień sms.", null);
            }
            finally
            {
                WaitCursorsManager.RaiseFinishedTask();
            }
        }

        /// <summary>
        /// Sends the whole list of local-to-remote pairings in one placMatching message, one
        /// matching child per entry with the enum Type written as its integer value. An empty list
        /// still sends an empty placMatching element.
        /// </summary>
        public static BckServiceAnswer MatchWithPlac(List<PlacMatching> list)
        {
            try
            {
                WaitCursorsManager.RaiseAddTask();

                XElement element = new XElement("placMatching");

                foreach (var match in list)
                {
                    XElement matching = new XElement("matching");
                    matching.SetAttributeValue("localId", match.LocalId);
                    matching.SetAttributeValue("type", (int)match.Type);
                    // A PlacUnitId of -1 is still sent as unitId="-1" but with active="false"; any
                    // other id, e.g. 12, goes out as unitId="12" with active="true".
                    if (match.PlacUnitId != -1)
                    {
                        matching.SetAttributeValue("unitId", match.PlacUnitId);
                        matching.SetAttributeValue("active", "true");
                    }
                    else
                    {
                        matching.SetAttributeValue("unitId", match.PlacUnitId);
                        matching.SetAttributeValue("active", "false");
                    }

                    matching.SetAttributeValue("onlName", match.OnlineName);
                    element.Add(matching);
                }

                var response = GSCommunication.WriteMessageAndWaitForResponse(element.ToString(), 5 * 1000, false);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    return new BckServiceAnswer(response.ErrorMessage, null);
                }
                
                var answer = response.Content;
                // Same success rule as CheckIfTermAvailable: type and message must both be
                // present, and their values are ignored.
                if (answer.Element("type") != null && answer.Element("message") != null)
                {
                    return new BckServiceAnswer(string.Empty, null);
                }
                else
                {
                    return new BckServiceAnswer("Nie udało się sparować elementów z units-portal.example.", null);
                }
                
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogErrorWithoutMessage(ex, "Blad w BckServicePipeManager.MatchWithPlac");
                return new BckServiceAnswer("Nie udało się sparować elementów z units-portal.example.", null);
            }
            finally
            {
                WaitCursorsManager.RaiseFinishedTask();
            }
        }

        /// <summary>
        /// Sends the admin credentials, the institute id and CommonGabinetSettings.CryptKey as
        /// child elements, waiting with a larger timeout of 10 * 1000 = 10000.
        /// </summary>
        public static BckServiceAnswer AuthorizeUserAndMatchDB(int instId, string adminName, string adminPass)
        {
            try
            {
                XElement message = new XElement("authorization");

                message.Add(new XElement("pass", adminPass));
                message.Add(new XElement("login", adminName));
                message.Add(new XElement("institute", instId));
                message.Add(new XElement("crypt", CommonGabinetSettings.CryptKey));


                var response = GSCommunication.WriteMessageAndWaitForResponse(message.ToString(), 10 * 1000, false);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    return new BckServiceAnswer(response.ErrorMessage, null);
                }

                var answer = response.Content;

                // Stricter than the other checks: success needs a type element and a message
                // element whose text is empty; a non-empty message means failure, and a missing
                // message element throws on .Value and ends in the catch with the same failure
                // text.
                if (answer.Element("type") != null && string.IsNullOrEmpty(answer.Element("message").Value))
                {
                    return new BckServiceAnswer(string.Empty, null);
                }
                else
                {
                    return new BckServiceAnswer("Nie udało się włączyć usług onlie. Spróbuj ponownie później.", null);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogErrorWithoutMessage(ex, "Blad w BckServicePipeManager.AuthorizeUser");
                return new BckServiceAnswer("Nie udało się włączyć usług onlie. Spróbuj ponownie później.", null);
            }
            finally
            {
                WaitCursorsManager.RaiseFinishedTask();
            }
            
        }

        /// <summary>
        /// Re-authorizes with the same credentials as AuthorizeUserAndMatchDB but without the crypt
        /// key and with the standard 5000 timeout; it succeeds when type and message both exist,
        /// whatever the message says.
        /// </summary>
        public static BckServiceAnswer AuthorizeAgain(int instId, string adminName, string adminPass)
        {
            try
            {
                WaitCursorsManager.RaiseAddTask();
                XElement message = new XElement("authorizeAgain");

                message.Add(new XElement("pass", adminPass));
                message.Add(new XElement("login", adminName));
                message.Add(new XElement("institute", instId));


                var response = GSCommunication.WriteMessageAndWaitForResponse(message.ToString(), 5 * 1000, false);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    return new BckServiceAnswer(response.ErrorMessage, null);
                }

                var answer = response.Content;

                if (answer.Element("type") != null && answer.Element("message") != null)
                {
                    return new BckServiceAnswer(string.Empty, null);
                }
                else
                {
                    return new BckServiceAnswer("Nie udało się ponownie włączyć usług online.", null);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogErrorWithoutMessage(ex, "Blad w BckServicePipeManager.AuthorizeUser");
                return new BckServiceAnswer("Nie udało się ponownie włączyć usług online.", null);
            }
            finally
            {
                WaitCursorsManager.RaiseFinishedTask();
            }

        }

        /// <summary>
        /// Asks the background service whether it can reach the internet and returns a plain bool.
        /// No timeout value is passed (null). With showMessage set, a transport error shows its
        /// text and a negative reply shows the whole reply XML in a message box; exceptions are
        /// only logged.
        /// </summary>
        public static bool GBSCanConnectToInternet(bool showMessage)
        {
            try
            {
                XElement element = new XElement("checkGBSInternetConnection");

                var response = GSCommunication.WriteMessageAndWaitForResponse(element.ToString(), null, false);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    if (showMessage)
                        MpMessageBox.Show(response.ErrorMessage);

                    return false;
                }

                var answer = response.Content;

                // Only an exact "true" passes; "True", an empty value or a missing success element
                // all give false.
                if (answer.Element("success") != null && answer.Element("success").Value == "true")
                {
                    return true;
                }
                else
                {
                    if (showMessage)
                        MpMessageBox.Show(answer.ToString());

                    return false;
                }

               
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in BckServicePipeManager.GBSCanConnectToInternet");
                return false;
            }
        }

        /// <summary>
        /// Same request and reply handling as GBSCanConnectToInternet; only the root element name
        /// differs, so the service checks its connection to MP instead.
        /// </summary>
        public static bool GBSCanConnectToMP(bool showMessage)
        {
            try
            {
                XElement element = new XElement("checkGBSMPConnection");

                var response = GSCommunication.WriteMessageAndWaitForResponse(element.ToString(), null, false);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    if (showMessage)
                        MpMessageBox.Show(response.ErrorMessage);

                    return false;
                }

                var answer = response.Content;

                if (answer.Element("success") != null && answer.Element("success").Value == "true")
                {
                    return true;
                }
                else
                {
                    if (showMessage)
                        MpMessageBox.Show(answer.ToString());

                    return false;
                }


            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in BckServicePipeManager.GBSCanConnectToMP");
                return false;
            }
        }

        /// <summary>
        /// A liveness ping with a short 2 * 1000 = 2000 timeout; the reply content is never read,
        /// and only the absence of a transport error counts as reachable.
        /// </summary>
        public static bool CanConnectToGBS()
        {
            try
            {
                XElement message = new XElement("checkGabonetService");
                var response = GSCommunication.WriteMessageAndWaitForResponse(message.ToString(), 2 * 1000, false);

                if (string.IsNullOrEmpty(response.ErrorMessage))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in BckServicePipeManager.CanConnectToGBS");
                return false;
            }
        }

        /// <summary>
        /// Runs three requests in order and stops at the first failure: the same ping as
        /// CanConnectToGBS, then CheckIfNotificationsActive, then the synchronizeInstitute request
        /// itself, which gets no timeout value (null).
        /// </summary>
        public static BckServiceAnswer SynchronizeInstitute(int instituteId)
        {
            try
            {
                XElement message = new XElement("checkGabonetService");

                var response = GSCommunication.WriteMessageAndWaitForResponse(message.ToString(), 2 * 1000, false);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    return new BckServiceAnswer(response.ErrorMessage, null);
                }

                // Only the Message is used; CheckIfNotificationsActive catches its own exceptions,
                // so any failure there, including the reactivation notice, arrives here as a
                // non-empty text and aborts the sync.
                string notifActive = CheckIfNotificationsActive(instituteId).Message;

                if (!string.IsNullOrEmpty(notifActive))
                {
                    return new BckServiceAnswer(notifActive, null);
                }

                // The same variables are reused for the second request; the first reply has
                // already been fully handled above.
                message = new XElement("synchronizeInstitute");
                message.Add(new XElement("instituteId", instituteId));

                response = GSCommunication.WriteMessageAndWaitForResponse(message.ToString(), null, false);


                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    return new BckServiceAnswer(response.ErrorMessage, null);
                }

                var answer = response.Content;
                if (answer.Element("type") != null && answer.Element("message") != null)
                {
                    // A type value of "2" is treated as failure and any other value as success,
                    // matching the way CheckIfNotificationsActive treats "2".
                    if (answer.Element("type").Value != "2")
                        return new BckServiceAnswer(string.Empty, null);
                    else
                        return new BckServiceAnswer("Błąd w trakcie synchronizacji danych.", null);
                }
                else
                {
                    return new BckServiceAnswer("Błąd w trakcie synchronizacji danych.", null);
                }

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogErrorWithoutMessage(ex, "Blad w BckServicePipeManager.SynchronizeInstitute");
                return new BckServiceAnswer("Wystąpił błąd w trakcie synchronizacji danych", null);
            }
        }

        /// <summary>
        /// Reads the number of SMS messages still available for the institute and returns it boxed
        /// as an int in AdditionalObject.
        /// </summary>
        public static BckServiceAnswer GetAvailableSmsNumber(int instituteId)
        {
            try
            {
                XElement element = new XElement("availableSms");
                element.Add(new XElement("instituteId", instituteId));
                var response = GSCommunication.WriteMessageAndWaitForResponse(element.ToString(), 5 * 1000, false);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    return new BckServiceAnswer(response.ErrorMessage, null);
                }

                var answer = response.Content;
                if (answer.Element("number") != null)
                {
                    int number = -1;
                    // int.TryParse sets the out value to 0 when parsing fails, so a non-numeric
                    // value such as "abc" yields 0, not the -1 it was initialized with, and the
                    // call still counts as a success.
                    int.TryParse(answer.Element("number").Value, out number);
                    return new BckServiceAnswer(string.Empty, number);
                }
                else
                {
                    return new BckServiceAnswer("Wystąpił błąd w trakcie wykonywania operacji", null);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in BckServicePipeManager.GetAvailableSmsNumber");
                return new BckServiceAnswer("Wystąpił błąd w trakcie wykonywania operacji", null);
            }
        }

        /// <summary>
        /// Unlike the other methods, this one bypasses the pipe and calls the web service client
        /// directly; the payload is whatever client.GetSmsPacks returns.
        /// </summary>
        public static BckServiceAnswer GetSmsPacks()
        {
            try
            {
                WaitCursorsManager.RaiseAddTask();
                EmpendiumServiceClient client = new EmpendiumServiceClient();

                return new BckServiceAnswer(string.Empty, client.GetSmsPacks());
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in BckServicePipeManager.GetSmsPacks");
                return new BckServiceAnswer("Nie udało się pobrać dostępnych pakietów powiadomień sms", null);
            }
            finally
            {
                WaitCursorsManager.RaiseFinishedTask();
            }
        }

        /// <summary>
        /// Lists the remote units visible to the given admin. A reply without an answers element
        /// gives an empty list reported as success; an answer missing name, id or level throws and
        /// gives a null payload.
        /// </summary>
        public static BckServiceAnswer GetUnitsForAdmin(string adminName, string adminPass, int instituteId)
        {
            try
            {
                XElement message = new XElement("getUnits");
                message.Add(new XElement("admin", adminName));
                message.Add(new XElement("instId", instituteId));
                message.Add(new XElement("pass", adminPass));

                var response = GSCommunication.WriteMessageAndWaitForResponse(message.ToString(), 5 * 1000, false);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    return new BckServiceAnswer(response.ErrorMessage, null);
                }

                var answer = response.Content;
                List<PlacUnit> units = new List<PlacUnit>();
                if (answer.Element("answers") != null)
                {
                    foreach (var answerElement in answer.Element("answers").Elements("answer"))
                    {
                        PlacUnit unit = new PlacUnit();
                        unit.Name = answerElement.Attribute("name").Value;
                        unit.Id = int.Parse(answerElement.Attribute("id").Value);
                        unit.Level = int.Parse(answerElement.Attribute("level").Value);
                        // PairedInOtherStructure is true only when the paired attribute exists and
                        // equals exactly "true".
                        unit.PairedInOtherStructure = (answerElement.Attribute("paired") != null && answerElement.Attribute("paired").Value == "true") ? true : false;

                        units.Add(unit);
                    }
                }
                return new BckServiceAnswer(string.Empty, units);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in BckServicePipeManager.GetUnitsForAdmin");
                return new BckServiceAnswer("Nie udało się wykonać operacji", null);
            }
        }

        /// <summary>
        /// Reads the pairings already stored on the service side for the institute. For example,
        /// unitId="5" type="1" localId="9" becomes PlacMatching(5, Unit, 9, "") with an empty
        /// online name.
        /// </summary>
        public static BckServiceAnswer GetCurrentMatching(int instituteId)
        {
            try
            {
                XElement message = new XElement("getMatching");
                message.Add(new XElement("instituteId", instituteId));

                var response = GSCommunication.WriteMessageAndWaitForResponse(message.ToString(), 5 * 1000, false);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    return new BckServiceAnswer(response.ErrorMessage, null);
                }

                var answer = response.Content;

                List<PlacMatching> matchings = new List<PlacMatching>();

                if (answer.Element("type") != null && answer.Element("message") != null)
                {
                    // Elements() never returns null, so the second condition is always true; in
                    // practice only a missing matchings element leads to the failure branch.
                    if (answer.Element("matchings") != null && answer.Element("matchings").Elements("matching") != null)
                    {
                        foreach (var match in answer.Element("matchings").Elements("matching"))
                        {
                            // Cell is the default, so any type value other than "0", "1" or "2"
                            // also ends up as Cell.
                            GabinetDAO.UIObjects.OnlineServices.PlacMatching.LocalType type = PlacMatching.LocalType.Cell;
                            PlacUnit unit = new PlacUnit();
                            unit.Id = int.Parse(match.Attribute("unitId").Value);
                            if (match.Attribute("type").Value == "0")
                            {
                                type = PlacMatching.LocalType.Institute;
                            }

                            if (match.Attribute("type").Value == "1")
                            {
                                type = PlacMatching.LocalType.Unit;
                            }

                            if (match.Attribute("type").Value == "2")
                            {
                                type = PlacMatching.LocalType.Cell;
                            }

                            PlacMatching matching = new PlacMatching(unit.Id, type, int.Parse(match.Attribute("localId").Value), string.Empty);
                            matchings.Add(matching);
                        }
                        return new BckServiceAnswer(string.Empty, matchings);
                    }
                    else
                    {
                        return new BckServiceAnswer("Nie udało się pobrać informacji o dotychczasowych przypasowaniach", null);
                    }
                }
                else
                {
                    return new BckServiceAnswer("Nie udało się pobrać informacji o dotychczasowych przypasowaniach", null);
                }

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogErrorWithoutMessage(ex, "Blad w BckServicePipeManager.SynchronizeInstitute");
                return new BckServiceAnswer("Nie udało się pobrać informacji o dotychczasowych przypasowaniach", null);
            }
        }

        /// <summary>
        /// Reports through Message whether online services for the institute are still active: type
        /// "2" gives the reactivation notice, any other type value gives success, and a reply
        /// missing type or message gives a failure text.
        /// </summary>
        public static BckServiceAnswer CheckIfNotificationsActive(int instituteId)
        {
            try
            {
                XElement message = new XElement("checkIfActive");
                message.Add(new XElement("instituteId", instituteId));

                var response = GSCommunication.WriteMessageAndWaitForResponse(message.ToString(), 5 * 1000, false);

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    return new BckServiceAnswer(response.ErrorMessage, null);
                }

                var answer = response.Content;

                if (answer.Element("type") != null && answer.Element("message") != null)
                {
                    if (answer.Element("type").Value == "2")
                    {
                        return new BckServiceAnswer("Usługi on-line wymagają ponownej aktywacji.", null);
                    }
                    else
                    {
                        return new BckServiceAnswer(string.Empty, null);
                    }
                }
                else
                {
                    return new BckServiceAnswer("Nie udało się pobrać informacji na temat aktywności usług online.", null);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogErrorWithoutMessage(ex, "Blad w BckServicePipeManager.SynchronizeInstitute");
                return new BckServiceAnswer("Nie udało się pobrać informacji na temat aktywności usług online", null);
            }
        }
        #endregion

    }
}
