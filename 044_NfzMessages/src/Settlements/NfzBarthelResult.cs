/*
 * Keeps the answers to a ten-question scale, scores them and stores them as a small XML string.
 * Each question number maps to an AnswerItem, and Value sums the points for each answer.
 * StringData reads or writes the answers in the XML form, so loading a stored string and then
 * reading Value gives the score.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace NfzMessages.Settlements
{
    public class NfzBarthelResult
    {
        public enum AnswerItem
        {
            Unknown = 0,
            Answer1 = 1,
            Answer2 = 2,
            Answer3 = 3,
            Answer4 = 4
        }

        /// <summary>
        /// Every key from 1 to 10 starts as Unknown, which scores 0, so a blank result has Value 0.
        /// </summary>
        private Dictionary<int, AnswerItem> _answers = new Dictionary<int, AnswerItem>()
        {
            {1, AnswerItem.Unknown},
            {2, AnswerItem.Unknown},
            {3, AnswerItem.Unknown},
            {4, AnswerItem.Unknown},
            {5, AnswerItem.Unknown},
            {6, AnswerItem.Unknown},
            {7, AnswerItem.Unknown},
            {8, AnswerItem.Unknown},
            {9, AnswerItem.Unknown},
            {10, AnswerItem.Unknown}
        };

        public Dictionary<int, AnswerItem> Answers
        {
            get { return _answers; }
            set { _answers = value; }
        }
        public decimal Value
        {
            // Adds up GetResult over all answers. Three Answer4 and two Answer2 with the rest
            // Unknown give 45 + 10 = 55; ten Answer4 give the maximum of 150.
            get { return _answers.Sum(i => GetResult(i.Value)); }
        }
        public string StringData
        {
            get { return getString(); }
            set { setString(value); }
        }

        /// <summary>
        /// Null or empty input leaves the answers as they are. Each Q element overwrites its
        /// question's entry, and questions missing from the XML keep their current answer. A
        /// question number outside 1 to 10 adds a new key that Value then also counts. Missing
        /// attributes or non-numeric text throw.
        /// </summary>
        private void setString(string value)
        {
            if (string.IsNullOrEmpty(value))
                return;
            XElement barthel = XElement.Parse(value);
            foreach (var q in barthel.Elements("Q"))
                _answers[Int32.Parse(q.Attribute("QN").Value)] = (AnswerItem)Int32.Parse(q.Attribute("A").Value);
        }

        /// <summary>
        /// Writes a B element with one Q child per dictionary entry: QN holds the question number
        /// and A the answer as an integer, so setString can read the result back.
        /// </summary>
        private string getString()
        {
            XElement barthel = new XElement("B");
            foreach (var a in _answers)
                barthel.Add(new XElement("Q", new XAttribute("QN", a.Key), new XAttribute("A", (int)a.Value)));
            return barthel.ToString();
        }

        /// <summary>
        /// Unknown and Answer1 both score 0, and each later answer adds 5: Answer2 scores 5,
        /// Answer3 10 and Answer4 15. A value cast from an integer outside the enum reaches the
        /// default branch and throws.
        /// </summary>
        private int GetResult(AnswerItem item)
        {
            switch (item)
            {
                case AnswerItem.Unknown:
                case AnswerItem.Answer1:
                    return 0;
                case AnswerItem.Answer2:
                    return 5;
                case AnswerItem.Answer3:
                    return 10;
                case AnswerItem.Answer4:
                    return 15;
                default:
                    throw new ArgumentOutOfRangeException("item");
            }
        }
    }
}
