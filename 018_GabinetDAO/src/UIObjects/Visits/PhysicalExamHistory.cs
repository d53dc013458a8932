/*
 * Holds one physical-exam row of a visit (height, weight, temperature, blood pressure, pulse,
 * text) and derives blood-pressure text and BMI from it. The static CalculateBMI parses form text
 * into a temporary instance and reuses the BMI getter. ShowReportDialog loads a patient's exam
 * history into a modal dialog grid. Its buttons raise OnCopyNotes or OnCopyParameters with the row
 * selected at click time, and Dispose releases the last dialog created.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GabinetDAO.DataManagers.VisitsDataManager;

namespace GabinetDAO.UIObjects.Visits
{
   public class PhysicalExamHistory
    {
       private int _visitPhysExamID;

       public int VisitPhysExamID
       {
           get { return _visitPhysExamID; }
           set { _visitPhysExamID = value; }
       }

       private int _visitID;

       public int VisitID
       {
           get { return _visitID; }
           set { _visitID = value; }
       }

       private DateTime _visitDate;

       public DateTime VisitDate
       {
           get { return _visitDate; }
           set { _visitDate = value; }
       }

       private byte? _height ;

       public byte? Height
       {
           get { return _height; }
           set { _height = value; }
       }

       public   string BPText
       {
           get
           {
               // A missing reading prints as 0, so BP1 120 with no BP2 gives "120 / 0 " with a
               // trailing space.
               return string.Format("{0} / {1} ", 
               _bP1.HasValue ? _bP1.Value.ToString() : "0",
               _bP2.HasValue ? _bP2.Value.ToString() : "0"); 
           }
       }

       private double? _weight ;

       public double? Weight
       {
           get { return _weight; }
           set { _weight = value; }
       }

       private double? _temp ;

       public double? Temp
       {
           get { return _temp; }
           set { _temp = value; }
       }

       private byte? _bP1 ;

       public byte? BP1
       {
           get { return _bP1; }
           set { _bP1 = value; }
       }

       private byte? _bP2 ;

       public byte? BP2
       {
           get { return _bP2; }
           set { _bP2 = value; }
       }

       private short? _pulse ;

       public short? Pulse
       {
           get { return _pulse; }
           set { _pulse = value; }
       }

       public string TextEncrypted
       {
           set { _text = ContextManager.DecryptString(value); }
       }

       private string _text ;

       public string Text
       {
           get { return _text; }
           set { _text = value; }
       }

       private byte[] _timestamp ;

       public byte[] Timestamp
       {
           get { return _timestamp; }
           set { _timestamp = value; }
       }

       public string BMI
       {
           get
           {
               // Either value missing gives an empty string.
               if (_height.HasValue == false
               || _weight.HasValue == false)
                   return string.Empty;

               float height = _height.Value;
               float weight = (float)_weight.Value;            

               // Height is squared and divided by 10000 to turn cm² into m². For example, 180 and
               // 81 give 81 / 3.24 = 25, rounded to two places and printed with the current
               // culture; height 0 returns empty instead of dividing by zero.
               if (height != 0)
                   return Math.Round(weight / ((height * height) / 10000), 2).ToString();    
            

                return string.Empty; 
           }
       }   

       /// <summary>
       /// The BMI of a height (cm) and a weight (kg) as the visit's text fields hold them (a
       /// decimal comma or point); empty when either is missing or not a number.
       /// </summary>
       public static string CalculateBMI(string height, string weight)
       {
           byte h;
           double w;
           // Height must be a whole number from 0 to 255 to fit a byte, so "170,5" fails. Weight
           // accepts a decimal comma, which is swapped for a point before invariant parsing, so
           // "170" and "72,5" give 72.5 / 2.89 ≈ 25.09.
           if (!byte.TryParse((height ?? string.Empty).Trim(), out h)
               || !double.TryParse((weight ?? string.Empty).Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out w))
               return string.Empty;
           return new PhysicalExamHistory { Height = h, Weight = w }.BMI;
       }

       public delegate void CopyNotesHandler(string note);
       public delegate void CopyParametersHandler(byte? height, double? weight, double? temp, byte? bp1, byte? bp2, short? pulse);

       /// <summary>
       /// Raised from the history window for the chosen exam: its description, or its measurements.
       /// </summary>
       public event CopyNotesHandler OnCopyNotes;
       public event CopyParametersHandler OnCopyParameters;

       private PhysicalExamHistoryDialog _reportDialog;

       /// <summary>
       /// Shows the patient's physical exams of earlier visits, the latest first; the buttons hand
       /// the chosen exam's measurements or description over to OnCopyParameters / OnCopyNotes.
       /// </summary>
       public void ShowReportDialog(int patientID)
       {
           // A null history from VisitManager counts as empty, and rows are sorted newest visit
           // first before binding.
           var history = (VisitManager.GetPhysExamHistory(patientID) ?? new List<PhysicalExamHistory>()).OrderByDescending(h => h.VisitDate).ToList();
           _reportDialog = new PhysicalExamHistoryDialog();
           var grid = _reportDialog.historyGrid;
           grid.DataSource = history;
           // Reads the grid's current row when a button is clicked, not when the dialog opens. No
           // row, or a row not bound to this type, gives null, and the handlers then do nothing.
           Func<PhysicalExamHistory> chosen = () => grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as PhysicalExamHistory;
           _reportDialog.copyNotesButton.Click += (s, e) => { var h = chosen(); if (h != null && OnCopyNotes != null) OnCopyNotes(h.Text); };
           _reportDialog.copyParametersButton.Click += (s, e) => { var h = chosen(); if (h != null && OnCopyParameters != null) OnCopyParameters(h.Height, h.Weight, h.Temp, h.BP1, h.BP2, h.Pulse); };
           // ShowDialog blocks until the dialog closes, so the copy events fire while this call is
           // still running.
           _reportDialog.ShowDialog();
       }

       public void Dispose()
       {
           // Clears the reference after disposing, so a second call finds null and does nothing.
           if (_reportDialog != null)
               _reportDialog.Dispose();
           _reportDialog = null;
       }
    }
}
