/*
 * File export elements: the abstract base fixes the label, ExportReferenceFile carries a database
 * id and a scan flag, and ExportContentFile carries a small file's bytes with no database id.
 */
using EHR.Import.Api.Commons;
using File = EHR.Import.Api.Commons.File;
namespace EDM2Export.Interfaces.Files
{
    public abstract class ExportFile : ExportElement<File>
    {
        public ExportFile(long internalDatabaseId, File element, string name) : base(internalDatabaseId, element, name)
        {
        }

        /// <summary>
        /// Marks the identifier as not applicable, which is how content files are built.
        /// </summary>
        public ExportFile(File element, string name) : base(true, element, name)
        {
        }
		
        public ExportFile(System.Exception exception, string name) : base(exception, name)
		{
		}

        /// <summary>
        /// No constructor here sets this flag; it is assigned after construction.
        /// </summary>
        public bool IsDirectPatientlAttachement { get; set; }
        public override string ElementNameLabel
        {
            get { return "Załącznik"; }
        }
    }

    public class ExportReferenceFile : ExportFile
    {
	    public bool IsScan { get; private set; }

		/// <summary>
		/// file.Name is read in the base call, so file must not be null.
		/// </summary>
		public ExportReferenceFile(File file, long internalDatabaseId, bool isScan)
			: base(internalDatabaseId, file, file.Name)
		{
			IsScan = isScan;
		}
		
		public ExportReferenceFile(System.Exception exception, string name) : base(exception, name)
		{
		}
	}
    
    public class ExportContentFile : ExportFile
    {
        public ExportContentFile(File file, byte[] smallFileContent)
            : base(file, file.Name)
        {
            SmallFileContent = smallFileContent;
        }
		
		public ExportContentFile(System.Exception exception, string name) : base(exception, name)
		{
		}
        public byte[] SmallFileContent { get; private set; }
        /// <summary>
        /// Drops the byte array before the base clears the element, so both become collectable.
        /// </summary>
        public override void Dispose()
        {
            SmallFileContent = null;
            base.Dispose();
        }
    }
}
