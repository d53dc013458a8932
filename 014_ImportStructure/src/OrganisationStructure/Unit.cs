/*
 * Middle level of an institute's tree, with its own Key and Regon. It holds the Cells beneath it
 * and an optional activity start date.
 */
using System;
using System.Collections.Generic;
using Import.Structure.Base;

namespace Import.Structure.OrganisationStructure
{
    public abstract class Unit : IMedicalStructureItem
    {
        public abstract string Name { get; }
        public abstract string ShortName { get; }
        /// <summary>
        /// Numeric key, the only identifier a Cell lacks.
        /// </summary>
        public abstract int Key { get; }
        public abstract string Regon { get; }
        public abstract string ResCode5 { get; }
        public abstract ContactData ContactData { get; }
        public abstract Address Address { get; }
        public abstract Address CorrespondenceAddress { get; }
        public abstract IEnumerable<Cell> Cells { get; }
        public abstract DateTime? ActivityBeginDate { get; }
    }
}
