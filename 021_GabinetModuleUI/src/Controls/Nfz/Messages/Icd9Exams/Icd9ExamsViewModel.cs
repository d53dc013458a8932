using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using CommonModule;
using GabinetModule.UI.Dialogs;
using NfzMessages.Base;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using NfzMessages.SwiadExams;
using renneMex.Controls;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Controls.Nfz.Messages.Icd9Exams
{
    /// <summary>
    /// The contract's messages of performed examinations (SWIAD, area WYKBAD): lists those sent, generates the
    /// message of a month and the next version of a chosen one, shows and saves its XML.
    /// </summary>
    public class Icd9ExamsViewModel : INotifyPropertyChanged
    {
        private readonly NfzContractInDB _contract;
        private readonly ISwiadExamRepository _repository;
        private List<Icd9ExamMessageModel> _messages;

        public Icd9ExamsViewModel(NfzContractInDB contract, ISwiadExamRepository repository)
        {
            _contract = contract;
            _repository = repository;
            Year = contract.Year;
            Month = contract.Year == DateTime.Today.Year ? Math.Max(1, DateTime.Today.Month - 1) : 12;
            GenerateCommand = new RelayCommand(p => Generate(null));
            NewVersionCommand = new RelayCommand(p => Generate(SelectedMessage), p => SelectedMessage != null);
            PreviewCommand = new RelayCommand(p => XmlPreviewDialog.ShowPreviewDialog(global::Nfz.UIManager.GetFile(SelectedMessage.NrGen).FileContent), p => SelectedMessage != null);
            SaveCommand = new RelayCommand(p => Save(), p => SelectedMessage != null);
            Load();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public int Year { get; private set; }
        public int Month { get; set; }
        public IEnumerable<int> Months { get { return Enumerable.Range(1, 12); } }
        public Icd9ExamMessageModel SelectedMessage { get; set; }
        public ICommand GenerateCommand { get; private set; }
        public ICommand NewVersionCommand { get; private set; }
        public ICommand PreviewCommand { get; private set; }
        public ICommand SaveCommand { get; private set; }

        /// <summary>Newest first.</summary>
        public List<Icd9ExamMessageModel> Messages
        {
            get { return _messages; }
            private set
            {
                _messages = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Messages"));
            }
        }

        private void Load()
        {
            Messages = _repository.ReadExistingExams(_contract).OrderByDescending(m => m.GenDate).ToList();
        }

        /// <summary>A new message of the chosen month, or, with <paramref name="previous"/>, its next version.</summary>
        private void Generate(Icd9ExamMessageModel previous)
        {
            try
            {
                var message = new Icd9ExamMessageModel { Contract = _contract, Year = previous == null ? Year : previous.Year, Month = previous == null ? Month : previous.Month };
                ISwiadExam exams = global::Nfz.Managers.MessageVersionsManager.GetSwiadExamInterface(new DateTime(message.Year, message.Month, 1));
                if (exams == null)
                {
                    MpMessageBox.ShowError("Brak obsługi komunikatu dla wybranego okresu");
                    return;
                }
                MessageBase xml = previous == null ? exams.GenerateXmlMessage(message, _contract) : exams.GenerateNextVersionXmlMessage(message, _contract, previous);
                List<ValidationResult> results = Flatten(exams.ValidateMessage(xml)).ToList();
                if (results.Any())
                {
                    MpValidationDialog.ShowValidationDialog(results);
                    if (results.Any(r => r.LevelResult == ValidationResult.Level.Error))
                        return;
                }
                exams.SaveExamMessage(xml, _contract);
                Load();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania komunikatu");
            }
        }

        private void Save()
        {
            var file = global::Nfz.UIManager.GetFile(SelectedMessage.NrGen);
            GabinetModule.Managers.FileSaveManager.SaveXmlFile(file.FileContent, file.FileNameToSave);
        }

        private static IEnumerable<ValidationResult> Flatten(IEnumerable<ValidationObject> results)
        {
            foreach (var result in results ?? Enumerable.Empty<ValidationObject>())
            {
                if (result.InnerResults != null)
                    foreach (var inner in Flatten(result.InnerResults))
                        yield return inner;
                else if (result.Status == NfzValidationEntryStatus.ERROR || result.Status == NfzValidationEntryStatus.WARNING)
                    yield return new ValidationResult
                    {
                        LevelResult = result.Status == NfzValidationEntryStatus.ERROR ? ValidationResult.Level.Error : ValidationResult.Level.Warning,
                        Message = string.IsNullOrEmpty(result.Name) ? result.Message : result.Name + ": " + result.Message
                    };
            }
        }
    }
}
