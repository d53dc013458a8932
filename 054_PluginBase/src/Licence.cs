/*
 * Holds the values of one licence record, all supplied together through the constructor.
 * LicenceId, Number and ModuleId have no setters and stay fixed after construction, while the
 * other values can be replaced later. The class carries data only and has no checks or logic of
 * its own.
 */
using System;

namespace PluginBase
{
    /// <summary>
    /// Licence class
    /// </summary>
    public class Licence
    {
        private int _id;
        private int _licenceId;
        private int _moduleId;
        private string _number;
        private string _sms;
        private string _valid;
        private int _serverModuleId;
        private int _spVersion;
        /// <summary>
        /// Nullable, so a licence can have no activation request date. The constructor always
        /// assigns it.
        /// </summary>
        private DateTime? _activationReqDate = default(DateTime?);

        /// <summary>
        /// Arguments are positional and their order differs from the field order (sms before valid,
        /// moduleId before number), so callers must follow this signature exactly.
        /// </summary>
        public Licence(int id, string sms, string valid, int moduleId, string number, int licenceId, int serverModuleId, int spversion, DateTime? activationReq)
        {
            _id = id;
            _sms = sms;
            _valid = valid;
            _moduleId = moduleId;
            _number = number;
            _licenceId = licenceId;
            _serverModuleId = serverModuleId;
            _spVersion = spversion;
            _activationReqDate = activationReq;
        }

        public DateTime? ActivationReqDate
        {
            get { return _activationReqDate; }
            set { _activationReqDate = value; }
        }
        public int ServerModuleId
        {
            get { return _serverModuleId; }
            set { _serverModuleId = value; }
        }
        public int SpVersion
        {
            get { return _spVersion; }
            set { _spVersion = value; }
        }
        /// <summary>
        /// Read-only, like Number and ModuleId.
        /// </summary>
        public int LicenceId
        {
            get { return _licenceId; }
        }
        public string Number
        {
            get { return _number; }
        }
        public int ModuleId
        {
            get { return _moduleId; }
        }
        public string Valid
        {
            get { return _valid; }
            set { _valid = value; }
        }
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Sms
        {
            get { return _sms; }
            set { _sms = value; }
        }
    }
}
