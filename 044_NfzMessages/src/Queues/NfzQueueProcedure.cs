/*
 * Describes a procedure a queue serves by id, code and name; CodeName gives a "code - name" label
 * such as "A1 - Name".
 */
namespace NfzMessages.Queues
{
    using System;

    public class NfzQueueProcedure : IEquatable<NfzQueueProcedure>
    {

        private int _id;
        private string _code;
        private string _name;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string CodeName
        {
            get
            {
                return string.Format("{0} - {1}", _code, _name);
            }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Two procedures are equal when their Id values match. Code and Name play no part, so two
        /// objects with the same id but different text compare equal.
        /// </summary>
        public bool Equals(NfzQueueProcedure other)
        {
            return _id.Equals(other.Id);
        }
    }
}
