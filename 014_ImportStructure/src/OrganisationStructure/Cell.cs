/*
 * Lowest structure item, reached through the Cells list of a Unit or of a MedicalPractise. It
 * carries contact data, two addresses, an optional start date and four ResCode strings.
 */
using System;
using Import.Structure.Base;

namespace Import.Structure.OrganisationStructure
{
    public abstract class Cell : IMedicalStructureItem
    {
        public abstract string Name { get; }
        public abstract string ShortName { get; }
        /// <summary>
        /// Nullable, so a missing start date is null rather than DateTime.MinValue.
        /// </summary>
        public abstract DateTime? ActivityBeginDate { get; }        
        public abstract ContactData ContactData { get; }
        public abstract Address Address { get; }
        public abstract Address CorrespondenceAddress { get; }

        public abstract string ResCode7 { get; }
        public abstract string ResCode8 { get; }
        public abstract string ResCode9 { get; }

        public abstract string ResCode10 { get; }
        
        
    }
}
