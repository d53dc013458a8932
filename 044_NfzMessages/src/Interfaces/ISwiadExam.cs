using System.Collections.Generic;
using System.Xml.Linq;
using NfzMessages.Base;
using NfzMessages.Contracts;
using NfzMessages.SwiadExams;

namespace NfzMessages.Interfaces
{
  /// <summary>
  /// Obsługa Obrazowych bad.diagnostycznych, nadzorowanych/organizowanych przez leczącego
  /// </summary>
    public interface ISwiadExam
    {
        /// <summary>
        /// Builds a MessageBase from the exam message and its contract; ValidateMessage then checks
        /// such a message.
        /// </summary>
        MessageBase GenerateXmlMessage(IIcd9ExamMessage message, NfzContractInDB contract);
        /// <summary>
        /// Returns ValidationObject entries, the same type IValidateMessage.Validate yields.
        /// </summary>
        IEnumerable<ValidationObject> ValidateMessage(MessageBase message);
        /// <summary>
        /// Zapisanie SWiAD
        /// </summary>
        /// <param name="_msg">Komunikat do zapisania</param>
        /// <param name="contract">Jego kontrakt</param>
        Icd9ExamMessageModel SaveExamMessage(MessageBase _msg, NfzContractInDB contract);
        
        /// <summary>
        /// Odczyt komunikatu potweirdzającego wczytanie pliku
        /// </summary>
        /// <param name="xElement">Lokacja pliku</param>
        /// <param name="contract">Kontrakt przesyłany</param>
        void ReadConfirmMessage(XElement xElement, NfzContractInDB contract);
        /// <summary>
        /// Odczyt komunikatu z ewentualnymi wadami
        /// </summary>
        /// <param name="_msg">Komunikat z wadami zescalanymi do modelu</param>
        /// <returns>Problemy z ewentualnymi ID pacjentów</returns>
        IEnumerable<ExamSetConfirmModel> ReadErrors(Icd9ExamMessageModel _msg);
        /// <summary>
        /// Generuje wiadomość na podstawie informacji
        /// z poprzedniej wiadomości i aktywnych badań
        /// </summary>
        MessageBase GenerateNextVersionXmlMessage(Icd9ExamMessageModel _msg, NfzContractInDB _contract, Icd9ExamMessageModel _previousMessage);
    }
}
