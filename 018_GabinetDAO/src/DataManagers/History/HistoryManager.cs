/*
 * Records and replays field-level history for snapshots of type T. Callers first register
 * presenters with setPresenters, then register tracked fields, each with a getter delegate that
 * reads one value from a T. LoadTracks2 walks an ordered list of changes and compares every
 * registered field between consecutive snapshots. Each difference becomes a FieldChange attached
 * to its own track and to the main track. Static helpers build XmlDiff diffgrams (DoCompare),
 * apply them back (PatchUp) and gzip or un-gzip byte arrays, so a subclass can store one full
 * snapshot followed by compact diffs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using GabinetDAO.DataManagers.StafDataManagers;
using SelteTix;
using GabinetDAO.UIObjects.History;
using Microsoft.XmlDiffPatch;
using System.Windows.Forms;
using System.IO.Compression;
using ContextManager = GabinetDAO.ContextManager;

namespace GabinetDAO.DataManagers.History
{
    /// <summary>
    /// T is the snapshot type read by the TrackMe&lt;T&gt; getters; trackedList and mainTracked are
    /// shared state that the add methods fill and LoadTracks2 consumes.
    /// </summary>
    public class HistoryManager<T>
    {
        /// <summary>
        /// Presenters are copied into each Tracked when it is registered, so setPresenters must run
        /// before any add call or those tracks get a null Control.
        /// </summary>
        protected IHistoryPresentation shortTextPresenter;
        protected IHistoryPresentation longTextPresenter;
        protected IHistoryPresentation listPresenter;

        /// <summary>
        /// Holds at most one entry per tracked object, compared with Equals; LoadTracks2 visits the
        /// entries in registration order.
        /// </summary>
        private List<Tracked<T>> trackedList = new List<Tracked<T>>();


        public List<Tracked<T>> TrackedList
        {
            get { return trackedList; }
            set { trackedList = value; }
        }

        /// <summary>
        /// Optional track that also collects every FieldChange found on the other tracks; it is set
        /// by addTrackedItem with isMain true, and the last such call wins.
        /// </summary>
        Tracked<T> mainTracked;

        public Tracked<T> MainTracked
        {
            get { return mainTracked; }
            set { mainTracked = value; }
        }

        public void setPresenters( IHistoryPresentation _shortTextPresenter,
                                 IHistoryPresentation _longTextPresenter,
                                 IHistoryPresentation _listPresenter)
        {
            this.shortTextPresenter = _shortTextPresenter;
            this.longTextPresenter = _longTextPresenter;
            this.listPresenter = _listPresenter;
        }

        /// <summary>
        /// Rebuilds the newer XML by applying a diffgram produced by DoCompare to the older
        /// document; malformed input makes LoadXml or Patch throw to the caller.
        /// </summary>
        public static String PatchUp(String originalFileContent, String diffGramFileContent)
        {
            XmlDocument xDoc = new XmlDocument(new NameTable());
            // A null resolver keeps the document, and below the reader, from fetching external
            // resources referenced in the XML.
            xDoc.XmlResolver = null;
            xDoc.LoadXml(originalFileContent);

            XmlTextReader diffGram = new XmlTextReader(new StringReader(diffGramFileContent));
            diffGram.XmlResolver = null;

            XmlPatch xPatch = new XmlPatch();
            xPatch.Patch(xDoc, diffGram);

            diffGram.Close();

            return xDoc.OuterXml;
        }

        /// <summary>
        /// StringWriter reports UTF-16 by default, and XmlTextWriter copies the writer's encoding
        /// into the XML declaration; the override makes diffgrams declare UTF-8, matching the UTF-8
        /// byte conversion applied before they are stored.
        /// </summary>
        public class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding
            {
                get { return Encoding.UTF8; }
            }
        }

        /// <summary>
        /// Returns one of three results that callers must tell apart: the diffgram text when the
        /// documents differ, the literal "EQUAL" when XmlDiff finds them equal under
        /// SetDiffOptions, and null when either string is not well-formed XML.
        /// </summary>
        public static String DoCompare(String file1, String file2)
        {

            using (Utf8StringWriter result = new Utf8StringWriter())
            using (XmlTextWriter tw = new XmlTextWriter(result))
            {

                XmlDiff xDiff = new XmlDiff();
                xDiff.Options = SetDiffOptions();

                bool xDiffResult = false;

                try
                {
                    XmlTextReader xSource = new XmlTextReader(new StringReader(file1));
                    xSource.XmlResolver = null;
                    XmlTextReader xNewExport = new XmlTextReader(new StringReader(file2));
                    xNewExport.XmlResolver = null;
                    // Compare returns true when the documents are equal; otherwise the diffgram
                    // written through tw is collected in result.
                    xDiffResult = xDiff.Compare(xSource, xNewExport, tw);

                    if (!xDiffResult)
                    {
                        return result.ToString();
                    }
                    else
                    {
                        return "EQUAL";
                    }
                }
                catch (XmlException exc)
                {
                    return null;
                }
                finally
                {
                    tw.Close();
                }
            }
        }

        /// <summary>
        /// Registers a field shown by the short-text presenter; if an object equal to o is already
        /// tracked the call does nothing, so the first registration keeps its delegate and name.
        /// </summary>
        public void addShortTextTrackedItem(Object o, TrackMe<T> t, string name)
        {
            if (!trackedList.Any(tr => tr.TrackedObject.Equals(o)))
            {

                Tracked<T> newTracked = new Tracked<T>
                {
                    TrackedObject = o,
                    MonitoredFieldMethod = t,
                    FieldName = name
                };

                newTracked.Control = this.shortTextPresenter;
                newTracked.PresenterKind = PresenterKind.ShortText;

                trackedList.Add(newTracked);
            }
        }

        /// <summary>
        /// Same as addShortTextTrackedItem but binds the long-text presenter and kind.
        /// </summary>
        public void addLongTextTrackedItem(Object o, TrackMe<T> t, string name)
        {
            if (!trackedList.Any(tr => tr.TrackedObject.Equals(o)))
            {

                Tracked<T> newTracked = new Tracked<T>
                {
                    TrackedObject = o,
                    MonitoredFieldMethod = t,
                    FieldName = name
                };

                newTracked.Control = this.longTextPresenter;
                newTracked.PresenterKind = PresenterKind.LongText;

                trackedList.Add(newTracked);
            }
        }

        /// <summary>
        /// Registers a field with the IsMain and IsBool flags; with isMain true the new track also
        /// becomes MainTracked.
        /// </summary>
        public void addTrackedItem(Object o, TrackMe<T> t, string name, bool isMain, bool isbool)
        {
            if (!trackedList.Any(tr => tr.TrackedObject.Equals(o)))
            {

                Tracked<T> newTracked = new Tracked<T>
                {
                    TrackedObject = o,
                    MonitoredFieldMethod = t,
                    FieldName = name
                };

                newTracked.Control = this.longTextPresenter;
                newTracked.PresenterKind = PresenterKind.ShortText;

                trackedList.Add(newTracked);
                newTracked.IsMain = isMain;
                newTracked.IsBool = isbool;

                if (isMain)
                    this.MainTracked = newTracked;
            }
        }

        /// <summary>
        /// Registers a collection field: trackedCollection reads the collection from a T and
        /// collectionField reads a value of type T2 from it; the resulting TrackedList entry uses
        /// the list presenter.
        /// </summary>
        public void addListTrackedItem<T2>(Object o, TrackMe<T> trackedCollection, TrackMe<T2> collectionField, string name)
        {
            if (!trackedList.Any(tr => tr.TrackedObject.Equals(o)))
            {

                TrackedList<T, T2> newTrackedList = new TrackedList<T, T2>
                {
                    TrackedObject = o,
                    MonitoredFieldMethod = trackedCollection,
                    MonitoredCollectionFieldMeth = collectionField,
                    FieldName = name
                };

                newTrackedList.Control = this.listPresenter;
                newTrackedList.PresenterKind = PresenterKind.List;

                trackedList.Add(newTrackedList);
            }
        }
  
        /// <summary>
        /// Every Change must carry a Bean for the getters to read. Example: with changes A, B and
        /// C, and a field that differs only between A and B, the track gets a baseline entry
        /// showing A's value with A's staff, then an A-to-B entry with B's staff; the unchanged
        /// B-to-C pair adds nothing.
        /// </summary>
        public void LoadTracks2(List<Change<T>> changesList)
        {
            try
            {
                // previousChange trails the loop by one item; lastChange is assigned only on the
                // first iteration, so it always holds the first change in the list.
                Change<T> previousChange = null;
                // Caches staff names by id so StaffManager is queried once per distinct staff
                // member.
                var staffIds = new Dictionary<int, string>();

                Change<T> lastChange = null;

                foreach (var change in changesList)
                {
                    if (lastChange == null)
                        lastChange = change;
                    if (previousChange != null)
                    {
                        foreach (var track in TrackedList)
                        {
                            // A failure on one track is logged and only skips that track for the
                            // current pair of changes.
                            try
                            {
                                var FC = track.CreateFieldChange();
                                FC.Previous = track.MonitoredFieldMethod(previousChange.Bean);
                                FC.Current = track.MonitoredFieldMethod(change.Bean);
                                FC.FieldName = track.FieldName;
                                FC.Track = track;

                                if (FC.IsChanged())
                                {
                                    // The first difference found on a track is preceded by a
                                    // baseline entry whose Previous and Current both hold the
                                    // first change's value, so the presentation starts from the
                                    // original state.
                                    if ((track.FieldChanges == null || track.FieldChanges.Count() == 0))
                                    {
                                        var firstFC = track.CreateFieldChange();
                                        firstFC.FieldName = track.FieldName;
                                        firstFC.Previous = track.MonitoredFieldMethod(lastChange.Bean);
                                        firstFC.Current = track.MonitoredFieldMethod(lastChange.Bean);

                                        firstFC.Track = track;
                                        if (!staffIds.ContainsKey(lastChange.StaffId))
                                            staffIds.Add(lastChange.StaffId, StaffManager.GetStaffByID(lastChange.StaffId).FirstLastName);
                                        firstFC.Staff = staffIds[lastChange.StaffId];

                                        firstFC.Change = lastChange;
                                        track.AddFieldChange(firstFC);
                                    }

                                    if (!staffIds.ContainsKey(change.StaffId))
                                        staffIds.Add(change.StaffId, StaffManager.GetStaffByID(change.StaffId).FirstLastName);

                                    FC.Staff = staffIds[change.StaffId];
                                    FC.Change = change;
                                    track.AddFieldChange(FC);

                                    // Jak jest glowny tracked to dodajemu do niego
                                    if (MainTracked != null && track != MainTracked)
                                        MainTracked.AddFieldChange(FC);
                                }
                            }
                            catch (Exception ex)
                            {
                                SelteTix.SelteTix.LogError(ex, "LoadTracks exception Adding Track");
                            }
                        }
                    }
                    previousChange = change;
                }


                // Runs only after all pairs are processed; tracks whose FieldChanges is still null
                // are skipped.
                foreach (var t in TrackedList.Where(t1 => t1.FieldChanges != null))
                {
                    t.Track();
                }
            }
            catch (Exception exc)
            {
                // A null changesList, or any failure outside the per-track block, ends up here and
                // is only logged, leaving the tracks partly filled.
                SelteTix.SelteTix.LogError(exc, "LoadTracks Error");
            }


        }

        /// <summary>
        /// Disposing the GZipStream before ToArray flushes the last compressed block and the gzip
        /// trailer; MemoryStream.ToArray still works after the stream is closed.
        /// </summary>
        public static byte[] gzip(byte[] bytes)
        {
            MemoryStream memoryStream = new MemoryStream();

            using (GZipStream gzipDecompressStream = new GZipStream(memoryStream, CompressionMode.Compress))
            {
                gzipDecompressStream.Write(bytes, 0, bytes.Length);
            }
            return memoryStream.ToArray();
        }

        /// <summary>
        /// Decompresses in 1024-byte chunks until Read returns 0, so the output size is not limited
        /// by the buffer.
        /// </summary>
        public static byte[] ungzip(byte[] bytes)
        {
            using (var msi = new MemoryStream())
            {
                using (var gs = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
                {
                    byte[] buf = new byte[1024];
                    int readLen = 0;

                    while ((readLen = gs.Read(buf, 0, buf.Length)) > 0)
                    {
                        msi.Write(buf, 0, readLen);
                    }
                    return msi.ToArray();
                }
            }
        }


        /// <summary>
        /// Child order, comments, namespaces, the XML declaration and the DTD are ignored, so
        /// reordered sibling elements compare as equal and produce no diffgram.
        /// </summary>
        private static XmlDiffOptions SetDiffOptions()
        {
            XmlDiffOptions options =
                            XmlDiffOptions.IgnoreChildOrder |
                            XmlDiffOptions.IgnoreComments |
                            XmlDiffOptions.IgnoreNamespaces |
                            XmlDiffOptions.IgnoreXmlDecl |
                              XmlDiffOptions.IgnoreDtd;
            return options;
        }



    }
}
