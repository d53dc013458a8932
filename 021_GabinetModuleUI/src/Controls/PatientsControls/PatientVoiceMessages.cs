/*
 * Records voice notes into an in-memory WAV stream, converts each finished recording and adds it
 * to the shared add/remove list shown in the grid. It also handles clicks on the grid's image
 * columns: preview, delete, save to disk and inserting a note's tag text. RecordStop switches
 * between starting and stopping. StartRecoding creates the capture device, memory stream and
 * writer that DataAvailable and StopRecording then use, so a stop must follow a start. SetData
 * replaces the list the grid is bound to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AlneLin.Data;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using renneMex.Resources.Properties;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetModule.UI.Dialogs.Visits;
using NAudio.Wave;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class PatientVoiceMessages : UserControl
    {
        public delegate void InsertText(String text);

        /// <summary>
        /// Called with a message's TagText when its add column is clicked; while null, clicks on
        /// that column do nothing.
        /// </summary>
        public InsertText OnInsertText;

        private bool _isRecording;
        public bool IsRecording
        {
            get { return _isRecording; }
            set { _isRecording = value; }
        }

        private WaveIn waveInStream = null;
        private WaveFileWriter writer = null;
        private MemoryStream ms = null;

        /// <summary>
        /// Starts as an empty list the grid is not bound to, so recordings made before SetData go
        /// only into this list.
        /// </summary>
        private AddRemoveList<VoiceMessage> _list;

        public PatientVoiceMessages()
        {
            InitializeComponent();

            _list = new AddRemoveList<VoiceMessage>(new List<VoiceMessage>());

            editColumn.Image = MPIcons.preview;
            deleteColumn.Image = MPIcons.Recycle_Bin;
            saveColumn.Image = Resources.saveHS;
            addColumn.Image = MPIcons.Edit_Pen;
        }

        /// <summary>
        /// Binds the grid to the given list's CurrentList; later recordings and deletions go
        /// through this same list object.
        /// </summary>
        public void SetData(AddRemoveList<VoiceMessage> messages)
        {
            _list = messages;
            itemsDataGridView.DataSource = _list.CurrentList;
        }

        #region Voice Records

        /// <summary>
        /// Chooses stop or start from IsRecording; any failure, including from the audio device, is
        /// reported through ControlsManager.CatchException instead of being thrown.
        /// </summary>
        internal void RecordStop()
        {
            try
            {
                if (IsRecording)
                {
                    StopRecording();
                }
                else
                {
                    StartRecoding();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas nagrywania notatki głosowej");
            }
        }

        private void StopRecording()
        {
            // Capture is stopped before the writer that DataAvailable writes to is closed.
            waveInStream.StopRecording();
            waveInStream.Dispose();
            waveInStream = null;
            writer.Close();
            writer = null;

            // The name counts from the list size, so with 2 messages already listed the new one is
            // "Notatka głosowa 3".
            var newVoice = new VoiceMessage
                {
                    Name = string.Format("Notatka głosowa {0}", _list.CurrentList.Count + 1),
                    AddedBy = GabinetCurrent.CurrentStaff.FirstLastName,
                    AddedDate = DateTime.Now,
                    Bytes = ms.ToArray()
                };

            // Conversion runs on the message before it is added to the list.
            VoiceMessagesManager.ConvertToMp3(newVoice);

            _list.AddObject(newVoice);

            IsRecording = false;
        }

        private void StartRecoding()
        {
            // 22050 Hz, 8 bits, mono gives 22050 bytes of audio per second of recording.
            waveInStream = new WaveIn {WaveFormat = new WaveFormat(22050, 8, 1)};
            ms = new MemoryStream();
            writer = new WaveFileWriter(ms, waveInStream.WaveFormat);

            // The handler is attached before StartRecording so the first buffer is also written.
            waveInStream.DataAvailable += waveInStream_DataAvailable;
            waveInStream.StartRecording();

            IsRecording = true;
        }

        private void waveInStream_DataAvailable(object sender, WaveInEventArgs e)
        {
            // Only the first BytesRecorded bytes of the buffer hold audio, so only that count is
            // written.
            writer.Write(e.Buffer, 0, e.BytesRecorded);
        }

        #endregion

        /// <summary>
        /// Each branch reads the grid's CurrentRow, the row the click selected; clicks on the text
        /// columns match no branch.
        /// </summary>
        private void itemsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == editColumn.Index)
                {
                    var prevRow = (VoiceMessage) itemsDataGridView.CurrentRow.DataBoundItem;
                    VoiceMessageEdit.ShowEditDialog(prevRow, false);
                }

                if (e.ColumnIndex == deleteColumn.Index)
                {
                    if (MpMessageBox.Show("Czy napewno chcesz usunąć wybrane nagranie?", "eMPendium",
                                          MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Removal goes through _list, and only after the user answers Yes.
                        _list.DeleteObject((VoiceMessage) itemsDataGridView.CurrentRow.DataBoundItem);
                    }
                }

                if (e.ColumnIndex == saveColumn.Index)
                {
                    var vm = (VoiceMessage) itemsDataGridView.CurrentRow.DataBoundItem;

                    // For a FileExtension of mp3 the filter is "(*mp3)|*.mp3 |(*.*)|*.*", offering
                    // that type plus all files.
                    saveFileDialog1.Filter = string.Format(@"(*{0})|*.{0} |(*.*)|*.*", vm.FileExtension);
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllBytes(saveFileDialog1.FileName, vm.Bytes);
                    }
                }

                if (e.ColumnIndex == addColumn.Index)
                {
                    var vm = (VoiceMessage) itemsDataGridView.CurrentRow.DataBoundItem;
                    if (OnInsertText != null)
                    {
                        // Passes the message's TagText to the callback, if one is set.
                        OnInsertText(vm.TagText);
                    }
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }
        }
    }
}
