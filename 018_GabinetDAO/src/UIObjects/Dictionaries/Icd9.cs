/*
 * ICD-9 dictionary entry that can form a tree through Children, ParentCode and ParentIdx. It
 * carries include and exclude notes as lists of lines and builds small images for display. Each
 * note list can be filled whole or from a newline-separated string. The image properties draw a
 * fresh result on every read, based on those lists and on Info.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using renneMex.Icons;
using renneMex.Resources.Properties;
using GabinetDB;
using GabinetObjects.Base;
using SelteTix;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class Icd9 : BaseDictionaryData
    {

        #region private fields
        private List<Icd9> _children;
        private List<string> _decludes;
        private List<string> _includes;

        private int _orderNo;
        private string _parentCode;
        private int? _parentIDX;

        private bool _isExam;
        #endregion

        #region properties

        public string ParentCode
        {
            get { return _parentCode; }
            set { _parentCode = value; }
        }

        internal GabinetDB.icd_9 ParentSetIcd9
        {
            // Only the row's code is kept, and a null row gives an empty ParentCode rather than
            // null.
            set { _parentCode = value == null ? string.Empty : value.code; }
        }

        public int? ParentIdx
        {
            get { return _parentIDX; }
            set
            {
                // Zero is treated like no parent: both 0 and null store null, so ParentIdx never
                // holds 0.
                if (value.HasValue && value.Value != 0)
                {
                    _parentIDX = value;
                }
                else
                { _parentIDX = null; }
            }
        }

        public List<Icd9> Children
        {
            get { return _children; }
            set { _children = value; }
        }

        public List<string> Includes
        {
            get { return _includes; }
            set { _includes = value; }
        }
        public string IncludesSetter
        {
            // Splits on line feeds and drops empty pieces, so "a\n\nb" gives ["a", "b"]. A
            // carriage return before a line feed stays at the end of the preceding item.
            set { _includes = value.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList(); }
        }

        public List<string> Decludes
        {
            get { return _decludes; }
            set { _decludes = value; }
        }
        public string DecludesSetter
        {
            // Uses the same splitting as IncludesSetter, filling the decludes list.
            set { _decludes = value.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList(); }
        }

        public int OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }

        public Image IncludeImage
        {
            get
            {
                // With no includes, the getter returns the shared empty image instead of drawing
                // one.
                if (_includes == null || _includes.Count == 0) return Resources.empty;
                try
                {
                    // Draws on a 40x16 canvas: the plus icon at the left edge, and the count, such
                    // as "(3)" for three includes, starting 20 pixels in.
                    var bmp = new Bitmap(40, 16);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.DrawImage(MPIcons.add_Plus_Green, new Point(0, 0));
                        g.DrawString(string.Format("({0})", _includes.Count), new Font("Arial", 8), Brushes.DarkGray, new Point(20, 0));
                        g.Flush();
                    }
                    return bmp;
                }
                catch (Exception err) { SelteTix.SelteTix.LogError(err);
                // After logging through SelteTix.LogError, it falls back to the empty image, so
                // drawing errors never escape the getter.
                return Resources.empty;
                }
            }
        }
        public Image DecludesImage
        {
            get
            {
                if (_decludes == null || _decludes.Count == 0) return Resources.empty;
                try
                {
                    // Uses the same layout as IncludeImage, with the minus icon and the decludes
                    // count.
                    var bmp = new Bitmap(40, 16);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.DrawImage(MPIcons.minus_Green, new Point(0, 0));
                        g.DrawString(string.Format("({0})", _decludes.Count), new Font("Arial", 8), Brushes.DarkGray, new Point(20, 0));
                        g.Flush();
                    }
                    return bmp;
                }
                catch (Exception err) {
                    SelteTix.SelteTix.LogError(err);
                    return Resources.empty;
                }   
            }
        }      
        public Image InfoImage
        {
            get
            {
                // Shows the help icon only when Info has text; null or empty Info gives the empty
                // image.
                if (string.IsNullOrEmpty(Info))
                    return Resources.empty;
                return MPIcons.Help16;
            }
        }

        
        public bool IsExam
        {
            get { return _isExam; }
            set { _isExam = value; }
        }
        #endregion

        public override string ToString()
        {
            return base.Name;
        }
    }
}
