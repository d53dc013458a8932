using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.UIObjects
{
    /// <summary>
    /// One right of a user: the permission its staff group gives, the value in force and the
    /// user's own row (null while the user has none).
    /// </summary>
    public class PermissionStatus
    {
        public PermissionStatus(RightItem rightItem)
        {
            RigtsObject = rightItem;
        }

        public RightItem RigtsObject { get; private set; }
        public PermissionEnum Permission { get; set; }
        public bool Value { get; set; }
        public ObjectRight OwnObject { get; set; }

        /// <summary>
        /// The right's name, as its row shows it.
        /// </summary>
        public string Text { get { return RigtsObject == null ? string.Empty : RigtsObject.Name; } }
    }
}
