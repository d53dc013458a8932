/*
 * Pairs a value with the login of the user who set it and the date of the change; the constructor
 * is the only place the properties are set.
 */
using System;

namespace GabinetExport.EntityReaders.Base
{
    public class ExportChangingInfo<T>
    {
        public ExportChangingInfo(T value, string userLogin, DateTime changingDate)
        {
            Value = value;
            UserLogin = userLogin;
            ChangingDate = changingDate;
        }

        public string UserLogin { get; private set; }

        public DateTime ChangingDate { get; private set; }

        public T Value { get; private set; }
    }
}
