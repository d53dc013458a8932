using System.Collections.Generic;

namespace CommonModule
{
    /// <summary>
    /// What the licence server's answers tell the whole program: whether its user is a doctor (a module
    /// licence marked isDoctor="0" says not) and the sponsor's medicines, of which the answers name none.
    /// </summary>
    public static partial class ResourceManager
    {
        private static bool _isDoctor = true;
        private static readonly List<int> _sponsorMeds = new List<int>();

        public static bool IsDoctor
        {
            get { return _isDoctor; }
            set { _isDoctor = value; }
        }

        public static List<int> GetSponsorMeds()
        {
            return new List<int>(_sponsorMeds);
        }
    }
}
