/*
 * Describes one batch of patient notifications: SMS or not, when to send, a title, a message and
 * the target patient ids. The id list starts empty.
 */
using System;
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.OnlineServices
{
  public class PatientNotificationsPack
  {
    private bool _isSms;
    private DateTime _sendDate;
    private string _title;
    private string _message;
    private List<int> _patientIds;

    public PatientNotificationsPack()
    {
      // Creating the list here means PatientIds is never null unless a caller assigns null.
      _patientIds = new List<int>();
    }

    public bool IsSms
    {
      get { return _isSms; }
      set { _isSms = value; }
    }

    public DateTime SendDate
    {
      get { return _sendDate; }
      set { _sendDate = value; }
    }

    public string Title
    {
      get { return _title; }
      set { _title = value; }
    }

    public string Message
    {
      get { return _message; }
      set { _message = value; }
    }

    public List<int> PatientIds
    {
      get { return _patientIds; }
      set { _patientIds = value; }
    }
  }
}
