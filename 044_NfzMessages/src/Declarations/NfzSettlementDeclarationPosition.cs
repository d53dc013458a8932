/*
 * Extends the shared position base with a product unit string and a list of settlement statistics.
 * Both are plain settable properties, and the stats list stays null until a caller assigns one.
 */
using System;
using System.Collections.Generic;
using NfzMessages.Invoices;

namespace NfzMessages.Declarations
{
    public class NfzSettlementDeclarationPosition : NfzTemplatePositionBase
    {
        private String _productUnit;
        private List<NfzSettlementDeclarationStat> _stats;

        public String ProductUnit
        {
            get { return _productUnit; }
            set { _productUnit = value; }
        }

        public List<NfzSettlementDeclarationStat> Stats
        {
            get { return _stats; }
            set { _stats = value; }
        }
    }
}
