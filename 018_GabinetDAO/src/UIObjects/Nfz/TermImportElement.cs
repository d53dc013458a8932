/*
 * Carries one imported term as plain get/set values: a commentary, a visit kind code, the term
 * date and its start and end hours, and the PESELs of the staff member, the person who added the
 * term and the patient. It also holds the queue's medical code, the dates the patient was added to
 * and cancelled from the queue, and the cancellation reason code. The class has no logic and no
 * checks.
 */
using System;

namespace GabinetDAO.UIObjects.Nfz {
  public class TermImportElement {
    private string _termCommentary;
    private string _visitKindCode;
    private DateTime _termStart;
    private string _staffPesel;
    private string _addedByPesel;
    /// <summary>
    /// StartHour and EndHour are TimeSpans kept apart from TermStart. Nothing here checks that the
    /// end comes after the start.
    /// </summary>
    private TimeSpan _startHour;
    private TimeSpan _endHour;
    private string _patientPesel;
    private string _queueMedicalCode;
    private DateTime _queueAddedDate;
    private DateTime _queueCancelDate;
    private string _queueCancelReasonCode;
    /// <summary>
    /// Starts false; DateTime fields start as DateTime.MinValue and TimeSpans as zero.
    /// </summary>
    private bool _termComplete = false;

    public string TermCommentary {
      get { return _termCommentary; }
      set { _termCommentary = value; }
    }

    public string VisitKindCode {
      get { return _visitKindCode; }
      set { _visitKindCode = value; }
    }

    public string AddedByPesel {
      get { return _addedByPesel; }
      set { _addedByPesel = value; }
    }

    /// <summary>
    /// DoctorPesel is stored in _staffPesel.
    /// </summary>
    public string DoctorPesel {
      get { return _staffPesel; }
      set { _staffPesel = value; }
    }

    public DateTime TermStart {
      get { return _termStart; }
      set { _termStart = value; }
    }

    public TimeSpan StartHour {
      get { return _startHour; }
      set { _startHour = value; }
    }

    public TimeSpan EndHour {
      get { return _endHour; }
      set { _endHour = value; }
    }

    public string PatientPesel {
      get { return _patientPesel; }
      set { _patientPesel = value; }
    }

    public string QueueMedicalCode {
      get { return _queueMedicalCode; }
      set { _queueMedicalCode = value; }
    }

    public DateTime QueueAddedDate {
      get { return _queueAddedDate; }
      set { _queueAddedDate = value; }
    }

    public DateTime QueueCancelDate {
      get { return _queueCancelDate; }
      set { _queueCancelDate = value; }
    }

    public string QueueCancelReasonCode {
      get { return _queueCancelReasonCode; }
      set { _queueCancelReasonCode = value; }
    }

    public bool TermComplete {
      get { return _termComplete; }
      set { _termComplete = value; }
    }
  }
}
