/*
 * Sends mail, a mail-account check or an XML message through CommonModule.XmlRequestWrapper and
 * turns the raw reply into a result. A nonzero transport error code becomes ConnectionError.
 * Otherwise the reply is parsed as XML and its errCode attribute decides: "0" is OK, "-12" is
 * AuthorizationError and anything else is UnknownError. A parse failure or a missing errCode is
 * logged and reported as InternalError. The XML variant also returns the parsed reply and, for
 * unknown errors, the code and the message attribute.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using SelteTix;

namespace GabinetModule.Managers
{
    public class SendMessagesManager
    {
        public static SendMailResult VerifyMailAccount(string mplogin, string mppassword)
        {
            var val = CommonModule.XmlRequestWrapper.MailValidationRequest(mplogin, mppassword);
            return getResult(val);
        }

        public static SendMailResult SendMail(string mplogin, string mppassword, XElement message)
        {
            var val = CommonModule.XmlRequestWrapper.MailRequest(mplogin, mppassword, message);
            return getResult(val);
        }

        public static XmlSendingResult SendXml(string mplogin, string mppassword, XElement message)
        {
            var val = CommonModule.XmlRequestWrapper.XmlRequest(mplogin, mppassword, message);
            return getXmlResult(val);
        }

        private static SendMailResult getResult(ErrorLogger.XmlRequestOutput output)
        {
            try
            {
                if (output.Err.iCode != 0)
                    return SendMailResult.ConnectionError;

                // A reply without an errCode attribute throws on .Value and ends as InternalError.
                XElement el = XElement.Parse(output.Output);
                string code = el.Attribute("errCode").Value;
                if (code == "0")
                    return SendMailResult.OK;

                if (code == "-12")
                {
                    return SendMailResult.AuthorizationError;
                }
                return SendMailResult.UnknownError;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SendMessagesManager.getResult()");
                return SendMailResult.InternalError;
            }
        }


        private static XmlSendingResult getXmlResult(ErrorLogger.XmlRequestOutput output)
        {
            try
            {
                if (output.Err.iCode != 0)
                    return new XmlSendingResult(string.Empty, string.Empty, SendXmlResult.ConnectionError, null);


                XElement el = XElement.Parse(output.Output);
                string code = el.Attribute("errCode").Value;
                if (code == "0")
                    return new XmlSendingResult(string.Empty, string.Empty, SendXmlResult.OK, el);

                if (code == "-12")
                    return new XmlSendingResult(string.Empty, string.Empty, SendXmlResult.AuthorizationError, el);

                // Only this case fills Code and Message; Message falls back to an empty string
                // when the reply has no message attribute.
                return new XmlSendingResult(code,
                                            el.Attribute("message") != null ? el.Attribute("message").Value : string.Empty,
                    SendXmlResult.UnknownError, el);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SendMessagesManager.getResult()");
                // The exception text goes into Message, while Code stays empty and Xml is null.
                return new XmlSendingResult(string.Empty, ex.Message, SendXmlResult.InternalError, null);
            }
        }


        public enum SendMailResult
        {
            OK,
            ConnectionError,
            AuthorizationError,
            UnknownError,
            InternalError
        }

        public enum SendXmlResult
        {
            OK,
            ConnectionError,
            AuthorizationError,
            UnknownError,
            InternalError
        }

        /// <summary>
        /// Holds the status, the parsed reply and the error details; Xml is null for connection and
        /// internal errors.
        /// </summary>
        public class XmlSendingResult
        {
            public XmlSendingResult(string code, string message, SendXmlResult res, XElement xml)
            {
                _code = code;
                _message = message;
                _connectionResult = res;
                _xml = xml;

            }

            private string _code;
            public string Code
            {
                get { return _code; }
                set { _code = value; }
            }

            private string _message;
            public string Message
            {
                get { return _message; }
                set { _message = value; }
            }

            private SendXmlResult _connectionResult;
            public SendXmlResult ConnectionResult
            {
                get { return _connectionResult; }
                set { _connectionResult = value; }
            }

            private XElement _xml;
            public XElement Xml
            {
                get { return _xml; }
                set { _xml = value; }
            }
        }
    }
}
