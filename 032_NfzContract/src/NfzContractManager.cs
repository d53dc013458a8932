/*
 * Loads a contract file into an NfzContractImport, saves it, previews it and validates it. Loading
 * reads the file, parses it, reads its structure and then validates it, in that order. A failure
 * comes back as an import carrying an ErrorMessage, or as null if an exception is thrown.
 */
using SelteTix;
using NfzContract_Common;
using NfzContract_Common.Validations;
using NfzMessages;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace NfzContract
{
    public class NfzContractManager : IContracts
    {      
        public NfzContractImport ReadContract(string path)
        {
            try
            {
                // The file is read as a ZIP archive first; the plain-XML read runs only when that
                // returns null, so an uncompressed contract file can still be loaded.
                XElement xmlElement = NfzMessageReader.ReadFile(path, NfzMessagesManager.ReadMethod.Zip) ?? NfzMessageReader.ReadFile(path, NfzMessagesManager.ReadMethod.NotCompressed);
                // Neither the ZIP read nor the plain read produced XML.
                if (xmlElement == null)
                    return new NfzContractImport { ErrorMessage = "Błąd podczas wczytywania pliku umowy" };

                NfzContractImport contractImportData = NfzContractReader.ParseContract(xmlElement);
                
                if (contractImportData == null)
                    return new NfzContractImport { ErrorMessage = "Błąd podczas wczytywania pliku umowy" };

                // A parse error is returned as it is, so structure reading and validation are
                // skipped.
                if (!string.IsNullOrEmpty(contractImportData.ErrorMessage))
                    return contractImportData;

                StructureManager.ReadStructure(contractImportData);
                ValidationsManager.ValidateContractData(contractImportData);
                return contractImportData;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                // Exceptions give null rather than an import with an ErrorMessage, so callers must
                // check for both.
                return null;
            }
        }

        public bool SaveContract(NfzContractImport contractData)
        {
            // Before writing, each cell key takes the CellId of the value it is paired with.
            contractData.Contract.Cells.ToList().ForEach(C => { C.Key.CellId = C.Value.CellId; });
            // Whatever institute the file named is replaced by the current context's institute.
            contractData.Contract.Institute.InstituteId = NfzContextManager.CurrentInstituteId;
            return NfzContractWriter.SaveContract(contractData);
        }

        public bool Preview(NfzContractImport contractData, IContractPreview previewControl)
        {
            // Any dialog result other than OK, such as Cancel, yields false.
            return NfzContractPreview.ShowPreviewDialog(contractData, previewControl) == DialogResult.OK;
        }

        public bool Validate(NfzContractImport contractData)
        {
            return ValidationsManager.Validate(contractData);
        }
    }
}
