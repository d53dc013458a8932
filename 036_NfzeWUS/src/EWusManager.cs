/*
 * Checks patients' insurance status by PESEL through two generated service clients: an
 * authentication client opens a session and token, and a broker client runs a checkCWU request for
 * each number under that session. The public methods put the input into a dictionary keyed by
 * PESEL and pass it to checkPesels, which logs in once, fills each entry through checkPesel and
 * logs out. Service faults are turned into NfzEwusResponse.Results codes instead of being
 * rethrown. checkPesel builds its request from a resource template with getPatientRequest and maps
 * the XML answer with parseResponse. Every member is static and no state is kept between calls,
 * but the lookups need the login to come first because they reuse its session and token ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NfzeWUS;
using NfzeWUS.EwusBrokerServiceReference;
using ServiceBrokerClient = NfzeWUS.EwusBrokerServiceReference.ServiceBrokerClient;
using NfzeWUS.EwusServiceReference;
using AuthenticationException = NfzeWUS.EwusServiceReference.AuthenticationException;
using AuthClient = NfzeWUS.EwusServiceReference.AuthClient;
using loginParam = NfzeWUS.EwusServiceReference.loginParam;
using loginRequest = NfzeWUS.EwusServiceReference.loginRequest;
using Param = NfzeWUS.EwusBrokerServiceReference.Param;
using paramValue = NfzeWUS.EwusServiceReference.paramValue;
using AuthTokenException = NfzeWUS.EwusBrokerServiceReference.AuthTokenException;
using authToken = NfzeWUS.EwusServiceReference.authToken;
using session = NfzeWUS.EwusServiceReference.session;
using AuthorizationException = NfzeWUS.EwusServiceReference.AuthorizationException;
using InputException = NfzeWUS.EwusServiceReference.InputException;
using NfzeWUS;
using System.Xml.Linq;
using System.Xml;
using System.ServiceModel;
using System.Resources;

namespace NfzeWUS
{
    /// <summary>
    /// W tej wersji managera łączymy się tylko z usługami internetowymi W3
    /// </summary>
    public class EWusManager
    {
        /// <summary>
        /// Public, static and not readonly, so any caller can overwrite it at run time.
        /// </summary>
        public static string VERSION = "1.0";

        #region Attributes

        #endregion

        #region Methods

        /// <summary>
        /// Tests credentials only: it logs in and immediately logs out with the returned session
        /// and token. NaN here means the login was accepted. An authentication fault gives
        /// AuthenticationException without logging, and any other error is logged and gives
        /// UnknowkException.
        /// </summary>
        public static NfzEwusResponse.Results CheckAccount(NfzEwusAccount account)
        {
            try
            {
                var client = new AuthClient();
                var login = getLoginRequest(account);

                authToken token;
                // The third out value is discarded, since only the session and token are needed
                // for the logout.
                var session = client.login(login, out token, out _);

                client.logout(session, token, string.Empty);

                return NfzEwusResponse.Results.NaN;
            }
            catch (FaultException<AuthenticationException>)
            {
                return NfzEwusResponse.Results.AuthenticationException;
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                return NfzEwusResponse.Results.UnknowkException;
            }
        }

        /// <summary>
        /// Single-number wrapper over checkPesels, whose batch code becomes the out result. The
        /// parsed entry is returned only when its Result is the enum default, Insured,
        /// NotExistsInCWU or Uninsured. In every other case a new response carrying just the batch
        /// code is returned. Example: a login fault leaves the entry null, so the caller gets a
        /// response whose Result is AuthenticationException. Null comes back only when an exception
        /// escapes, and then result is UnknowkException.
        /// </summary>
        public static NfzEwusResponse CheckPesel(string pesel, NfzEwusAccount account, out NfzEwusResponse.Results result)
        {

            try
            {
                // The entry starts as null, and checkPesels overwrites it only if login succeeds
                // and this number's lookup completes.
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
        /// Batch form in which one login serves every number. ToDictionary throws on duplicate or
        /// null PESELs, and the catch below then returns null with UnknowkException.
        /// </summary>
        public static List<NfzEwusResponse> CheckPesels(List<string> pesels, NfzEwusAccount account, out NfzEwusResponse.Results result)
        {
            try
            {
                var pelsResponse = pesels.ToDictionary(s => s, s => (NfzEwusResponse)null);

                result = checkPesels(pelsResponse, account);

                // Values are returned without their keys. A response is matched to its number
                // through its Pesel field, and entries never reached before a fault stay null.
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
        /// Runs one checkCWU lookup through the broker and parses its XML payload. The session and
        /// token ids are copied into the broker reference's own session and authToken classes,
        /// because the two generated references define separate types. A missing payload or
        /// malformed XML raises an exception, which checkPesels maps to a result code.
        /// </summary>
        private static NfzEwusResponse checkPesel(string pesel, AuthClient ac, session session, authToken token, NfzEwusAccount account)
        {
            ServiceResponse response = null;

            var ewusSession = new EwusBrokerServiceReference.session { id = session.id };
            var ewusToken = new EwusBrokerServiceReference.authToken { id = token.id };
            // A new broker client is created for each number, and only the session from the single
            // login ties these calls together.
            var broker = new ServiceBrokerClient();
            response = broker.executeService(ewusSession, ewusToken, getPatientRequest(pesel, null, account.PayerCode, account.InstituteCode));

            var cwuResponse = response.payload.textload.OuterXml;
            var xElement = XElement.Parse(cwuResponse);

            return parseResponse(xElement);

        }


        /// <summary>
        /// Core routine shared by CheckPesel and CheckPesels: it logs in once, fills each
        /// dictionary value in place, then logs out. The return value describes the batch, not a
        /// person. Insured means every lookup finished without an exception, and each number's own
        /// status lives in its entry. A fault stops the loop, so entries already filled keep their
        /// responses and the rest stay null.
        /// </summary>
        private static NfzEwusResponse.Results checkPesels(Dictionary<string, NfzEwusResponse> pesels, NfzEwusAccount account)
        {
            authToken token = null;
            session session = null;
            // The client is disposed only after the inner finally block has run, so the logout
            // there still uses an open client.
            using (var ac = new AuthClient())
            {
                token = null;
                session = null;
                try
                {
                    try
                    {

                        var loginRequest = getLoginRequest(account);
                        session = ac.login(loginRequest, out token, out _);

                        // The loop iterates over a copy of the keys because it writes values back
                        // into the same dictionary.
                        foreach (var pesel in pesels.Keys.ToList())
                        {
                            pesels[pesel] = checkPesel(pesel, ac, session, token, account);
                            if (pesels[pesel] != null)
                            {
                                // Records on each parsed response which account login made the
                                // query.
                                pesels[pesel].Login = account.Login;
                            }
                        }

                        ac.logout(session, token, string.Empty);
                    }
                    catch (FaultException<AuthenticationException>)
                    {
                        // The authentication, authorization and expired-password branches return
                        // without logging, while every other branch logs the exception before
                        // mapping it.
                        return NfzEwusResponse.Results.AuthenticationException;
                    }
                    catch (FaultException<AuthorizationException>)
                    {
                        return NfzEwusResponse.Results.AuthorizationException;
                    }
                    catch (FaultException<EwusServiceReference.ServiceException> errServ)
                    {
                        // Service, server, input and session faults each have two catches, one per
                        // generated reference's exception type, and both catches map to the same
                        // code.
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
                    catch (FaultException<EwusServiceReference.ServerException> errServ)
                    {
                        SelteTix.SelteTix.LogError(errServ);
                        return NfzEwusResponse.Results.ServerException;
                    }
                    catch (FaultException<EwusBrokerServiceReference.ServerException> errServ)
                    {
                        SelteTix.SelteTix.LogError(errServ);
                        return NfzEwusResponse.Results.ServerException;
                    }
                    catch (FaultException<EwusServiceReference.InputException> errInp)
                    {
                        SelteTix.SelteTix.LogError(errInp);
                        return NfzEwusResponse.Results.InputException;
                    }
                    catch (FaultException<NfzeWUS.EwusBrokerServiceReference.InputException> errInp)
                    {
                        SelteTix.SelteTix.LogError(errInp);
                        return NfzEwusResponse.Results.InputException;
                    }
                    catch (FaultException<EwusServiceReference.SessionException> errInp)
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
                        // Catch-all for anything not listed above, including XML and date parsing
                        // errors from parseResponse.
                        SelteTix.SelteTix.LogError(exc);
                        return NfzEwusResponse.Results.UnknowkException;
                    }
                }
                finally
                {
                    // Runs after success and after every early return above. The session is
                    // non-null only if login returned, so a failed login skips this block. Logout
                    // errors are logged and swallowed so they cannot replace the code already
                    // chosen.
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
        /// Builds the checkCWU request. Every occurrence of the text PESEL in the
        /// eWusResource.request template is replaced by the number, and the loaded document's root
        /// element becomes the payload.
        /// </summary>
        private static ServiceRequest getPatientRequest(string pesel, string id_op, string payer, string instituteCode)
        {
            var xml = new XmlDocument();
            xml.LoadXml(eWusResource.request.Replace("PESEL", pesel));
            var req = new ServiceRequest();
            req.payload = new Payload { textload = xml.DocumentElement };
            // Date part only: today's date with the time set to midnight.
            req.date = DateTime.Now.Date;
            req.location = new ServiceLocation
            {
                @namespace = "nfz.gov.pl/ws/broker/cwu",
                localname = "checkCWU",
                version = "2.0"
            };
            // Sends three broker parameters: the payer code, the institute code and an operation
            // id that is always 1.
            req.@params = new Param[3];
            req.@params[0] = new Param { name = "id_ow", value = payer };
            req.@params[1] = new Param { name = "id_swiad", value = instituteCode };
            req.@params[2] = new Param { name = "id_oper", value = "1" };


            req.date = DateTime.Now.Date;

            return req;
        }

        /// <summary>
        /// Builds the credential array. Slot 0 always holds domain = PayerCode and is filled after
        /// the branch, so each branch leaves it free. For the eight listed payer codes, a Doctor
        /// gets 3 slots (login, type LEK) and any other account type gets 4 (type SWD, idntSwd =
        /// InstituteCode, login). Every other payer code gets 2 slots. Example: PayerCode 07 yields
        /// [domain=07, login].
        /// </summary>
        private static loginRequest getLoginRequest(NfzEwusAccount account)
        {
            var request = new loginRequest();

            // Exact string comparison, so a code written without its leading zero falls to the
            // else branch.
            if (account.PayerCode == "01" || account.PayerCode == "04" || account.PayerCode == "05" ||
                account.PayerCode == "06" || account.PayerCode == "08" || account.PayerCode == "09" ||
                account.PayerCode == "11" || account.PayerCode == "12")
            {
                if (account.AccountType == NfzEwusAccount.AccountTypes.Doctor)
                {
                    request.credentials = new loginParam[3];
                    request.credentials[2] = new loginParam { name = "type", value = new paramValue { Item = "LEK" } };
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
        /// Maps a checkCWU answer onto NfzEwusResponse using the status_cwu v2 namespace. An answer
        /// in another namespace, or one missing a required element or attribute, throws a
        /// NullReferenceException. Result is Insured or Uninsured when status_cwu is 1, and
        /// NotExistsInCWU otherwise.
        /// </summary>
        public static NfzEwusResponse parseResponse(XElement response)
        {
            var nsCwu = (XNamespace)"https://ewus.nfz.gov.pl/ws/broker/ewus/status_cwu/v2";
            var res = new NfzEwusResponse();
            res.RequestId = response.Attribute("id_operacji").Value;
            // Removing every T joins the 10-character date directly to the time. Taking the first
            // 18 characters keeps yyyy-MM-dd plus HH:mm:ss and drops any fraction or offset. A
            // shorter value throws.
            var dt = response.Attribute("data_czas_operacji").Value.Replace("T", "").Substring(0, 18);
            res.OperationDateTime = DateTime.ParseExact(dt, "yyyy-MM-ddHH:mm:ss", null);
            // Only the exact text 1 counts, so any other status_cwu value leads to NotExistsInCWU.
            res.ExistsInCwu = response.Element(nsCwu + "status_cwu").Value == "1";
            res.Pesel = response.Element(nsCwu + "numer_pesel").Value;
            res.NfzName = response.Element(nsCwu + "system_nfz").Attribute("nazwa").Value;
            res.NfzVersion = response.Element(nsCwu + "system_nfz").Attribute("wersja").Value;

            if (res.ExistsInCwu)
            {
                var pacjent = response.Element(nsCwu + "pacjent");
                // Only the first 10 characters, the yyyy-MM-dd part, are parsed, so any time or
                // zone suffix is ignored.
                res.InsuranceDate = DateTime.ParseExact(pacjent.Element(nsCwu + "data_waznosci_potwierdzenia").Value.Substring(0, 10)
                    , "yyyy-MM-dd", null);
                res.Insured = pacjent.Element(nsCwu + "status_ubezp").Value == "1";
                // ozn_rec is optional, and AddRec stays unset when it is absent.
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

            // The whole answer element is kept for callers that need fields not mapped above.
            res.XmlData = response;
            return res;
        }
        #endregion
    }
}
