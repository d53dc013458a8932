/*
 * A voice recording held for a visit, with its audio bytes, format flag, transcribed text and who
 * added it and when. The audio is loaded lazily: reading Bytes calls
 * VisitsDataManager.VoiceMessagesManager.LoadContent when nothing is held yet and the message
 * already has a positive VoiceMessageId. The rest are plain stored values or display helpers
 * derived from them, and nothing here sets Changed.
 */
using System;

namespace GabinetDAO.UIObjects.Patients.Documents
{
  public class VoiceMessage
  {
    private int _voiceMessageID;
    private int _visitVoiceMessageID;
    private string _name;
    private byte[] _bytes;
    private string _addedBy;
    private DateTime _addedDate;

    /// <summary>
    /// New messages default to WAV; FileExtension turns this flag into "wav" or "mp3", without a
    /// leading dot.
    /// </summary>
    private bool _isWave = true;

    /// <summary>
    /// Text starts as an empty string rather than null.
    /// </summary>
    private string _text = string.Empty;

    private bool _isTextTranslated;

    /// <summary>
    /// No setter in this class touches this flag; it changes only when a caller assigns Changed.
    /// </summary>
    private bool _changed;

    //------------------------------------------------------------------------------------
    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }

    //------------------------------------------------------------------------------------
    public byte[] Bytes
    {
      get
      {
        // An unsaved message (ID 0 or less) with no bytes returns null instead of querying; if
        // LoadContent leaves _bytes null, every later read calls it again.
        if ((_bytes == null)
          && (_voiceMessageID > 0))
        {          
          DataManagers.VisitsDataManager.VoiceMessagesManager.LoadContent(this);
        }

        return _bytes;
      }

      set { _bytes = value; }
    }

    //------------------------------------------------------------------------------------
    public string AddedBy
    {
      get { return _addedBy; }
      set { _addedBy = value; }
    }

    //------------------------------------------------------------------------------------
    public DateTime AddedDate
    {
      get { return _addedDate; }
      set { _addedDate = value; }
    }

    //------------------------------------------------------------------------------------
    public string AddedDateText
    {
      get
      {
        // Formatted with the current culture's short date pattern; an unassigned AddedDate gives
        // the date of DateTime.MinValue.
        return _addedDate.ToShortDateString();
      }
    }

    //------------------------------------------------------------------------------------
    public bool IsWave
    {
      get { return _isWave; }
      set { _isWave = value; }
    }

    //------------------------------------------------------------------------------------
    public string TagText
    {
      // Wraps Name in four angle brackets on each side, e.g. Name "msg1" gives "<<<<msg1>>>>", and
      // a null Name gives "<<<<>>>>".
      get { return String.Format("<<<<{0}>>>>", Name); }
    }

    //------------------------------------------------------------------------------------
    public string Text
    {
      get { return _text; }
      set { _text = value; }
    }

    //------------------------------------------------------------------------------------
    public string FileExtension
    {
      get
      {
        return _isWave ? "wav" : "mp3";
      }
    }

    //------------------------------------------------------------------------------------
    public int VoiceMessageId
    {
      get { return _voiceMessageID; }
      set { _voiceMessageID = value; }
    }

    //------------------------------------------------------------------------------------
    public int VisitVoiceMessageId
    {
      get { return _visitVoiceMessageID; }
      set { _visitVoiceMessageID = value; }
    }

    //------------------------------------------------------------------------------------
    public System.Drawing.Image IsTextTranslatedImage
    {
      get
      {
        // Picks the check resource image when the text is translated and the empty resource image
        // otherwise.
        return _isTextTranslated
          ? renneMex.Resources.Properties.Resources.check
          : renneMex.Resources.Properties.Resources.empty;
      }
    }

    //------------------------------------------------------------------------------------
    public bool IsTextTranslated
    {
      get { return _isTextTranslated; }
      set { _isTextTranslated = value; }
    }

    //------------------------------------------------------------------------------------
    public bool Changed
    {
      get { return _changed; }
      set { _changed = value; }
    }
  }
}
