/*
 * Contracts for exam data: single exams, versioned exam sets with a status and an optional
 * confirming message id, and monthly exam messages that extend IMessage with Year and Month.
 */
using System;
using NfzMessages.Base;
using NfzMessages.Contracts;

namespace NfzMessages.SwiadExams
{
    public interface IExam
    {
        int ExamId { get; set; }
        int PatientId { get; set; }
        DateTime ExamDate { get; set; }
        string ExamCode { get; set; }
        int Count { get; set; }
    }

    public interface IExamSet
    {
        int Id { get; set; }
        int PatientId { get; set; }
        int Version { get; set; }
        bool IsActive { get; set; }
        MessageStatus Status { get; set; }
        int? ConfirmMessageId { get; set; }
    }

    public interface IIcd9ExamMessage : IMessage
    {
        int Month { get; set; }
        int Year { get; set; }
    }

    /// <summary>
    /// NotConfirmed is -1, so default(MessageStatus), as in a newly created set, is NotValidated.
    /// </summary>
    public enum MessageStatus
    {
        NotConfirmed = -1,
        NotValidated = 0,
        Accepted = 1,
        Deleted = 2,
        Problem = 3
    }
}
