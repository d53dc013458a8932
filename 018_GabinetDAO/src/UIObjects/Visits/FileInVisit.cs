/*
 * A File attached to a visit, which adds a VisitFileID. Its ToString shows FileName after a fixed
 * label. The three-argument constructor passes bytes, file name and description unchanged to the
 * File constructor.
 */
#region Using directives

using GabinetDAO.Common;

#endregion

namespace GabinetDAO.UIObjects.Visits
{
    /// <summary>
    /// Represents the file in visit
    /// </summary>
    public class FileInVisit : File
    {
        public FileInVisit()
        {
        }

        public FileInVisit(byte[] bytes, string fileName, string description) : base(bytes, fileName, description)
        {
        }

        public override string ToString()
        {
            return string.Format("Nazwa :{0}", FileName);
        }

        #region Properties

        private long _visitFileID;

        public long VisitFileID
        {
            get { return _visitFileID; }
            set { _visitFileID = value; }
        }

        #endregion
    }
}
