/*
 * Holds the update state of one module for display and error reporting. It wraps either an
 * AssemblyConfiguration or a bare name plus image, depending on the constructor used. Callers set
 * the SMS code, error kind, error code and status as the update goes on. The name and image
 * getters each choose between the explicit value and the wrapped configuration.
 */
using PluginBase;
using System.Drawing;

namespace LorveZo.Activation
{
    public class UpdateModuleInfo
    {
        private string _smsCode = "";
        private string _assemblyName = "";
        private PluginBase.AssemblyConfiguration _assembly = null;        
        /// <summary>
        /// Until a caller sets them, these mean nothing has been recorded: unknown error kind, code
        /// 0, status NONE.
        /// </summary>
        private ErrorLogger.EUpdateErrKnd _errKind = ErrorLogger.EUpdateErrKnd.UERR_KIND_UNKNOWN;
        private int _errCode = 0;
        private UpdateModuleStatus _status = UpdateModuleStatus.NONE;
        private Image _assemblyImage = null;

        /// <summary>
        /// An explicitly set name wins, and the wrapped configuration's name is the fallback. So
        /// when the name is empty, a configuration must have been supplied, because the fallback
        /// dereferences it.
        /// </summary>
        public string AssemblyName
        {
            get
            {
                if (string.IsNullOrEmpty(this._assemblyName))
                {
                    return _assembly.AssemblyName;
                }
                return _assemblyName;
            }
            set { _assemblyName = value; }
        }

        /// <summary>
        /// Precedence here is the reverse of AssemblyName: once a configuration is present, its
        /// LargeIcon is returned and the value stored by the setter is not read.
        /// </summary>
        public Image AssemblyImage
        {
            get { return (_assembly != null ? _assembly.LargeIcon : _assemblyImage); }
            set { _assemblyImage = value; }
        }

        public string SmsCode
        {
            get { return _smsCode; }            
            set { _smsCode = value; }
        }

        public PluginBase.AssemblyConfiguration Assembly
        {
            get { return _assembly; }
            set { _assembly = value; }
        }
                
        public ErrorLogger.EUpdateErrKnd ErrKind
        {
            get { return _errKind; }
            set { _errKind = value; }
        }

        public int ErrCode
        {
            get { return _errCode; }
            set { _errCode = value; }
        }

        public UpdateModuleStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public UpdateModuleInfo(AssemblyConfiguration assembly)
        {
            this._assembly = assembly;
        }

        public UpdateModuleInfo(string assembly, Image largeIcon)
        {
            this._assemblyName = assembly;
            this._assemblyImage = largeIcon;
        }
    }
}
