/*
 * Plays a voice note held in memory as WAV or MP3 bytes and lets the user edit its text and its
 * "converted to text" flag. ShowEditDialog hands the note and the save flag to a new dialog and
 * calls loadData, which builds the NAudio chain, before showing it modally. Whether playback is
 * running is read from the slider's Enabled property, so start, pause, stop and the
 * playback-stopped handler must keep it in step. While playing, the timer copies the stream
 * position into the slider; while paused or stopped, the slider and the jump buttons seek the
 * stream through trackTrackBar_ValueChanged. OK copies the edits back into the note and saves it
 * if asked.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers;
using VisitsDataManager = GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Patients.Documents;
using NAudio.Wave;
using renneMex.Icons;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>
    /// Okno edycji notatki i opisu głosowego
    /// </summary>
    public partial class VoiceMessageEdit : UIBaseDialog
    {

        #region Public methods

        /// <summary>
        /// Konstruktor
        /// </summary>
        public VoiceMessageEdit()
        {
            InitializeComponent();
            // The play button's icon is not set here; loadData sets it once the audio is ready.
            moveStartButton.Values.Image = MPIcons.DataContainer_MoveFirstHS;
            moveEndButton.Values.Image = MPIcons.DataContainer_MoveLastHS;
            moveForwardButton.Values.Image = MPIcons.DataContainer_MoveNextHS;
            moveBackButton.Values.Image = MPIcons.DataContainer_MovePreviousHS;
            OnOKButtonClicked += VoiceMessageEdit_OnOKButtonClicked;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Po wciśnięciu przycisku OK
        /// </summary>
        private void VoiceMessageEdit_OnOKButtonClicked()
        {
            try
            {
                // Changed is only ever set to true here, never cleared, so an earlier edit stays
                // marked even if this one changes nothing.
                if (!_message.Text.Equals(noteRichTextBox.Text) || _message.IsTextTranslated != textTranslatedCheckBox.Checked)
                {
                    _message.Changed = true;
                }
                _message.Text = noteRichTextBox.Text;
                _message.IsTextTranslated = textTranslatedCheckBox.Checked;
                // When saving is requested and fails, the error is shown and the dialog stays
                // open, so the user can retry or cancel.
                if (_saveToDB && !VisitsDataManager.VoiceMessagesManager.SaveVoiceMessage(_message))
                {
                    MpMessageBox.ShowError("Wystąpił błąd podczas edycji notatki głosowej");
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas edycji notatki głosowej");
            }
        }

        #endregion

        #region Public static methods

        /// <summary>
        /// Pokazuje okno odtwarzania i edycji notatki
        /// </summary>
        /// <param name="msg">Notatka</param>
        /// <param name="save">Czy zapisywać notatkę podczas zapisu do DB</param>
        /// <returns>Wynik wyświetlania okna</returns>
        public static DialogResult ShowEditDialog(VoiceMessage msg, bool save)
        {
            try
            {
                // loadData must run after _message is assigned and before ShowDialog, because it
                // reads the note's bytes and sets up the audio that every playback handler uses.
                using (var dialog = new VoiceMessageEdit())
                {
                    dialog._message = msg;
                    dialog._saveToDB = save;
                    dialog.loadData();
                    return dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas podglądu/edycji notatki głosowej");
                // Any failure while building or showing the dialog is reported and turned into
                // Abort, so the caller never gets an exception from this method.
                return DialogResult.Abort;
            }
        }

        #endregion

        #region fields

        /// <summary>
        /// Notatka
        /// </summary>
        private VoiceMessage _message;
        
        /// <summary>
        /// Dane notatki
        /// </summary>
        private MemoryStream _mS;

        /// <summary>
        /// Strumień danych notatki
        /// </summary>
        private WaveStream _wS;

        /// <summary>
        /// The output device that plays _wS; it is created in loadData, and its PlaybackStopped
        /// event is handled below.
        /// </summary>
        private WaveOut _waveOut;

        /// <summary>
        /// Czy zapisywać w bazie danych
        /// </summary>
        private bool _saveToDB = false;
        #endregion

        #region NAudio method

        /// <summary>
        /// Konstruuje strumień
        /// </summary>
        /// <returns>Wynikowy strumień danych</returns>
        private WaveStream CreateInputStream()
        {
            // MP3 data is decoded by Mp3FileReader, and WaveChannel32 turns it into 32-bit float
            // samples before it reaches WaveOut.
            WaveStream blockAlignedStraem = new Mp3FileReader(_mS);
            return new WaveChannel32(blockAlignedStraem);
        }

        /// <summary>
        /// Przygotowuje wszystko do odtwarzania i edycji
        /// </summary>
        private void loadData()
        {
            _mS = new MemoryStream(_message.Bytes);
            // IsWave picks the decoder; both readers read from the same MemoryStream, which must
            // stay alive for the whole life of the dialog.
            _wS = _message.IsWave ? new WaveFileReader(_mS) : CreateInputStream();
            _waveOut = new WaveOut();
            _waveOut.Init(_wS);
            noteRichTextBox.Text = _message.Text;
            textTranslatedCheckBox.Checked = _message.IsTextTranslated;
            // The slider works in whole milliseconds, so a 65.5 s recording gives a maximum of
            // 65500; the fraction is cut off by the cast.
            trackTrackBar.Maximum = (int)_wS.TotalTime.TotalMilliseconds;
            playButton.Values.Image = MPIcons.PlayHS;
            updateText();
            _waveOut.PlaybackStopped += _waveOut_PlaybackStopped;
        }

        /// <summary>
        /// Aktualizuje informację o miejscu nagrania oraz suwak
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer fires every 10 ms; once the device is no longer playing it stops itself,
            // which ends the polling.
            if (_waveOut.PlaybackState != PlaybackState.Playing)
            {
                timer1.Stop();
                return;
            }
            // BeginInvoke puts the update on the UI thread's queue instead of running it inside
            // the tick.
            BeginInvoke(new MethodInvoker(updateText));
        }

        /// <summary>
        /// Aktualizuje informację o miejscu nagrania oraz suwak
        /// </summary>
        private void updateText()
        {
            // Because the maximum was truncated, the position can run a fraction of a millisecond
            // past it at the end; in that case playback is stopped, because setting Value above
            // Maximum would be rejected.
            if ((int)_wS.CurrentTime.TotalMilliseconds > trackTrackBar.Maximum)
            {
                stop();
                return;
            }

            // During playback the slider is disabled, so this assignment raises ValueChanged, but
            // that handler returns at once and does not seek again.
            trackTrackBar.Value = (int)_wS.CurrentTime.TotalMilliseconds;
            updateTime();
        }

        /// <summary>
        /// Rozpoczyna odtwarzanie
        /// </summary>
        private void start()
        {
            playButton.Values.Image = MPIcons.PauseHS;
            _waveOut.Play();
            timer1.Start();
            // Disabling the slider marks playback as running; payButton_Click and
            // trackTrackBar_ValueChanged both test this flag.
            trackTrackBar.Enabled = false;
            moveBackButton.Enabled = moveEndButton.Enabled = moveForwardButton.Enabled = moveStartButton.Enabled = false;
        }

        /// <summary>
        /// Pauzuje odtwarzanie
        /// </summary>
        private void pause()
        {
            playButton.Values.Image = MPIcons.PlayHS;
            _waveOut.Pause();
            timer1.Stop();
            trackTrackBar.Enabled = true;
            moveBackButton.Enabled = moveEndButton.Enabled = moveForwardButton.Enabled = moveStartButton.Enabled = true;
        }

        /// <summary>
        /// Zatrzymuje odtwarzanie
        /// </summary>
        private void stop()
        {
            playButton.Values.Image = MPIcons.PlayHS;
            _waveOut.Stop();
            timer1.Stop();
            trackTrackBar.Enabled = true;
            moveBackButton.Enabled = moveEndButton.Enabled = moveForwardButton.Enabled = moveStartButton.Enabled = true;
        }

        /// <summary>
        /// Kliknięto przycisk odtwarzania
        /// </summary>
        private void payButton_Click(object sender, EventArgs e)
        {
            try
            {
                // An enabled slider means not playing, so a click starts playback; otherwise it
                // pauses.
                if (trackTrackBar.Enabled)
                {
                    start();
                }
                else
                {
                    pause();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas odtwarzania notatki głosowej");
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Zatrzymano odtwarzanie
        /// </summary>
        private void _waveOut_PlaybackStopped(object sender, EventArgs e)
        {
            if (timer1.Enabled)
            {
                timer1.Stop();
            }
            _waveOut.Stop();
            trackTrackBar.Enabled = true;
            // The stream is rewound to the beginning, and the following updateText moves the
            // slider back to 0.
            _wS.CurrentTime = new TimeSpan(0);
            playButton.Values.Image = MPIcons.PlayHS;
            moveBackButton.Enabled = moveEndButton.Enabled = moveForwardButton.Enabled = moveStartButton.Enabled = true;
            updateText();
        }

        /// <summary>
        /// Restawono suwak
        /// </summary>
        private void trackTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Only user or button changes made while not playing seek the stream; changes made by
            // the timer are ignored here.
            if (!trackTrackBar.Enabled) return;
            _wS.CurrentTime = TimeSpan.FromMilliseconds(trackTrackBar.Value);
            updateTime();
        }

        /// <summary>
        /// Zaktualizowano czas odtwarzania
        /// </summary>
        private void updateTime()
        {
            timeLabel.Text = string.Format("{0}s / {1}s", (int)_wS.CurrentTime.TotalSeconds, (int)_wS.TotalTime.TotalSeconds);
        }

        /// <summary>
        /// Kliento przysisk początku nagrania
        /// </summary>
        private void moveStartButton_Click(object sender, EventArgs e)
        {
            trackTrackBar.Value = 0;
            updateTime();
        }

        /// <summary>
        /// Kliento przysisk cofnięcia
        /// </summary>
        private void moveBackButton_Click(object sender, EventArgs e)
        {
            // This jumps 10 s back and stops at 0: from 7 s, 7 − 10 = −3 s, so the slider goes to
            // 0. Setting Value seeks the stream through ValueChanged, because the slider is
            // enabled whenever these buttons are.
            var ts = _wS.CurrentTime - TimeSpan.FromSeconds(10);
            if (ts.TotalMilliseconds <= 0)
            {
                trackTrackBar.Value = 0;
            }
            else
            {
                trackTrackBar.Value = (int)ts.TotalMilliseconds;
            }
            updateTime();
        }

        /// <summary>
        /// Kliento przysisk przeskoczenia
        /// </summary>
        private void moveForwardButton_Click(object sender, EventArgs e)
        {
            var ts = _wS.CurrentTime + TimeSpan.FromSeconds(10);
            // This jumps 10 s forward and stops at the maximum: from 60 s in a 65500 ms recording,
            // 70000 ≥ 65500, so the slider goes to 65500.
            if (ts.TotalMilliseconds >= trackTrackBar.Maximum)
            {
                trackTrackBar.Value = trackTrackBar.Maximum;
            }
            else
            {
                trackTrackBar.Value = (int)ts.TotalMilliseconds;
            }
            updateTime();
        }

        /// <summary>
        /// Kliento przysisk końca nagrania
        /// </summary>
        private void moveEndButton_Click(object sender, EventArgs e)
        {
            // Moving to the maximum seeks the stream to its truncated end through ValueChanged.
            trackTrackBar.Value = trackTrackBar.Maximum;
            updateTime();
        }

        #endregion
    }
}
