using System;

namespace MigrationTool.Systems.Model.Infrastructure
{
    /// <summary>
    /// Precondition checks of the migration steps.
    /// </summary>
    public static class Check
    {
        public static void Require(bool assertion, string message)
        {
            if (!assertion)
            {
                throw new InvalidOperationException(message);
            }
        }
    }
}
