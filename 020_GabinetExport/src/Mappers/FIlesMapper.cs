/*
 * Wraps each source attachment as an export reference file with a generated name, a fresh GUID id
 * and the source FileID.
 */
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Extensions;
using EDM2Export.Interfaces.Files;
using EHR.Import.Api.Commons;
using GabinetDAO.UIObjects;
using File = System.IO.File;

namespace GabinetExport.Mappers
{
    public class FIlesMapper
    {
        public List<ExportFile> MapFiles(IEnumerable<GabinetDAO.UIObjects.File> attachements)
        {
            var exportFiles = new List<ExportFile>();

            // Each call makes new GUIDs, so mapping the same attachment again gives a different
            // id; the last argument is true when IsFile is false.
            exportFiles.AddRange(attachements.Select(at => new ExportReferenceFile(
                new EHR.Import.Api.Commons.File
                {
                    Name = GetProperFileName(at),
                    Description = at.Description.NullIfWhiteSpace(),
                    FileId = new FileId {Id = System.Guid.NewGuid().ToString()}
                },
                at.FileID,
                !at.IsFile)));

            return exportFiles;

        }

        private string GetProperFileName(GabinetDAO.UIObjects.File file)
        {
            // A real file whose name has an extension keeps that name, trimmed: "report.pdf "
            // becomes "report.pdf".
            if(file.IsFile && System.IO.Path.HasExtension(file.FileName))
            {
                return file.FileName.Trim();
            }

            // Otherwise the name and extension are joined with a dot, using jpg when the
            // extension's NullIfWhiteSpace result is null.
            return string.Format("{0}.{1}", file.FileName.NullIfWhiteSpace(),
                file.FileExtension.NullIfWhiteSpace() ?? "jpg");
        }
    }
}
