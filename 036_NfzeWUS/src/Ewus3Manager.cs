/*
 * Runs the same insurance lookup flow as EWusManager, but through the eWUSs3 authentication
 * reference and the eWES3 broker reference. checkPesels logs in once, runs checkPesel for each
 * PESEL and logs out, and the public methods turn faults into NfzEwusResponse.Results codes. The
 * request template is rewritten to the status_cwu v3 namespace and sent with location version 3.0.
 * parseResponse reads answers in that namespace and also flags a number whose status_cwu is -1.
 * Doctor logins here carry an idntLek credential, and CheckAccount can open a Windows Forms
 * message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NfzeWUS;
using ServiceBrokerClient = NfzeWUS.eWES3BrokerServiceReference.ServiceBrokerClient;
using AuthenticationException = NfzeWUS.eWUSs3ServiceReference.AuthenticationException;
using AuthClient = NfzeWUS.EwusServiceReference.AuthClient;
using AuthTokenException = NfzeWUS.eWUSs3ServiceReference.AuthTokenException;
using AuthorizationException = NfzeWUS.EwusServiceReference.AuthorizationException;
using InputException = NfzeWUS.EwusServiceReference.InputException;
using NfzeWUS;
using System.Xml.Linq;
using System.Xml;
using System.ServiceModel;
using System.Resources;
using renneMex.Controls.Dialogs;
using System.Windows.Forms;
using CommonModule;
using NfzeWUS.eWES3BrokerServiceReference;
using NfzeWUS.eWUSs3ServiceReference;
using ServiceLocation = NfzeWUS.eWES3BrokerServiceReference.ServiceLocation;

namespace NfzeWUS
{
    /// <summary>
    /// W tej wersji managera łączymy się tylko z usługami internetowymi W3
    /// </summary>
    public class EWus3Manager
    {
        /// <summary>
        /// Public, static and not readonly, so any caller can reassign it.
        /// </summary>
        public static string VERSION = "1.0";

        #region Attributes

        #endregion

        #region Methods

        /// <summary>
        /// Logs in and straight out again to test the account, and NaN means the login succeeded.
        /// The login's third out value is stored in faultMessage for the authentication-fault
        /// branch. Any error other than an authentication fault is logged and gives
        /// UnknowkException.
        /// </summary>
        public static NfzEwusResponse.Results CheckAccount(NfzEwusAccount account)
        {

            var faultMessage = string.Empty;
            try
            {
                var client = new eWUSs3ServiceReference.AuthClient();
                var login = getLoginRequest(account);

                eWUSs3ServiceReference.authToken token;

                var session = client.login(login, out token, out faultMessage);

                client.logout(session, token, string.Empty);

                return NfzEwusResponse.Results.NaN;
            }
            catch (System.ServiceModel.FaultException <eWUSs3ServiceReference.AuthenticationException>)
            {
                // A dialog appears only when the message contains ]: the text after the first ] is
                // shown in an OK box titled Gabinet. Example: "[E1]Bad password" shows "Bad
                // password". Without a ], only the code is returned.
                if (faultMessage.Contains("]"))
                {
                    var strAuth = faultMessage.Substring(faultMessage.IndexOf("]") + 1);
                    EntitiesToText.ReplaceEntities(strAuth);
                    MpMessageBox.Show(strAuth, "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return NfzEwusResponse.Results.AuthenticationException;
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                return NfzEwusResponse.Results.UnknowkException;
            }
        }

        /// <summary>
        /// Wraps one number for checkPesels and sets result to the batch code. A parsed entry whose
        /// Result is the enum default, Insured, NotExistsInCWU or Uninsured is returned as it is. A
        /// null entry, or one with any other Result, is replaced by a new response holding only the
        /// batch code. A number flagged PeselCanceled arrives as NotExistsInCWU, so it is returned
        /// as parsed.
        /// </summary>
        public static NfzEwusResponse CheckPesel(string pesel, NfzEwusAccount account, out NfzEwusResponse.Results result)
        {

            try
            {
                // The entry starts as null so that a failed login or an interrupted loop can be
                // detected below.
                var pesels = new Dictionary<string, NfzEwusResponse> { { pesel, null } };

                result = checkPesels(pesels, account);

                if (pesels[pesel] != null)
                {
                    //bierzemy pod uwagę tylko odpowiedzi pozytywne weryfikacji numeru pesel
                    if (pesels[pesel].Result == default(NfzEwusResponse.Results) ||
                        pesels[pesel].Result == NfzEwusResponse.Results.Insured ||
                        pesels[pesel].Result == NfzEwusResponse.Results.NotExistsInCWU ||
                        pesels[pesel].Result == NfzEwusResponse.Results.Uninsured)
                    {
                        return pesels[pesel];
                    }
                }
                return new NfzEwusResponse { Result = result };
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                result = NfzEwusResponse.Results.UnknowkException;
                return null;
            }
        }

        /// <summary>
        /// Multi-number form. A duplicate or null number makes ToDictionary throw, and the catch
        /// below then returns a null list with UnknowkException.
        /// </summary>
        public static List<NfzEwusResponse> CheckPesels(List<string> pesels, NfzEwusAccount account, out NfzEwusResponse.Results result)
        {

            try
            {
                var pelsResponse = pesels.ToDictionary(s => s, s => (NfzEwusResponse)null);

                result = checkPesels(pelsResponse, account);

                // Only the values are returned: unfilled entries are null, and filled ones carry
                // their number in Pesel.
                return pelsResponse.Values.ToList();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                result = NfzEwusResponse.Results.UnknowkException;
                return null;
            }
        }

        /// <summary>
        /// Looks up one number through the eWES3 broker. The ids from the eWUSs3 login session and
        /// token are copied into the broker reference's own session and authToken classes. The
        /// payload root is reparsed as an XElement for parseResponse, which expects the v3
        /// namespace that getPatientRequest writes into the template.
        /// </summary>
        private static NfzEwusResponse checkPesel(string pesel, eWUSs3ServiceReference.AuthClient ac, eWUSs3ServiceReference.session session, eWUSs3ServiceReference.authToken token, NfzEwusAccount account)
        {
            ServiceResponse response = null;

            var ewusSession = new eWES3BrokerServiceReference.session { id = session.id };
            var ewusToken = new eWES3BrokerServiceReference.authToken { id = token.id };
            // One broker client per number, and only the shared session links the calls.
            var broker = new ServiceBrokerClient();
            response = broker.executeService(ewusSession, ewusToken, getPatientRequest(pesel, null, account.PayerCode, account.InstituteCode));

            var cwuResponse = response.payload.textload.OuterXml;
            var xElement = XElement.Parse(cwuResponse);

            return parseResponse(xElement);

        }


        /// <summary>
        /// Logs in once with the eWUSs3 client, fills each dictionary value in place and logs out.
        /// The return value is a batch code: Insured means the loop finished with no exception,
        /// while each number's status sits in its own entry. On a fault the loop stops, and numbers
        /// after the failing one stay null.
        /// </summary>
        private static NfzEwusResponse.Results checkPesels(Dictionary<string, NfzEwusResponse> pesels, NfzEwusAccount account)
        {
            eWUSs3ServiceReference.authToken token = null;
            eWUSs3ServiceReference.session session = null;
            using (var ac = new eWUSs3ServiceReference.AuthClient())
            {
                token = null;
                session = null;
                try
                {
                    try
                    {

                        var loginRequest = getLoginRequest(account);
                        session = ac.login(loginRequest, out token, out _);

                        // A snapshot of the keys lets the loop assign values into the dictionary
                        // it walks.
                        foreach (var pesel in pesels.Keys.ToList())
                        {
                            pesels[pesel] = checkPesel(pesel, ac, session, token, account);
                            if (pesels[pesel] != null)
                            {
                                // Records the querying account's login on each response.
                                pesels[pesel].Login = account.Login;
                            }
                        }

                        ac.logout(session, token, string.Empty);
                    }
                    catch (FaultException<AuthenticationException>)
                    {
                        // Authentication, authorization and expired-password faults return without
                        // logging, while all other branches log first.
                        return NfzEwusResponse.Results.AuthenticationException;
                    }
                    catch (FaultException<AuthorizationException>)
                    {
                        return NfzEwusResponse.Results.AuthorizationException;
                    }
                    catch (FaultException<NfzeWUS.EwusServiceReference.ServiceException> errServ)
                    {
                        // Service, server, input and session faults each have two catches, one per
                        // generic fault type, and both map to one code.
                        SelteTix.SelteTix.LogError(errServ);
                        return NfzEwusResponse.Results.ServiceException;
                    }
                    catch (FaultException<EwusBrokerServiceReference.ServiceException> errServ)
                    {
                        SelteTix.SelteTix.LogError(errServ);
                        return NfzEwusResponse.Results.ServiceException;
                    }
                    catch (FaultException<AuthTokenException> errAut)
                    {
                        SelteTix.SelteTix.LogError(errAut);
                        return NfzEwusResponse.Results.AuthTokenException;
                    }
                    catch (FaultException<NfzeWUS.EwusServiceReference.ServerException> errServ)
                    {
                        SelteTix.SelteTix.LogError(errServ);
                        return NfzEwusResponse.Results.ServerException;
                    }
                    catch (FaultException<EwusBrokerServiceReference.ServerException> errServ)
                    {
                        SelteTix.SelteTix.LogError(errServ);
                        return NfzEwusResponse.Results.ServerException;
                    }
                    catch (FaultException<NfzeWUS.EwusServiceReference.InputException> errInp)
                    {
                        SelteTix.SelteTix.LogError(errInp);
                        return NfzEwusResponse.Results.InputException;
                    }
                    catch (FaultException<NfzeWUS.EwusBrokerServiceReference.InputException> errInp)
                    {
                        SelteTix.SelteTix.LogError(errInp);
                        return NfzEwusResponse.Results.InputException;
                    }
                    catch (FaultException<NfzeWUS.EwusServiceReference.SessionException> errInp)
                    {
                        SelteTix.SelteTix.LogError(errInp);
                        return NfzEwusResponse.Results.SessionException;
                    }
                    catch (FaultException<NfzeWUS.EwusBrokerServiceReference.SessionException> errInp)
                    {
                        SelteTix.SelteTix.LogError(errInp);
                        return NfzEwusResponse.Results.SessionException;
                    }
                    catch (FaultException<EwusServiceReference.PassExpiredException>)
                    {
                        return NfzEwusResponse.Results.PasswordExpired;
                    }
                    catch (Exception exc)
                    {
                        // Anything else, XML and date parsing errors included, ends as
                        // UnknowkException.
                        SelteTix.SelteTix.LogError(exc);
                        return NfzEwusResponse.Results.UnknowkException;
                    }
                }
                finally
                {
                    // Runs after every return above. A null session means login never returned, so
                    // there is nothing to close. Logout errors are logged and dropped, keeping the
                    // code already chosen.
                    if (ac != null && session != null)
                    {
                        try
                        {
                            ac.logout(session, token, string.Empty);
                        }
                        catch (Exception exc)
                        {
                            SelteTix.SelteTix.LogError(exc);
                        }
                    }
                }
            }

            // Reached only when no catch returned.
            return NfzEwusResponse.Results.Insured;
        }

        /// <summary>
        /// Uses the same eWusResource.request template as EWusManager. The v2 status namespace URI
        /// inside it is first replaced with the v3 one, then every PESEL placeholder is filled, so
        /// the payload is sent in the v3 namespace.
        /// </summary>
        private static ServiceRequest getPatientRequest(string pesel, string id_op, string payer, string instituteCode)
        {
            var xml = new XmlDocument();
            xml.LoadXml(eWusResource.request.Replace("https://ewus.nfz.gov.pl/ws/broker/ewus/status_cwu/v2",
                                                        "https://ewus.nfz.gov.pl/ws/broker/ewus/status_cwu/v3").Replace("PESEL", pesel));
            var req = new ServiceRequest();
            req.payload = new Payload { textload = xml.DocumentElement };
            req.date = DateTime.Now.Date;
            // Routes the request to checkCWU at version 3.0 within the same broker namespace
            // string as EWusManager.
            req.location = new ServiceLocation
            {

                
                @namespace = "nfz.gov.pl/ws/broker/cwu",
                localname = "checkCWU",
                version = "3.0"
            };
            // Sends the payer code, the institute code and a constant operation id of 1.
            req.@params = new Param[3];
            req.@params[0] = new Param { name = "id_ow", value = payer };
            req.@params[1] = new Param { name = "id_swiad", value = instituteCode };
            req.@params[2] = new Param { name = "id_oper", value = "1" };


            req.date = DateTime.Now.Date;

            return req;
        }

        /// <summary>
        /// Builds the credential array, with slot 0 holding domain = PayerCode, written after the
        /// branch. For the eight listed payer codes, a Doctor gets 4 slots (login, idntLek =
        /// DoctorIdentifier, type LEK). Other account types also get 4 slots (type SWD, idntSwd =
        /// InstituteCode, login). Any other code sends only domain and login. Example: a Doctor
        /// with PayerCode 05 sends domain, login, idntLek and type, in that order.
        /// </summary>
        private static loginRequest getLoginRequest(NfzEwusAccount account)
        {
            var request = new loginRequest();

            // Exact string matches only, so the leading zero is required.
            if (account.PayerCode == "01" || account.PayerCode == "04" || account.PayerCode == "05" ||
                account.PayerCode == "06" || account.PayerCode == "08" || account.PayerCode == "09" ||
                account.PayerCode == "11" || account.PayerCode == "12")
            {
                if (account.AccountType == NfzEwusAccount.AccountTypes.Doctor)
                {
                    request.credentials = new loginParam[4];
                    request.credentials[3] = new loginParam { name = "type", value = new paramValue { Item = "LEK" } };
                    request.credentials[2] = new loginParam
                    { name = "idntLek", value = new paramValue { Item = account.DoctorIdentifier } };
                    request.credentials[1] = new loginParam { name = "login", value = new paramValue { Item = account.Login } };
                }
                else
                {
                    request.credentials = new loginParam[4];
                    request.credentials[1] = new loginParam { name = "type", value = new paramValue { Item = "SWD" } };
                    request.credentials[2] = new loginParam
                    { name = "idntSwd", value = new paramValue { Item = account.InstituteCode } };
                    request.credentials[3] = new loginParam { name = "login", value = new paramValue { Item = account.Login } };
                }
            }
            else//nie ma atrybutu idntSwd
            {
                request.credentials = new loginParam[2];
                request.credentials[1] = new loginParam { name = "login", value = new paramValue { Item = account.Login } };
            }

            request.credentials[0] = new loginParam { name = "domain", value = new paramValue { Item = account.PayerCode } };
            request.password = account.Password;

            return request;
        }

        /// <summary>
        /// Reads a v3 checkCWU answer into NfzEwusResponse. A missing required element or
        /// attribute, or an answer in another namespace, throws a NullReferenceException. When
        /// called from checkPesels, that exception becomes UnknowkException.
        /// </summary>
        public static NfzEwusResponse parseResponse(XElement response)
        {
            var nsCwu = (XNamespace)"https://ewus.nfz.gov.pl/ws/broker/ewus/status_cwu/v3";
            var res = new NfzEwusResponse();
            res.RequestId = response.Attribute("id_operacji").Value;
            // Removing T joins the date to the time. The first 18 characters then cover yyyy-MM-dd
            // plus HH:mm:ss, and a shorter value throws.
            var dt = response.Attribute("data_czas_operacji").Value.Replace("T", "").Substring(0, 18);
            res.OperationDateTime = DateTime.ParseExact(dt, "yyyy-MM-ddHH:mm:ss", null);
            res.ExistsInCwu = response.Element(nsCwu + "status_cwu").Value == "1";
            // A status of -1 sets PeselCanceled while ExistsInCwu stays false, so such a number
            // still ends with Result NotExistsInCWU and only this flag distinguishes it.
            res.PeselCanceled = response.Element(nsCwu + "status_cwu").Value == "-1";
            res.Pesel = response.Element(nsCwu + "numer_pesel").Value;
            res.NfzName = response.Element(nsCwu + "system_nfz").Attribute("nazwa").Value;
            res.NfzVersion = response.Element(nsCwu + "system_nfz").Attribute("wersja").Value;

            if (res.ExistsInCwu)
            {
                var pacjent = response.Element(nsCwu + "pacjent");
                // Only the leading yyyy-MM-dd part is parsed, and any time suffix is ignored.
                res.InsuranceDate = DateTime.ParseExact(pacjent.Element(nsCwu + "data_waznosci_potwierdzenia").Value.Substring(0, 10)
                    , "yyyy-MM-dd", null);
                res.Insured = pacjent.Element(nsCwu + "status_ubezp").Value == "1";
                // ozn_rec may be missing, and AddRec is then left unset.
                if (pacjent.Element(nsCwu + "status_ubezp").Attribute("ozn_rec") != null)
                {
                    res.AddRec = pacjent.Element(nsCwu + "status_ubezp").Attribute("ozn_rec").Value;
                }
                res.Name = pacjent.Element(nsCwu + "imie").Value;
                res.Surname = pacjent.Element(nsCwu + "nazwisko").Value;
                res.Result = res.Insured ? NfzEwusResponse.Results.Insured : NfzEwusResponse.Results.Uninsured;
            }
            else
            {
                res.Result = NfzEwusResponse.Results.NotExistsInCWU;
            }

            // The raw answer element is kept for fields that are not mapped.
            res.XmlData = response;
            return res;
        }
        #endregion
    }
}
