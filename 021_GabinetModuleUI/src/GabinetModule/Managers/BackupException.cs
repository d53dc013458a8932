/*
 * Exception type that carries only a message for backup failures.
 */
using System;

namespace GabinetModule.Managers
{
    public class BackupException : Exception
    {
        public BackupException(string message)
            : base(message)
        {
        }
    }
}
