using System;

namespace MigrationTool.Systems.Model.Infrastructure.Config
{
    /// <summary>
    /// A domain property that holds a choice of the user, not a column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class TransientAttribute : Attribute
    {
    }
}
