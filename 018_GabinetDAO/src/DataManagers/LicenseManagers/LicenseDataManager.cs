/*
 * Builds licence request XML, sends it through CommonModule.XmlRequestWrapper.getOutput and turns
 * the reply into a numeric error code and a user message. A LicenseRequestManager collects
 * attributes and RequestItem elements in a private content element. getRequest wraps that content
 * as encoded CDATA inside a fresh licenseRequest root that carries the request type, an optional
 * hwNo attribute and the profile Guid. sendRequest and sendInitialData store the reply in
 * _response, which the instance getErrCode and getErrMessage read, so those two must be called
 * after a send.
 */
using System;
using System.Xml.Linq;
using System.Windows.Forms;

namespace GabinetDAO.DataManagers.LicenseManagers
{
    #region LicenseRequestManager

    public class LicenseRequestManager
    {
        #region Enums

        /// <summary>
        /// Each value is written as its integer into the reqType attribute, e.g. REQUEST_UPDATE is
        /// sent as "24".
        /// </summary>
        public enum RquestType
        {
            REGISTER = 20,
            ACTIVATION = 21,
            SEND_CODE = 22,
            SEND_INSTALLATION_ID = 23,
            REQUEST_UPDATE = 24
        }

        /// <summary>
        /// getErrMessage casts a server code straight to this enum, so a value with no member, such
        /// as 13, falls to the default branch.
        /// </summary>
        public enum ErrType
        {
            ERR_NOERROR = 0,
            ERR_NOVAIDCDKEY = 1,
            ERR_TOMANYINSTALL = 2,
            ERR_PHONENO_DIFF = 3,
            ERR_INVALIDUSER = 4,
            ERR_UNKNOWN = 5,
            ERR_INVALIDPHONENO = 6,
            ERR_LICENCEEXPIRED = 7,
            ERR_INVALIDLOCALTIME = 8,
            ERR_INVALIDREGISTRATIONFORM = 9,
            ERR_INVALIDLASTUPDATEDATE = 10,
            ERR_NONCONTINOUSUPDATE = 11,
            ERR_SYNCHRONIZATION = 12,
            ERR_FIXFORVISTA = 14,
            ERR_TOMANYREGPERDAY = 15,
            ERR_UNKNOWINVALID_LIC = 16,
            ERR_WRONG_ITEMREQ_CD = 17,
            ERR_NOHWFOUND = 18,
            ERR_NOTOKEN = 19,
            ERR_LOGIN = 20,
            ERR_PRGTOOOLD = 21,
            ERR_TOMANYNFZIDS = 22,
            ERR_ALREADYCONF = 23,

        }

        #endregion

        #region Variables

        public static string XE_LICENSE_REQUEST = "licenseRequest";
        public static string XE_CONTENT = "content";
        private RquestType _reqType;
        private bool _sendHW;
        /// <summary>
        /// Holds the reply from the last send; it stays null until sendRequest or sendInitialData
        /// runs, and getErrCode then returns -1.
        /// </summary>
        ErrorLogger.XmlRequestOutput _response;

        #endregion

        #region Properities

        public RquestType ReqType { get { return _reqType; } set { _reqType = value; } }
        public bool SendHW { get { return _sendHW; } set { _sendHW = value; } }

        #endregion

        #region Content

        /// <summary>
        /// content keeps attributes and items across calls, while root and doc are rebuilt by every
        /// send, so the root and doc made in the constructor are later replaced.
        /// </summary>
        XElement content;
        XElement root;
        XDocument doc;
        #endregion

        #region Constructors

        public LicenseRequestManager(RquestType type)
        {
            ReqType = type;
            doc = new XDocument();
            root = new XElement(XE_LICENSE_REQUEST);
            content = new XElement(XE_CONTENT);
            doc.Add(root);
        }
        #endregion

        #region public methods

        /// <summary>
        /// Null or empty values are skipped so no blank attribute is sent, and name and value are
        /// trimmed; adding the same name twice throws, because an XElement cannot hold duplicate
        /// attributes.
        /// </summary>
        public void addAttribute(string name, string value)
        {
            if (!String.IsNullOrEmpty(value))
                content.Add(new XAttribute(name.Trim(), value.Trim()));
        }

        /// <summary>
        /// Items become child elements of content in the order they are added.
        /// </summary>
        public void addItem(RequestItem item)
        {
            content.Add(item.getElement());
        }

        public int getErrCode()
        {
            return getErrCode(_response);
        }

        /// <summary>
        /// A transport error in resp.Err.iCode is shifted by 1000 (iCode 3 gives 1003) to keep it
        /// apart from server codes read from the errCode attribute; a null resp gives -1.
        /// </summary>
        public static int getErrCode(ErrorLogger.XmlRequestOutput resp)
        {
            if (resp != null)
            {
                if (resp.Err.iCode != 0)
                {
                    return resp.Err.iCode+1000;

                }
                // The reply is parsed only when iCode is zero; a missing errCode attribute or a
                // non-numeric value throws here.
                XElement response = XElement.Parse(resp.Output);
                string errcode = response.Attribute("errCode").Value;
                int errcode2 = int.Parse(errcode);
                return errcode2;
            }
            else
                return -1;
        }

        public string getErrMessage()
        {
            return getErrMessage(_response);
        }

