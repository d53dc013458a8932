using System;
using System.Collections.Generic;
using AlneLin.Data;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.PatientDataManagers;
using renneMex.Resources.Properties;

namespace GabinetDAO.UIObjects
{
    /// <summary>
    /// One hospital stay of a patient. Its file list is loaded on first access, not when the object
    /// is built.
    /// </summary>
    public class PatientHospitalisation
    {
        #region Pola prywatne

        private DateTime _endDate;
        AddRemoveList<PatientDocument> _filesList = null;
        private int _hospitalizationID;
        private bool _isChanged;
        private bool _isFileChanged;
        private bool _isSpa;
        private string _path;
        private int _patientID;
        private string _recognition;
        private DateTime _startDate;
        private string _ward;

        #endregion

        #region Propertisy

        /// <summary>
        /// Zwraca zdjęcie ikonki, jeżeli hospitalizacja zakwalifikowana w spa
        /// </summary>
        public System.Drawing.Bitmap IsSpaImage
        {
            get
            {
                // Returns a blank image instead of null, so a grid column always has a bitmap to
                // draw.
                if (!_isSpa)
                    return Resources.empty;

                return Resources.check;
            }
        }

        /// <summary>
        /// Pobiera informacje czy hospitalizacja zakwalifikowana w spa
        /// </summary>
        public bool IsSpa
        {
            get { return _isSpa; }
            set { _isSpa = value; }
        }

        /// <summary>
        /// Zwraca listę plików
        /// </summary>
        public AddRemoveList<PatientDocument> FilesList
        {
            get
            {
                // Reading this property can hit the database through loadFiles and can throw if
                // the files cannot be fetched.
                if (_filesList == null)
                    loadFiles();
                return _filesList;
            }
            set { _filesList = value; }
        }
        /// <summary>
        /// Zwraca ilość plików w hospitalizacji
        /// </summary>
        public int FilesCount
        {
            // Reading the count also triggers the lazy file load.
            get { return FilesList.CurrentList.Count; }
        }
        /// <summary>
        /// Informuje czy lista plików zmieniona
        /// </summary>
        public bool IsFileChanged
        {
            // Reads the field directly without the lazy load; a list not yet loaded or assigned
            // has no changes.
            get { return _filesList != null && _filesList.IsListChanged; }
        }

        /// <summary>
        /// Pobiera nazwę oddziału
        /// </summary>
        public string Ward
        {
            get { return _ward; }
            set { _ward = value; }
        }

        /// <summary>
        /// Set tylko - odszyfrowuje podany tekst szyfrowany i przypisuje do pola _ward
        /// </summary>
        public string WardEncrypt
        {
            set
            {
                _ward = GabinetDAO.ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Pobiera informacje o rozpoznaniu.
        /// </summary>
        public string Recognition
        {
            get { return _recognition; }
            set { _recognition = value; }
        }

        /// <summary>
        /// Set tylko - odszyfrowuje podany tekst szyfrowany i przypisuje do pola _recognition
        /// </summary>
        public string RecognitionEncrypt
        {
            set
            {
                _recognition = GabinetDAO.ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Pobiera datę rozpoczecia
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        /// <summary>
        /// Pobiera datę zakończenia
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        /// <summary>
        /// Pobiera ID pacjenta
        /// </summary>
        public int PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }
        /// <summary>
        /// Pobiera ID hospitalizacji.
        /// </summary>
        public int HospitalizationID
        {
            get { return _hospitalizationID; }
            set { _hospitalizationID = value; }
        }
        /// <summary>
        /// Sprawdza czy hospitalizacja zmieniona lub zmodyfikowano listę plików.
        /// </summary>
        /// <returns>PRAWDA - jeżeli dane lub lista zostały zmodyfikowane</returns>
        public bool IsChanged
        {
            get
            {
                // Goes through FilesList, so checking for changes may load the files from the
                // database.
                return _isChanged || this.FilesList.IsListChanged;
            }
            set
            {
                _isChanged = value;
            }
        }
        
        public PatientHospitalisation()
        {
            
        }

        #endregion

        #region Metody

        /// <summary>
        /// Załadowuje pliki
        /// </summary>
        private void loadFiles()
        {
            List<PatientDocument> pFiles = HospitalizationManager.GetFiles(this.HospitalizationID);
            // A null result from the manager is treated as a failure and raised, so FilesList is
            // never left null by this path.
            if (pFiles == null)
                throw new Exception("Nie udało się pobrać listy plików");
            this.FilesList = new AddRemoveList<PatientDocument>(pFiles);
        }

        #endregion
    }
}
