/*
 * Plain auto-property models for the exam interfaces; Icd9ExamMessageModel carries a contract, a
 * period, generation data and its exam sets, and ExamSetConfirmModel pairs reported problems with
 * a patient.
 */
using System;
using System.Collections.Generic;
using NfzMessages.Base;

namespace NfzMessages.SwiadExams
{
    /// <summary>
    /// Beyond IExam, adds its own Id plus the owning set's id, version and an active flag.
    /// </summary>
    public class ExamModel : IExam
    {
        public int ExamId { get; set; }
        public int Id { get; set; }
        public int PatientId { get; set; }
        public DateTime ExamDate { get; set; }
        public string ExamCode { get; set; }
        public int Count { get; set; }
        public int SetId { get; set; }
        public int SetVersion { get; set; }
        public bool Active { get; set; }
    }

    public class ExamSetConfirmModel 
    {
        public List<INfzProblem> Problems { get; set; }
        public IPatientBase Patient { get; set; }
    }

    public class ExamSetModel : IExamSet
    {
        public int Id { get; set; }
        public int PatientId { get; set; }
        public int Version { get; set; }
        public bool IsActive { get; set; }
        public MessageStatus Status { get; set; }
        /// <summary>
        /// Unlike the nullable ConfirmMessageId, MessageId is a plain int and reads 0 when unset.
        /// </summary>
        public int MessageId { get; set; }
        public int? ConfirmMessageId { get; set; }

    }

    public class Icd9ExamMessageModel : IIcd9ExamMessage
    {

        public Contracts.NfzContractInDB Contract
        {
            get;
            set;
        }

        #region IIcd9ExamMessage Members

        public int Year
        {
            get;
            set;
        }

        public int Month
        {
            get;
            set;
        }

        #endregion


        public int NrGen
        {
            get;
            set;
        }

        public DateTime GenDate
        {
            get;
            set;
        }

        /// <summary>
        /// Not initialized here, so ExamSet is null until a caller assigns a list.
        /// </summary>
        public List<IExamSet> ExamSet
        {
            get;
            set;
        }
    }
}
