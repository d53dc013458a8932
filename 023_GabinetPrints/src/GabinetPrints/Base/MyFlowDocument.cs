/*
 * Pairs a WPF FlowDocument with a flag saying whether a page break should come before it. Both
 * values are mutable properties, and the one-argument constructor leaves the flag false.
 */
using System.Windows.Documents;

namespace GabinetPrints.Base {
    public class MyFlowDocument {
        private bool _pageBreakBefore;
        private FlowDocument _flowDocument;

        public MyFlowDocument(FlowDocument doc) {
            _flowDocument = doc;
            _pageBreakBefore = false;
        }

        public MyFlowDocument(FlowDocument doc, bool pageBreakBefore) {
            _flowDocument = doc;
            _pageBreakBefore = pageBreakBefore;
        }

        public FlowDocument FlowDocument { get { return _flowDocument; } set { _flowDocument = value; } }
        public bool PageBreakBefore { get { return _pageBreakBefore; } set { _pageBreakBefore = value; } }
    }
}
