using System;
using System.Windows.Forms;
using SelteTix;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects;
using GabinetCustomPrints;

namespace GabinetPrints.Forms
{
    /// <summary>
    /// Edycja wydruku na podstawie szablonu
    /// </summary>
    public partial class PrintTemplateEdit : PrintBaseData
    {
        PrintTemplate _printTemplate;
        
        #region Constructors
        public PrintTemplateEdit()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Walidacja danych
        /// </summary>
        /// <returns></returns>
        public bool ValidateData()
        {
            return validate();
        }
        /// <summary>
        /// Implementuje metodę abstrakcyjną z klasy PrintBase. Metoda musi być implementowana w klasie dziedziczącej
        /// Inicjalizuje kontrolkę na podstawie pacjenta. Wykorzystywana do inicjalizacji podczas tworzenia wydruku.
        /// </summary>
        /// <param name="patientEdit">Obiekt z informacjami o pacjencie</param>
        /// <param name="nfzContractCode">Kod umowy z oddziałem NFZ</param>
        public override void Initialize(PatientToEdit patientEdit, string nfzContractCode)
        {
            this.PatientEdit = patientEdit;
        }
        /// <summary>
        /// Implementuje metodę abstrakcyjną z klasy PrintBase. Metoda musi być implementowana w klasie dziedziczącej.
        /// Pobiera ustawienia wydruku i tworzy gotowy wydruk.
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        public override System.Windows.Documents.FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            try
            {
                // GetPrint first copies the box's current RTF into the template, so the preview
                // shows unsaved edits too.
                PrintTemplate printTemplate = (PrintTemplate)GetPrint();
                if (printTemplate == null) return null;
                return GabonetPrintsManager.GeneratePreview(printTemplate, setting);
            }
            catch (Exception error)
            {
                // Any failure is logged and turned into a null preview, so callers must handle
                // null rather than an exception.
                SelteTix.SelteTix.LogError(error, "Error in PrintTemplateEdit.GetPreview()");
                return null;
            }
        }
        /// <summary>
        /// Ustawia dane wydruku.
        /// </summary>
        /// <param name="print"></param>
        public override void SetPrint(PrintBase print)
        {
            // print must be a PrintTemplate; any other type leaves the field null and the next
            // line throws.
            _printTemplate = print as PrintTemplate;
            // The template text is stored as RTF, so fonts and formatting survive a load and save.
            noteRichTextBox.Rtf = _printTemplate.Text;
        }
        /// <summary>
        /// Metoda zapisuje wszystkie zmiany w obiekcie _printTemplate
        /// </summary>
        public override void SetChanges()
        {
            _printTemplate.Text = noteRichTextBox.Rtf;
        }
        /// <summary>
        /// Zwraca obiekt z informacjami do wydruku.
        /// </summary>
        /// <returns></returns>
        public override PrintBase GetPrint()
        {
            // Syncing here as well means callers get the current edits even without calling
            // SetChanges first.
            _printTemplate.Text = noteRichTextBox.Rtf;
            return _printTemplate;
        }
        #endregion

        #region Private Methods
        private bool validate()
        {
            return true;
        }
        #endregion
    }
}
