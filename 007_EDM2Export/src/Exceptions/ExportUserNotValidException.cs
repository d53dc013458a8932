/*
 * Exception that carries the UserId it was constructed with, exposed read-only through User.
 */
using System;
using EHR.Import.Api.Commons;

namespace EDM2Export.Exceptions
{
    public class ExportUserNotValidException : Exception
    {
        public ExportUserNotValidException(UserId user)
        {
            User = user;
        }

        public UserId User { get; private set; }
    }
}
