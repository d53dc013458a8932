

/*
 * Holds the summary fields of a visit schema: id, name, public flag, a nullable StaffID and
 * display text. It is the base of VisitSchema. ToString returns SchemaName, so anything that
 * formats the object as text shows the name, or null when it is unset.
 */
namespace GabinetDAO.UIObjects.Visits.VisitSchemas
{
    public class VisitSchemaPreview
    {
        #region properity
        private string _textToDisplay;
        private bool _isPublic;
        private string _schemaName;
        private int? _staffID;
        private int _visitSchemaID;

        public bool IsPublic
        {
            get { return _isPublic; }
            set { _isPublic = value; }
        }

        public int VisitSchemaID
        {
            get { return _visitSchemaID; }
            set { _visitSchemaID = value; }
        }

        public string SchemaName
        {
            get { return _schemaName; }
            set { _schemaName = value; }
        }

        public int? StaffID
        {
            get { return _staffID; }
            set { _staffID = value; }
        }

        public string TextToDisplay
        {
            get { return _textToDisplay; }
            set { _textToDisplay = value; }
        }
        #endregion properity
        public override string ToString()
        {
            return SchemaName;
        }
    }
}
