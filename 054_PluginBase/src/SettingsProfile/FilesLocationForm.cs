/*
 * Lets the user see where the video files of a chosen book are stored and move them, either to a
 * folder they pick or to a disc in an optical drive. Choosing a book in the combo box sets the ini
 * key, book name and disc subfolder. It then reads the current path from config.ini next to the
 * executable and starts a background scan that totals the size of the .wmv files there. The copy
 * button and the disc button both rely on the path, the DVD flag and the size found by that step.
 * After a successful move they write the new path back into the ini "Paths" section.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonModule;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Dialogs;
using PluginBase.Properties;

namespace PluginBase.SettingsProfile;

public class FilesLocationForm : OsDependantForm
{
	/// <summary>
	/// Key under the "Paths" section of config.ini that holds the current book's video folder. It
	/// is also used as the name of the subfolder created at the copy target.
	/// </summary>
	private string _configValue;

	private string _bookName;

	/// <summary>
	/// Subfolder on the disc root that holds the selected book's "mov" folder.
	/// </summary>
	private string _dvdpath;

	private string _configPath;

	private string _moviesPath;

	private bool _isDvd;

	/// <summary>
	/// Total bytes of .wmv files found by the scan, or -1 when listing the folder threw.
	/// </summary>
	private long _size;

	/// <summary>
	/// Set when a scan is cancelled only so that a new one can start. RunWorkerCompleted checks it
	/// to restart instead of showing the result.
	/// </summary>
	private bool _rescan;
    private System.ComponentModel.IContainer components;
    private KryptonGroup kryptonGroup1;
    private ProgressBar progressBar1;
    private KryptonButton kryptonButton3;
    private FolderBrowserDialog folderBrowserDialog1;
    private KryptonButton kryptonButton4;
    private KryptonLabel kryptonLabel4;
    private KryptonComboBox kryptonComboBox1;
    private KryptonButton kryptonButton2;
    private KryptonButton kryptonButton1;
    private KryptonLabel kryptonLabel3;
    private PictureBox pictureBox1;
    private KryptonLabel kryptonLabel2;
    private KryptonWrapLabel kryptonWrapLabel1;
    private KryptonLabel kryptonLabel1;
    private BackgroundWorker backgroundWorker1;

    public FilesLocationForm()
    {
        InitializeComponent();

        // Items are added in reverse module order, and only for modules whose settings report
        // movies.
        foreach (var configuration in Enumerable.Reverse(AssemblySettings.BookModules))
        {
            if (AssemblySettings.GetBookSettingsByModuleId(configuration.GetModuleId).HasMovies)
                kryptonComboBox1.Items.Add(configuration.AssemblyName);
        }

        // Setting the index raises SelectedIndexChanged, which calls initValues and starts the
        // first scan, so the form opens already reading the folder.
        kryptonComboBox1.SelectedIndex = 0;
    }
    /// <summary>
    /// Resolves _moviesPath for the current _configValue, marks whether it lies on an optical
    /// drive, and starts or queues the size scan. When no path is found, only the label shows an
    /// error and no scan runs.
    /// </summary>
    private void initValues()
    {
        kryptonLabel1.Text = "Obecna lokalizacja filmów podręcznika " + _bookName + " to:";
        var fileInfo = new FileInfo(Application.ExecutablePath);
        string directoryName = fileInfo.DirectoryName;
        _configPath = directoryName + "\\config.ini";
        if (File.Exists(_configPath))
        {
            var iniHandler = CommonModule.IniHandler.ReadIni(_configPath);
            _moviesPath = iniHandler.GetValue("Paths", _configValue);
            // Only the "Movies01" key falls back to a plain "Movies" key. _configValue is
            // overwritten here, so later ini writes and the copy subfolder use "Movies" as well.
            if (string.IsNullOrEmpty(_moviesPath) && _configValue == "Movies01")
            {
                _configValue = "Movies";
                _moviesPath = iniHandler.GetValue("Paths", _configValue);
            }
        }
        if (!string.IsNullOrEmpty(_moviesPath))
        {
            kryptonWrapLabel1.Text = _moviesPath;
            string pathRoot = Path.GetPathRoot(_moviesPath);
            _isDvd = false;
            pictureBox1.Visible = false;
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo driveInfo in drives)
            {
                // The root from Path.GetPathRoot (for example "D:\") is compared exactly with each
                // drive's root name. The CD icon and _isDvd follow a match on an optical drive.
                if (driveInfo.RootDirectory.Name == pathRoot && driveInfo.DriveType == DriveType.CDRom)
                {
                    pictureBox1.Visible = true;
                    _isDvd = true;
                }
            }

            progressBar1.Visible = true;
            // RunWorkerAsync throws while the worker is busy, so a scan that is still running is
            // cancelled, and the new one starts when it has completed.
            if (backgroundWorker1.IsBusy)
            {
                _rescan = true;
                backgroundWorker1.CancelAsync();
                return;
            }
            backgroundWorker1.RunWorkerAsync();
        }
        else
        {
            kryptonWrapLabel1.Text = "Błąd podczas określania lokalizacji filmów";
        }
    }

    private void FilesLocationForm_Shown(object sender, EventArgs e)
    {
    }

    private void FilesLocationForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        _rescan = false;
        backgroundWorker1.CancelAsync();
    }

    /// <summary>
    /// Runs on the worker thread. It lists the folder once, sums the .wmv lengths and reports the
    /// file index as progress, so the bar counts files rather than percent.
    /// </summary>
    private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
    {
        _size = 0L;
        DirectoryInfo directoryInfo = new DirectoryInfo(_moviesPath);
        try
        {
            FileInfo[] files = directoryInfo.GetFiles();
            // The progress bar belongs to the UI thread, so its maximum is set through Invoke. For
            // 10 files the maximum is 10 and reported values run 0 to 9.
            Invoke((MethodInvoker)delegate
            {
                progressBar1.Maximum = files.Length;
            });
            int fileIndex = 0;
            foreach (FileInfo fileInfo in files)
            {
                // A cancel stops the loop, but _size keeps the partial sum. The completion handler
                // either restarts or shows that partial value.
                if (backgroundWorker1.CancellationPending)
                {
                    break;
                }
                // Only the exact extensions ".WMV" and ".wmv" count. Other files still advance the
                // progress.
                if (fileInfo.Extension == ".WMV" || fileInfo.Extension == ".wmv")
                {
                    _size += fileInfo.Length;
                }
                backgroundWorker1.ReportProgress(fileIndex);
                fileIndex++;
            }
        }
        catch (Exception)
        {
            // Any exception, such as an empty drive or a missing folder, is folded into the -1
            // marker that RunWorkerCompleted reads.
            _size = -1L;
        }
    }

    private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        progressBar1.Value = e.ProgressPercentage;
    }

    private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // Handles the restart queued by initValues after a book change. The scan then uses the new
        // _moviesPath.
        if (_rescan)
        {
            _rescan = false;
            backgroundWorker1.RunWorkerAsync();
            return;
        }
        progressBar1.Visible = false;
        if (_size == -1L)
        {
            if (_isDvd)
            {
                kryptonLabel3.Text = "włóż płytę do napędu";
            }
            else
            {
                kryptonLabel3.Text = "błąd podczas odczytywania";
            }
            kryptonButton3.Visible = true;
        }
        else
        {
            // Integer division by 1048576 (2^20) gives whole mebibytes. For example, 5,500,000
            // bytes shows as "5Mb".
            kryptonLabel3.Text = (_size / 1048576).ToString() + "Mb";
        }
    }

    private void kryptonButton2_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Retry after a failed scan. _size is reset by DoWork itself, so no reset is needed here.
    /// </summary>
    private void kryptonButton3_Click(object sender, EventArgs e)
    {
        kryptonButton3.Visible = false;
        kryptonLabel3.Text = "obliczanie..";
        progressBar1.Visible = true;
        if (!backgroundWorker1.IsBusy)
        {
            backgroundWorker1.RunWorkerAsync();
        }
    }

    /// <summary>
    /// Copies every file from the current folder to &lt;chosen folder&gt;\&lt;_configValue&gt;,
    /// then deletes the source .wmv files unless they are on disc, and finally stores the new path
    /// in the ini. It relies on _size from the last scan for the space check.
    /// </summary>
    private void kryptonButton1_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(_moviesPath))
        {
            return;
        }
        DirectoryInfo moviesDirectory = new DirectoryInfo(_moviesPath);
        FileInfo[] movieFiles = null;
        try
        {
            // The folder is listed before any dialog appears, so an unreadable source stops the
            // move early. The message then depends on whether the path was on an optical drive.
            movieFiles = moviesDirectory.GetFiles();
        }
        catch (Exception)
        {
            if (_isDvd)
            {
                MpMessageBox.Show("Włóż płytę zawierającą filmy do napędu " + moviesDirectory.Root + " i spróbuj ponownie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MpMessageBox.Show("Nie można odczytać ścieżki " + moviesDirectory.Root + ", upewnij się czy dysk o tym identyfikatorze jest podpięty i spróbuj ponownie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return;
        }
        bool folderChosen = false;
        string targetFolder = "";
        // The required space adds 2% to the scanned size. For 100 MiB of videos, 102 is shown.
        folderBrowserDialog1.Description = "Wybierz katalog, do którego zostaną skopiowane filmy.\r\nWymagane miejsce: " + (int)((_size + 0.02 * _size)/ 1048576) + "Mb";
        // The dialog reopens until a valid folder is chosen or the user cancels. Cancelling leaves
        // targetFolder empty, which ends the method below.
        while (!folderChosen)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                break;
            }
            string formattedDriveName = Path.GetPathRoot(folderBrowserDialog1.SelectedPath);
            var drives = DriveInfo.GetDrives();
            // Drive names are matched case-insensitively to the root of the selected path.
            var drive = drives.FirstOrDefault(innerDrive => string.Compare(innerDrive.Name, formattedDriveName, true) == 0);
            if (drive == null)
            {
                MpMessageBox.Show("Nieprawidłowy dysk, wybierz ponownie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                continue;
            }
            if (!drive.IsReady || drive.DriveType == DriveType.CDRom)
            {
                MpMessageBox.Show("Wybrany dysk nie może być napędem CD ani DVD, wybierz ponownie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                continue;
            }
            // The same 2% margin as in the description applies to the real free-space check.
            if (drive.TotalFreeSpace < _size + 0.02 * _size)
            {
                MpMessageBox.Show("Brak wystarczającej ilości miejsca na wybranym dysku, wybierz ponownie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                continue;
            }
            folderChosen = true;
            targetFolder = folderBrowserDialog1.SelectedPath;
        }
        if (string.IsNullOrEmpty(targetFolder))
        {
            return;
        }
        targetFolder = Path.Combine(targetFolder, _configValue);

        if (MpMessageBox.Show("Czy na pewno chcesz przenieść pliki filmów z: \r\n" + _moviesPath + 
            "\r\n do katalogu: " + targetFolder + "?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        {
            return;
        }
        // The target folder is created only after the user confirms the move.
        Directory.CreateDirectory(targetFolder);
        bool copied = false;
        try
        {
            WaitCursorsManager.RaiseAddTask();
            float fileNumber = 1f;
            foreach (FileInfo fileInfo in movieFiles)
            {
                // The percentage is taken before the copy, with fileNumber starting at 1. For 4 files it
                // reports 25, 50, 75 and 100.
                int info = (int)(fileNumber / movieFiles.Length * 100f);
                // Existing files of the same name in the target are overwritten.
                fileInfo.CopyTo(Path.Combine(targetFolder, fileInfo.Name), true);
                fileNumber += 1f;
                WaitCursorsManager.RaiseProgressChanged(info);
            }
            copied = true;
            WaitCursorsManager.ResetTasks();
        }
        catch (Exception ex)
        {
            // After a copy failure, the files already copied stay in the target, and the ini is
            // left unchanged.
            MpMessageBox.Show("Błąd podczas kopiowania filmów: " + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            copied = false;
            WaitCursorsManager.ResetTasks();
            return;
        }
        // Sources on disc are never deleted. On other drives only .wmv files are removed, even
        // though every file was copied.
        if (!_isDvd && copied)
        {
            try
            {
                foreach (FileInfo fileInfo in movieFiles)
                {
                    if (fileInfo.Extension == ".WMV" || fileInfo.Extension == ".wmv")
                    {
                        fileInfo.Delete();
                    }
                }
            }
            catch (Exception)
            {
                MpMessageBox.Show("Filmy zostały skopiowane, nie powiodło się jednak ich usunięcie z lokalizacji: " + _moviesPath + ". Powodem może być brak uprawnień do modyfikowania tego katalogu. Usuń pliki ręcznie.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        // The ini is only updated when config.ini already exists. Without it the files are moved
        // but the stored path is not changed.
        if (copied && File.Exists(_configPath))
        {
            var iniHandler = CommonModule.IniHandler.ReadIni(_configPath);
            iniHandler.ModifyValue("Paths", _configValue, targetFolder);
            CommonModule.IniHandler.WriteIni(iniHandler, _configPath, "");
            MpMessageBox.Show("Przenoszenie filmów zostało zakończone. Zalecane jest ponowne uruchomienie eMPendium aby odświeżyć dane podręcznika " + _bookName, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }
    }

    /// <summary>
    /// Points the current book at the disc instead of a local folder. It finds an optical drive
    /// with the expected volume label and checks its &lt;_dvdpath&gt;\mov folder. It then writes
    /// that path to the ini and deletes the local .wmv files.
    /// </summary>
    private void kryptonButton4_Click(object sender, EventArgs e)
    {
        bool discFound = false;
        string discRoot = "";
        DriveInfo[] drives = DriveInfo.GetDrives();
        foreach (DriveInfo driveInfo in drives)
        {
            // Only optical drives are checked. Errors reading a drive's label are ignored, and if
            // several drives match, the last one wins.
            if (driveInfo.DriveType != DriveType.CDRom)
            {
                continue;
            }
            try
            {
                if (driveInfo.IsReady && driveInfo.VolumeLabel == "EMPENDIUM_CHIR")
                {
                    discRoot = driveInfo.RootDirectory.Name;
                    discFound = true;
                }
            }
            catch (Exception)
            {
            }
        }
        if (!discFound)
        {
            MpMessageBox.Show("Włóż płytę eMPendium w wersji minimum 2.0 do napędu DVD i spróbuj ponownie.\r\nW przypadku wątpliwości w kwestii wersji płyty jest ona nadrukowana na płycie nad logiem eMPendium.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        string discMoviesPath = Path.Combine(Path.Combine(discRoot, _dvdpath), "mov");
        try
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(discMoviesPath);
            // A mov folder with one file or none is treated as the wrong disc, the same as a
            // missing folder.
            if (directoryInfo.GetFiles().Length <= 1)
            {
                MpMessageBox.Show("Włóż płytę eMPendium w wersji minimum 2.0 do napędu DVD i spróbuj ponownie.\r\nW przypadku wątpliwości w kwestii wersji płyty jest ona nadrukowana na płycie nad logiem eMPendium.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }
        catch
        {
            MpMessageBox.Show("Włóż płytę eMPendium w wersji minimum 2.0 do napędu DVD i spróbuj ponownie.\r\nW przypadku wątpliwości w kwestii wersji płyty jest ona nadrukowana na płycie nad logiem eMPendium.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        // The ini is written before the old files are deleted. A failed delete below therefore
        // still leaves the config pointing at the disc.
        if (File.Exists(_configPath))
        {
            var iniHandler = CommonModule.IniHandler.ReadIni(_configPath);
            iniHandler.ModifyValue("Paths", _configValue, discMoviesPath);
            CommonModule.IniHandler.WriteIni(iniHandler, _configPath, "");
        }
        try
        {
            DirectoryInfo moviesDirectory = new DirectoryInfo(_moviesPath);
            FileInfo[] movieFiles = moviesDirectory.GetFiles();
            foreach (FileInfo fileInfo in movieFiles)
            {
                if (fileInfo.Extension == ".WMV" || fileInfo.Extension == ".wmv")
                {
                    fileInfo.Delete();
                }
            }
            MpMessageBox.Show("Przenoszenie filmów zostało zakończone. Zalecane jest ponowne uruchomienie eMPendium aby odświeżyć dane podręcznika " + _bookName, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }
        catch (Exception)
        {
            MpMessageBox.Show("Przenoszenie filmów zostało zakończone.\r\nNie powiodło się usunięcie plików filmów z katalogu " + _moviesPath + ". Konieczne jest ręczne usunięcie tych plików.\r\nZalecane jest ponowne uruchomienie eMPendium aby odświeżyć dane podręcznika " + _bookName, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }
    }

    /// <summary>
    /// Maps the displayed book name to its ini key and disc folder, then reloads everything through
    /// initValues. A name not listed here keeps the previous values.
    /// </summary>
    private void kryptonComboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (kryptonComboBox1.SelectedItem.ToString() == "Choroby wewnętrzne")
        {
            _configValue = "Movies01";
            _bookName = kryptonComboBox1.SelectedItem.ToString();
            _dvdpath = "Interna";
        }
        else if (kryptonComboBox1.SelectedItem.ToString() == "Kardiologia")
        {
            _configValue = "Movies04";
            _bookName = kryptonComboBox1.SelectedItem.ToString();
            _dvdpath = "Kardiologia";
        }
        else if (kryptonComboBox1.SelectedItem.ToString() == "Chirurgia")
        {
            _configValue = "Movies14";
            _bookName = kryptonComboBox1.SelectedItem.ToString();
            _dvdpath = "Chirurgia";
        }

        initValues();
    }

    /// <summary>
    /// Disposes the designer component container when disposing is true, then lets the base form
    /// dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: builds and places the controls and wires the click, worker and form events.
    /// The worker needs progress reporting and cancellation enabled, because ReportProgress and
    /// CancelAsync throw without them.
    /// </summary>
    private void InitializeComponent()
    {
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonComboBox1 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonComboBox1);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton4);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton3);
            this.kryptonGroup1.Panel.Controls.Add(this.progressBar1);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton2);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton1);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroup1.Panel.Controls.Add(this.pictureBox1);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonWrapLabel1);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroup1.Size = new System.Drawing.Size(433, 330);
            this.kryptonGroup1.TabIndex = 0;
            // 
            // kryptonComboBox1
            // 
            this.kryptonComboBox1.DropDownWidth = 309;
            this.kryptonComboBox1.Location = new System.Drawing.Point(11, 39);
            this.kryptonComboBox1.Name = "kryptonComboBox1";
            this.kryptonComboBox1.Size = new System.Drawing.Size(309, 21);
            this.kryptonComboBox1.TabIndex = 14;
            this.kryptonComboBox1.SelectedIndexChanged += new System.EventHandler(this.kryptonComboBox1_SelectedIndexChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(11, 12);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(118, 20);
            this.kryptonLabel4.TabIndex = 13;
            this.kryptonLabel4.Values.Text = "Wybierz podręcznik";
            // 
            // kryptonButton4
            // 
            this.kryptonButton4.Location = new System.Drawing.Point(224, 252);
            this.kryptonButton4.Name = "kryptonButton4";
            this.kryptonButton4.Size = new System.Drawing.Size(203, 25);
            this.kryptonButton4.TabIndex = 11;
            this.kryptonButton4.Values.Text = "Ustaw na odtwarzanie z DVD";
            this.kryptonButton4.Visible = false;
            this.kryptonButton4.Click += new System.EventHandler(this.kryptonButton4_Click);
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(315, 198);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(112, 25);
            this.kryptonButton3.TabIndex = 9;
            this.kryptonButton3.Values.Text = "Spróbuj ponownie";
            this.kryptonButton3.Visible = false;
            this.kryptonButton3.Click += new System.EventHandler(this.kryptonButton3_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(224, 199);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(203, 23);
            this.progressBar1.TabIndex = 8;
            this.progressBar1.Visible = false;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(18, 285);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton2.TabIndex = 7;
            this.kryptonButton2.Values.Text = "Anuluj";
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(224, 285);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(203, 25);
            this.kryptonButton1.TabIndex = 6;
            this.kryptonButton1.Values.Text = "Zmień lokalizację";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(138, 202);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(70, 20);
            this.kryptonLabel3.TabIndex = 5;
            this.kryptonLabel3.Values.Text = "obliczanie..";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = Resources.CD;
            this.pictureBox1.Location = new System.Drawing.Point(18, 152);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(11, 202);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Zajmowane miejsce: ";
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.AutoSize = false;
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(56, 148);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(371, 47);
            this.kryptonWrapLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(11, 123);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(250, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Obecna lokalizacja filmów podręcznika ... to:";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // FilesLocationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(433, 330);
            this.Controls.Add(this.kryptonGroup1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilesLocationForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pliki filmów";
            this.Shown += new System.EventHandler(this.FilesLocationForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FilesLocationForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

    }
}