        /// <summary>
        /// Codes above 1000 are transport errors, and the message is then the raw Output text. A
        /// null response gives -1, which matches no case and yields the generic message ending in
        /// (-1).
        /// </summary>
        public static string getErrMessage(ErrorLogger.XmlRequestOutput response)
        {
            int errCode = getErrCode(response);
            if (errCode > 1000)
                return response.Output;
            ErrType ertype = (ErrType)errCode;
            switch (ertype)
            {
                case ErrType.ERR_NOVAIDCDKEY: return "Klucz który został podany jest nieważny";
                case ErrType.ERR_INVALIDREGISTRATIONFORM: return "Błąd w formularzu rejestracyjnym";
                case ErrType.ERR_TOMANYINSTALL: return "Licencja nie posiada wolnych stanowisk.";
                case ErrType.ERR_UNKNOWN: return "Nieznany błąd.";
                case ErrType.ERR_UNKNOWINVALID_LIC: return "Błedny kod licencji";
                // Cases that only break fall through to the generic message with the code
                // appended, e.g. 7 gives the text ending in (7).
                case ErrType.ERR_PHONENO_DIFF: break;
                case ErrType.ERR_INVALIDUSER: break;
                case ErrType.ERR_INVALIDPHONENO: break;
                case ErrType.ERR_LICENCEEXPIRED: break;
                case ErrType.ERR_INVALIDLOCALTIME: break;
                case ErrType.ERR_INVALIDLASTUPDATEDATE: break;
                case ErrType.ERR_NONCONTINOUSUPDATE: break;
                case ErrType.ERR_SYNCHRONIZATION: break;
                case ErrType.ERR_FIXFORVISTA: break;
                case ErrType.ERR_TOMANYREGPERDAY: break;
                case ErrType.ERR_WRONG_ITEMREQ_CD: break;
                case ErrType.ERR_NOHWFOUND: break;
                case ErrType.ERR_NOTOKEN: break;
                case ErrType.ERR_LOGIN: break;
                case ErrType.ERR_PRGTOOOLD: break;
                case ErrType.ERR_TOMANYNFZIDS: return "Wyczerpano limit liczby kodów świadczeniodawcy.";
                case ErrType.ERR_ALREADYCONF: return "Kod został już wykorzystany.";
                default: break;
            }
            return "Nieznany błąd wewnętrzny ("+errCode+").";
        }

        /// <summary>
        /// Starts from a new root on every call, so reqType, hwNo and empGuid are added once per
        /// document; ReqType is read at call time, so changing it after construction changes the
        /// type that is sent.
        /// </summary>
        public XDocument getRequest()
        {
            doc = new XDocument();
            root = new XElement(XE_LICENSE_REQUEST);
            if (root.Attribute("reqType") == null)
                root.Add(new XAttribute("reqType",((int)ReqType).ToString()));
            else
                root.Attribute("reqType").Value = ((int)ReqType).ToString();

            // hwNo is added with the literal %%HW%% text only when SendHW is set.
            if (SendHW && root.Attribute("hwNo") == null)
            {
                root.Add(new XAttribute("hwNo", "%%HW%%"));
            }
            root.Add(new XAttribute("empGuid", PluginBase.ProfilesStore.GetProfilesStore().Guid));
            // The whole content element, including its attributes and items, is serialized,
            // encoded with StringCoding.Base64Encode and placed as CDATA text of root.
            root.Add(new XCData(AlneLin.String.StringCoding.Base64Encode(content.ToString())));

            doc.Add(root);
            return doc;
        }

        /// <summary>
        /// Sends a root with no content, holding only empGuid, reqType and hwNo; the new root has
        /// no reqType, so REGISTER (20) is written. It also passes true, true to getOutput, where
        /// sendRequest passes true, false.
        /// </summary>
        public ErrorLogger.XmlRequestOutput sendInitialData()
        {
            doc = new XDocument();
            root = new XElement(XE_LICENSE_REQUEST);
            root.Add(new XAttribute("empGuid", PluginBase.ProfilesStore.GetProfilesStore().Guid));
            if (root.Attribute("reqType") == null)
                root.Add(new XAttribute("reqType", ((int)RquestType.REGISTER).ToString()));
            else
                root.Attribute("reqType").Value = ((int)ReqType).ToString();

            if (root.Attribute("hwNo") == null)
                root.Add(new XAttribute("hwNo", "%%HW%%"));

            doc.Add(root);
            _response = CommonModule.XmlRequestWrapper.getOutput(doc.ToString(), "11111111", true, true);
            return _response;

        }

        public ErrorLogger.XmlRequestOutput sendRequest()
        {
            // The request built by getRequest is serialized to text before sending, and the reply
            // replaces any earlier _response.
            _response = CommonModule.XmlRequestWrapper.getOutput(getRequest().ToString(), "11111111", true,false);
            return _response;
        }

        #endregion
    }

    #endregion

    #region RequestItem
    /// <summary>
    /// One item element of a request; its attributes are trimmed, and empty values are skipped in
    /// the same way as in LicenseRequestManager.addAttribute.
    /// </summary>
    public class RequestItem
    {
        XElement root;
        public RequestItem()
        {
           root = new XElement("item");
        }
        public void addAttribute(string name, string value)
        {
            if (!String.IsNullOrEmpty(value))
                root.Add(new XAttribute(name.Trim(), value.Trim()));
        }

        /// <summary>
        /// Returns the live element, so attributes added after addItem but before getRequest still
        /// appear in the request.
        /// </summary>
        public XElement getElement()
        {
            return root;
        }
    }
    #endregion
}
