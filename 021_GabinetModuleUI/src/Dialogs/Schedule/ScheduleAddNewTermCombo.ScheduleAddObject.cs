using AlneLin.Data;
using GabinetDAO;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Dictionaries;
using renneMex.Controls;

namespace GabinetModule.UI.Dialogs.Schedule
{
  /// <summary>
  /// Okno dodania terminu kombinowanego
  /// </summary>
  public partial class ScheduleAddNewTermCombo : UIBaseDialog
  {
    #region class ScheduleAddObject

    /// <summary>
    /// Obiket pomagajacy w dodaniu terminu
    /// do kalendarza przy dodawaniu nowego terminu
    /// </summary>
    public class ScheduleAddObject
    {
      /// <summary>
      /// pomocniczy obiekt przechowujący dane o komórce
      /// </summary>
      public class StaffCellData
      {
        /// <summary>
        /// CellId is an int while Id is a long; they are separate values and neither is derived
        /// from the other.
        /// </summary>
        private int _cellId;
        /// <summary>
        /// id komorki
        /// </summary>
        public int CellId
        {
          get { return _cellId; }
          set { _cellId = value; }
        }

        private string _cellName;
        /// <summary>
        /// nazwa komórki
        /// </summary>
        public string CellName
        {
          get { return _cellName; }
          set { _cellName = value; }
        }

        private string _doctorName;
        /// <summary>
        /// imię i nazwisko lekarza
        /// </summary>
        public string DoctorName
        {
          get { return _doctorName; }
          set { _doctorName = value; }
        }

        private long _id;
        /// <summary>
        /// identyfikator komórki (grafika)
        /// </summary>
        public long Id
        {
          get { return _id; }
          set { _id = value; }
        }
      }

      /// <summary>
      /// Component data edytowania pacjenta
      /// </summary>
      private PatientToEdit _patient;
      /// <summary>
      /// Id patienta przypisane do
      /// terminu, którego dotyczy ten obiekt
      /// </summary>
      private int _patientId;
      /// <summary>
      /// komórka przypisana do terminu, którego dotyczy ten obiekt
      /// </summary>
      private StaffCellData _staffCell;
      /// <summary>
      /// Kept apart from StaffCell.Id and CellId; nothing in this class keeps the three in step, so
      /// callers must set the one they read.
      /// </summary>
      private long _staffCellId;
      /// <summary>
      /// Stays null until assigned; neither constructor creates the list, so readers must check for
      /// null before adding referrals.
      /// </summary>
      private AdvancedList<ReferralVisit> _newRefferals;
      /// <summary>
      /// Nowe skierowania wprowadzone w trakcie dodawania terminu
      /// </summary>
      public AdvancedList<ReferralVisit> NewRefferals
      {
        get { return _newRefferals; }
        set { _newRefferals = value; }
      }
      /// <summary>
      /// Id skierowania powiązanego z terminem
      /// </summary>
      private int _refferalId = -1;
      /// <summary>
      /// term, którego dotyczy ten obiekt
      /// </summary>
      private Term _term;
      /// <summary>
      /// Left unset by both constructors, so it holds the type's default until assigned.
      /// </summary>
      private VisitMedicalCategory _medicalCategory;
      /// <summary>
      /// konstruktyor standardowy
      /// </summary>
      /// <param name="patientId">Id pacjenta (po zarejestrowaniu)</param>
      /// <param name="staffCellId">id komórki</param>
      /// <param name="term">Okres przypisany do komórki</param>
      public ScheduleAddObject(
        int patientId,
        int staffCellId,
        Term term
      )
      {
        // Both ids start at zero when the parameterless constructor is used; only this constructor
        // sets the patient, cell and term together.
        this._patientId = patientId;
        // The int staffCellId widens to the long field, so any int value is kept exactly.
        this._staffCellId = staffCellId;
        this._term = term;
      }
      /// <summary>
      /// Konstruktor domyślny
      /// </summary>
      public ScheduleAddObject()
      { }

      /// <summary>
      /// Id skierowania powiazanego z dodanym terminem
      /// </summary>
      public int RefferalId
      {
        // Starts at -1, so -1 means no referral is linked; a real referral id must not be -1.
        get { return this._refferalId; }
        set { this._refferalId = value; }
      }
      /// <summary>
      /// Dane do edycji pacjenta
      /// </summary>
      public PatientToEdit Patient
      {
        // Separate from PatientId; setting one does not update the other.
        get { return this._patient; }
        set { this._patient = value; }
      }
      /// <summary>
      /// Id pacjenta
      /// </summary>
      public int PatientId
      {
        // Zero after the parameterless constructor; a caller cannot tell it from a real id of
        // zero.
        get { return this._patientId; }
        set { this._patientId = value; }
      }

      /// <summary>
      /// Obiekt, który dostarczył informacji gabinetowych
      /// na temat komórki
      /// </summary>
      public StaffCellData StaffCell
      {
        get { return this._staffCell; }
        set { this._staffCell = value; }
      }
      /// <summary>
      /// Kategoria medyczna wizyty
      /// </summary>
      public VisitMedicalCategory MedicalCategory
      {
        get { return this._medicalCategory; }
        set { this._medicalCategory = value; }
      }
      /// <summary>
      /// Id komórki
      /// </summary>
      public long StaffCellId
      {
        get { return this._staffCellId; }
        set { this._staffCellId = value; }
      }

      /// <summary>
      /// Okres przypisany do komórki
      /// </summary>
      public Term Term
      {
        // May be null when built with the parameterless constructor.
        get { return this._term; }
        set { this._term = value; }
      }
    }
    #endregion


  }
}
