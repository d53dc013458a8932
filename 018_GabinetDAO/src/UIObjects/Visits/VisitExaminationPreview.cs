/*
 * Groups a visit's examinations for preview: the names of deputed lab and imaging exams as plain
 * strings, and the accepted ones as ImgExamPreview and LabExamPreview objects. The nested classes
 * copy their values from database entities through the internal ExamSetter properties. These run
 * the text columns through ContextManager.DecryptString and, for imaging exams, load the related
 * file records on demand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using GabinetDB;

namespace GabinetDAO.UIObjects.Visits
{
    public class VisitExaminationPreview
    {

        private List<ImgExamPreview> _acceptedImgExams;
        private List<LabExamPreview> _acceptedLabExams;
        private List<string> _deputedImgExams;
        private List<string> _deputedLabExams;

        public List<string> DeputedLabExams
        {
            get { return _deputedLabExams; }
            set { _deputedLabExams = value; }
        }

        public List<string> DeputedImgExams
        {
            get { return _deputedImgExams; }
            set { _deputedImgExams = value; }
        }

        public List<ImgExamPreview> AcceptedImgExams
        {
            get { return _acceptedImgExams; }
            set { _acceptedImgExams = value; }
        }

        public List<LabExamPreview> AcceptedLabExams
        {
            get { return _acceptedLabExams; }
            set { _acceptedLabExams = value; }
        }

        public class ImgExamPreview
        {
            private string _description;
            private DateTime? _examDate;
            private List<string> _fileNames;
            private string _name;
            private long _visitImgExamination;

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            public string Description
            {
                get { return _description; }
                set { _description = value; }
            }

            public List<string> FileNames
            {
                get { return _fileNames; }
                set { _fileNames = value; }
            }

            public DateTime? ExamDate 
            {
                get { return _examDate; }
                set { _examDate = value; }
            }

            /// <summary>
            /// Loads the file collection only when it is not loaded yet, then builds a fresh list
            /// of names from active entries, so setting the same exam twice does not duplicate
            /// names.
            /// </summary>
            internal visit_img_examination ExamSetter
            {
                set
                {
                    this._name = ContextManager.DecryptString(value.name);
                    this._description = ContextManager.DecryptString(value.description);
                    _examDate = value.examination_date;

                    if (!value.visit_img_examination_file.IsLoaded)
                        value.visit_img_examination_file.Load();

                    this._fileNames = new List<string>();

                    foreach (var f in value.visit_img_examination_file.Where(v => v.active == true))
                    {
                        // Entity Framework does not allow Load on an entity in the Added state, so
                        // for newly added rows the file reference must already be present for
                        // f.file.name to be read.
                        if(f.EntityState != EntityState.Added)
                            if (!f.fileReference.IsLoaded) f.fileReference.Load();
                        this._fileNames.Add(ContextManager.DecryptString(f.file.name));
                                   
                    }

                }
            }

            internal long VisitImgExaminationID
            {
                get { return _visitImgExamination; }
                set { _visitImgExamination = value; }
            }
        }

        public class LabExamPreview
        {
            private string _name;
            private string _norm;
            private string _unit;
            private string _value;

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            public string Unit
            {
                get { return _unit; }
                set { _unit = value; }
            }

            public string Value
            {
                get { return _value; }
                set { _value = value; }
            }

            public string Norm
            {
                get { return _norm; }
                set { _norm = value; }
            }

            /// <summary>
            /// The value is converted with ToString, so its text follows the current culture's
            /// number format.
            /// </summary>
            internal visit_lab_examination ExamSetter
            {
                set
                {
                    _unit = ContextManager.DecryptString(value.unit);
                    _value = value.value.ToString();
                    _norm = getNorm(value.norm_min,value.norm_max);
                    _name = ContextManager.DecryptString(value.name);
                }
            }

            /// <summary>
            /// -1 marks a missing bound: (-1, -1) gives "", (2, 5) gives "2 - 5", (2, -1) gives "
            /// &gt; 2" and (-1, 5) gives " &lt; 5", the last two with a leading space.
            /// </summary>
            internal string getNorm(decimal min, decimal max)
            {
                if (min == new decimal(-1) && max == new decimal(-1))
                    return string.Empty;
                else if (min != new decimal(-1) && max != new decimal(-1))
                    return string.Format("{0} - {1}", min, max);
                else if (max == new decimal(-1))
                    return string.Format(" > {0}", min);
                else
                    return string.Format(" < {0}", max);
            }
        }
    }
}
