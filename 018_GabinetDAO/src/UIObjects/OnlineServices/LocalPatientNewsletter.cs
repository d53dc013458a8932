/*
 * Links a patient's e-mail address to a newsletter. It also keeps who added the link and from
 * which cell, when it was added, whether it is active, and its synchronization status.
 * AddedOnString picks the text shown for the link from these values, and Name falls back to empty
 * when no newsletter is attached.
 */
using System;

namespace GabinetDAO.UIObjects.OnlineServices
{
  /// <summary>
  /// Newsletter synchronizowany z pacjentem
  /// </summary>
  public class LocalPatientNewsletter
  {
    private int _id;
    private Newsletter _newsletter;
    private DateTime _addedOn;
    private string _patientEmail;
    private string _staffName;
    /// <summary>
    /// StaffCellId is a long, unlike the int ids used elsewhere in this class.
    /// </summary>
    private long _staffCellId;
    private bool _active;
    private DataManagers.OnlineServicesManagers.NewslettersManager.NewsletterSynchronizationStatus
              _synchronizationStatus;

    public int Id
    {
      get { return _id; }
      set { _id = value; }
    }

    public Newsletter Newsletter
    {
      get { return _newsletter; }
      set { _newsletter = value; }
    }

    public DateTime AddedOn
    {
      get { return _addedOn; }
      set { _addedOn = value; }
    }

    public string PatientEmail
    {
      get { return _patientEmail; }
      set { _patientEmail = value; }
    }

    public string StaffName
    {
      get { return _staffName; }
      set { _staffName = value; }
    }

    public long StaffCellId
    {
      get { return _staffCellId; }
      set { _staffCellId = value; }
    }

    public bool Active
    {
      get { return _active; }
      set { _active = value; }
    }

    public string Name
    {
      get
      {
        // With no newsletter attached, the name is empty.
        if (_newsletter != null)
        {
          return _newsletter.Name;
        }
        else
        {
          return string.Empty;
        }
      }
    }

    public string AddedOnString
    {
      get
      {
        // The text needs a set date and an active link. Status Sent gives "zapisany od:" with the
        // date, for example 05.03.2020. WaitingForSend gives a fixed waiting message, and any
        // other status, an inactive link or a MinValue date gives an empty string.
        if (AddedOn != DateTime.MinValue && Active && SynchronizationStatus == DataManagers.OnlineServicesManagers.NewslettersManager.NewsletterSynchronizationStatus.Sent)
        {
          return string.Format("zapisany od: {0}", AddedOn.ToString("dd.MM.yyyy"));
        }
        else if (AddedOn != DateTime.MinValue && Active && SynchronizationStatus == DataManagers.OnlineServicesManagers.NewslettersManager.NewsletterSynchronizationStatus.WaitingForSend)
        {
          return "pacjent oczekuje na zapisanie";
        }

        return string.Empty;
      }
    }

    public DataManagers.OnlineServicesManagers.NewslettersManager.NewsletterSynchronizationStatus
              SynchronizationStatus
    {
      get
      {
        return _synchronizationStatus;
      }
      set
      {
        _synchronizationStatus = value;
      }
    }
  }
}
