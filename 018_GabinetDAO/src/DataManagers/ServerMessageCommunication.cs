/*
 * Checks mail-account credentials and sends XML messages through XmlRequestWrapper, reducing each
 * reply to a SendMailResult. Both public methods pass the wrapper output to getResult, which
 * checks the transport error code first and then the reply's errCode attribute.
 */
using System;
using System.Xml.Linq;
using CommonModule;
using ErrorLogger;

namespace GabinetDAO.DataManagers
{
    public class ServerMessageCommunication
    {
        public enum SendMailResult { OK, ConnectionError, AuthorizationError, UnknownError, InternalError }

        public static SendMailResult VerifyMailAccount(string mplogin, string mppassword)
        {
           return getResult(XmlRequestWrapper.MailValidationRequest(mplogin, mppassword));
        }

        public static SendMailResult SendXml(string mplogin, string mppassword, XElement message, out XElement result)
        {
            try
            {
                var r = XmlRequestWrapper.XmlRequest(mplogin, mppassword, message);
                // A nonzero transport error code is reported as ConnectionError before the output
                // is parsed.
                SendMailResult status = getResult(r);
                // The parsed reply is returned for every status except ConnectionError, including
                // AuthorizationError and UnknownError. An unparseable output throws here and is
                // reported as InternalError.
                result = status == SendMailResult.ConnectionError ? null : XElement.Parse(r.Output);
                return status;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in ServerMessageCommunication.SendMail()");
                result = null;
                return SendMailResult.InternalError;
            }
        }


        /// <summary>
        /// An errCode of "0" gives OK, "-12" gives AuthorizationError, and any other value gives
        /// UnknownError. A missing attribute or invalid XML throws and becomes InternalError.
        /// </summary>
        private static SendMailResult getResult(XmlRequestOutput output)
        {
            try
            {
                if (output.Err.iCode != 0)
                    return SendMailResult.ConnectionError;
                var x = XElement.Parse(output.Output);
                var i = x.Attribute("errCode").Value;
                if (i == "0")
                    return SendMailResult.OK;
                if (i == "-12")
                    return SendMailResult.AuthorizationError;
                return SendMailResult.UnknownError;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SendMessagesManager.getResult()");
                return SendMailResult.InternalError;
            }
        }
    }
}
