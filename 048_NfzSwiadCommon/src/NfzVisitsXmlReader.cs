/*
 * Parses a settlement confirmation XML reply into an NfzSettlementConfirmResult. It walks from the
 * root to each confirmed set, then through getVisit to that set's visits, then through getPosition
 * to each visit's positions. Problem elements at every level become NfzMessageError objects
 * through NfzMessageReader.getError. Each attribute is looked up in the MZ namespace, the NFZ
 * namespace or with no namespace, exactly as written at its call, so a name must match in both
 * name and namespace. Any exception during parsing is logged and turned into a null result.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using AlneLin.Xml;
using NfzMessages;
using SelteTix;
using NfzMessages.Settlements;
using NfzMessages.Messages;

namespace NfzSwiad_Common
{
    public class NfzVisitsXmlReader
    {
        /// <summary>
        /// Returns a result whose Sets list is always created, so callers can iterate it even when
        /// the reply only carries an error. It returns null only when parsing throws.
        /// </summary>
        public static NfzSettlementConfirmResult ReadSettlementsConfirmation(XElement el)
        {
            try
            {
                var result = new NfzSettlementConfirmResult();
                result.Sets = new List<NfzConfirmSet>();

                // A problem element directly under the root replaces the payload. In that case
                // only Error is filled and Sets stays empty.
                if (el.Element(NfzMessages.NfzMessagesManager.MZ_NAMESPACE + "problem") != null)
                {
                    result.Error = NfzMessageReader.getError(el.Element(NfzMessages.NfzMessagesManager.MZ_NAMESPACE + "problem"));
                }
                else
                {
                    // If potw-danych is missing, Element returns null and the Elements call throws
                    // NullReferenceException. The catch below then logs it and returns null.
                    foreach (var setEl in el.Element(NfzMessages.NfzMessagesManager.MZ_NAMESPACE + "potw-danych").Elements(NfzMessages.NfzMessagesManager.MZ_NAMESPACE + "potw-zest-swiad"))
                    {
                        var set = new NfzConfirmSet();

                        if (setEl.Attribute(NfzMessages.NfzMessagesManager.NFZ_NAMESPACE + "id-inst") != null)
                            set.InstalationId = setEl.GetStringAttribute("id-inst", NfzMessages.NfzMessagesManager.NFZ_NAMESPACE);
                        
                        set.OriginalSetId = setEl.GetInt32Attribute("id-zest-swiad");
                        set.Version = setEl.GetInt32Attribute("nr-wersji");

                        // This presence check is unqualified, while the id-inst check above uses
                        // the NFZ namespace.
                        if (setEl.Attribute("nr-wersji-usun") != null)
                            set.RemoveVersion = setEl.GetInt32Attribute("nr-wersji-usun");

                        // Only the presence of usun is tested. Any value, even an empty one, marks
                        // the set as removed.
                        if (setEl.Attribute("usun") != null)
                            set.Removed = true;

                        // The integer is cast directly to the enum. C# does not check the range,
                        // so a code with no named member is kept as a raw value.
                        set.ImportStatus = (NfzConfirmSet.ImportStatusses)setEl.GetInt32Attribute("stat-imp-d-med", NfzMessages.NfzMessagesManager.NFZ_NAMESPACE);
                        set.ValidationResult = (NfzConfirmSet.ValidationResults)setEl.GetInt32Attribute("stat-wal-d-med", NfzMessages.NfzMessagesManager.NFZ_NAMESPACE);

                        set.PositionsVersion = setEl.GetInt32Attribute("nr-wersji-rozl", NfzMessages.NfzMessagesManager.NFZ_NAMESPACE);

                        // The removed-version and positions-import-status attributes are optional.
                        // When absent, their properties keep whatever default NfzConfirmSet gives
                        // them.
                        if (setEl.Attribute(NfzMessages.NfzMessagesManager.NFZ_NAMESPACE + "nr-wersji-rozl-usun") != null)
                            set.PositionsVersionRemoved = setEl.GetInt32Attribute("nr-wersji-rozl-usun", NfzMessages.NfzMessagesManager.NFZ_NAMESPACE);

                        if (setEl.Attribute(NfzMessages.NfzMessagesManager.NFZ_NAMESPACE + "stat-imp-d-rozl") != null)
                            set.PositionsImportStatus = (NfzConfirmSet.ImportStatusses)setEl.GetInt32Attribute("stat-imp-d-rozl", NfzMessages.NfzMessagesManager.NFZ_NAMESPACE);

                        // Problems attached to the set itself are collected separately from those
                        // of its visits and positions.
                        set.Errors = new List<NfzMessageError>();
                        foreach (var e in setEl.Elements(NfzMessages.NfzMessagesManager.MZ_NAMESPACE + "problem"))
                        {
                            set.Errors.Add(NfzMessageReader.getError(e));
                        }

                        set.Visits = new List<NfzConfirmVisit>();
                        foreach (var vEl in setEl.Elements(NfzMessages.NfzMessagesManager.MZ_NAMESPACE + "potw-swiadcz"))
                        {
                            set.Visits.Add(getVisit(vEl));
                        }

                        result.Sets.Add(set);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds one confirmed visit from a potw-swiadcz element, with its own problem list and
        /// its positions.
        /// </summary>
        private static NfzConfirmVisit getVisit(XElement vEl)
        {
            var visit = new NfzConfirmVisit();

            visit.VisitId = vEl.GetInt32Attribute("id-swiad");

            visit.Errors = new List<NfzMessageError>();
            foreach (var e in vEl.Elements(NfzMessages.NfzMessagesManager.MZ_NAMESPACE + "problem"))
            {
                visit.Errors.Add(NfzMessageReader.getError(e));
            }

            visit.Positions = new List<NfzConfirmPosition>();
            // Positions are matched in the NFZ namespace, while problems in the same element use
            // the MZ namespace.
            foreach (var pEl in vEl.Elements(NfzMessages.NfzMessagesManager.NFZ_NAMESPACE + "potw-pozycji-rozl"))
            {
                visit.Positions.Add(getPosition(pEl));
            }

            return visit;
        }

        /// <summary>
        /// Reads one settlement position. The validation status is set only when
        /// stat-wal-d-poz-rozl is present.
        /// </summary>
        private static NfzConfirmPosition getPosition(XElement pEl)
        {
            var position = new NfzConfirmPosition();

            // Unlike the set-level id-inst, this attribute is looked up without a namespace.
            if (pEl.Attribute("id-inst") != null)
                position.InstalationId = pEl.GetStringAttribute("id-inst");

            position.PositionId = pEl.GetInt32Attribute("id-poz-rozlicz");
            position.Version = pEl.GetInt32Attribute("nr-wersji-pr");

            // The position's import status reuses the set-level ImportStatusses enum. The
            // validation and verify statuses use NfzConfirmPosition's own enums.
            position.ImportStatus = (NfzConfirmSet.ImportStatusses)pEl.GetInt32Attribute("stat-imp-d-poz-rozl");

            if (pEl.Attribute("stat-wal-d-poz-rozl") != null)
                position.ValidationStatus = (NfzConfirmPosition.PositionValidationStatusses)pEl.GetInt32Attribute("stat-wal-d-poz-rozl");

            position.VerifyStatus = (NfzConfirmPosition.PositionVerifyStatusses)pEl.GetInt32Attribute("stat-wer-d-med");

            position.Errors = new List<NfzMessageError>();
            foreach (var e in pEl.Elements(NfzMessages.NfzMessagesManager.MZ_NAMESPACE + "problem"))
            {
                position.Errors.Add(NfzMessageReader.getError(e));
            }

            return position;
        }
    }
}
