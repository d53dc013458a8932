/*
 * Finds newer versions of the application's modules on an update server, downloads their files
 * into per-module folders under the common application data folder, and hands off to a separate
 * updater executable. getAssembliesToUpdate reads local assembly versions through GetFilesVersions
 * and compares them with the server feed. CheckUpdatesNow may ask the user, then runs
 * DownloadAssemblies, which calls DownloadAssembly per module and downloadFile per file, and
 * finishDownloading records the resulting folders. CheckUpdates is the startup path: it asks
 * first, calls CheckUpdatesNow without a second prompt, and can restart through Update.exe. The
 * static _updateWindow and _isInProgress are shared across these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net;
using renneMex.Controls.Dialogs;
using System.Text;
using SelteTix;
using PluginBase;
using CommonModule;

namespace LorveZo
{
  /// <summary>
  /// All members are static, so the window and progress flag are process-wide.
  /// </summary>
  public class UpdateManager
  {
    /// <summary>
    /// CheckUpdatesNow returns one of these values; DownloadingInProcess is only produced when the
    /// caller asks for the in-progress check.
    /// </summary>
    public enum CheckUpdateResult
    {
      CurrentVersion,
      OutOfDateVersion,
      OutOfDateVersionWithoutDownload,
      ErrorDuringChecking,
      DownloadingInProcess
    };
    
    /// <summary>
    /// The feed has one child element per module, named with the upper-cased local module name,
    /// carrying publicversion, testversion, publicurl and testurl attributes.
    /// </summary>
    public const string UPDATE_LINK = "https://update-server.example/s/empendium/update/empendiummodules.xml";
    /// <summary>
    /// CheckUpdatesNow creates this window, downloadFile writes progress lines to it, and
    /// CheckUpdates disposes it and resets it to null.
    /// </summary>
    public static UpdateWindow _updateWindow = null;

    /// <summary>
    /// Only CheckUpdates sets this, for the length of its run, so a manual CheckUpdatesNow call
    /// with checkIfIsInProgress can back off.
    /// </summary>
    private static bool _isInProgress = false;

    /// <summary>
    /// Sprawdza czy sa dostepne aktualizacje i w przypadku ich dostepnosci pobiera pliki i informuje o tym uzytkownika
    /// </summary>
    /// <returns></returns>
    public static CheckUpdateResult CheckUpdatesNow(bool askForDownloadFiles, bool checkIfIsInProgress)
    {
      try
      {
        // Jesli w katalogu glownym eMPendium jest plik blokujacy, to aktualizacja jest niemozliwa
        if (File.Exists(Path.Combine(new FileInfo(Application.ExecutablePath).DirectoryName, "no_update")))
        {
          return CheckUpdateResult.CurrentVersion;
        }

        // CheckUpdates passes false here, so the flag it set itself does not block its own nested
        // call.
        if (checkIfIsInProgress && _isInProgress)
        {
          return CheckUpdateResult.DownloadingInProcess;
        }

        if (askForDownloadFiles)
        {
          Cursor.Current = Cursors.WaitCursor;
        }

        // This contacts the server; network failures surface as WebException and are caught below.
        List<XElement> assembliesToUpdate = getAssembliesToUpdate();

        if (askForDownloadFiles)
        {
          Cursor.Current = Cursors.Default;
        }

        if (assembliesToUpdate.Count == 0)
        {
          return CheckUpdateResult.CurrentVersion;
        }
        else
        {
          // With askForDownloadFiles false the download starts with no prompt, which is how
          // CheckUpdates avoids asking twice.
          if (!askForDownloadFiles || MpMessageBox.Show(getQuestionMessage(assembliesToUpdate), "eMPendium", MessageBoxButtons.YesNo) == DialogResult.Yes)
          {
            // Pending window messages are processed before the progress window is created, so the
            // closed prompt can finish repainting.
            Application.DoEvents();

            _updateWindow = new UpdateWindow();
            _updateWindow.Title = "pobieranie aktualizacji...";
            _updateWindow.Show();

            List<string> downloadedDirectories = DownloadAssemblies(assembliesToUpdate);

            // The folder list is written out only after every module downloaded; an exception in
            // any module skips this step.
            finishDownloading(downloadedDirectories);

            return CheckUpdateResult.OutOfDateVersion;
          }
          else
          {
            return CheckUpdateResult.OutOfDateVersionWithoutDownload;
          }
        }
      }
      catch (WebException)
      {
        // Network errors are reported as a check failure without logging, unlike other exceptions.
        return CheckUpdateResult.ErrorDuringChecking;
      }
      catch (Exception ex)
      {
        SelteTix.SelteTix.LogError(ex, "Error in UpdateManager.CheckUpdatesNow()");
        return CheckUpdateResult.ErrorDuringChecking;
      }
      finally
      {
        // The window is closed but not nulled here; when called from CheckUpdates, that method's
        // finally block closes it again, disposes it and clears the field.
        if (_updateWindow != null)
        {
          _updateWindow.CanBeClosed = true;
          _updateWindow.Close();
        }
      }
    }

    /// <summary>
    /// Sprawdza aktualizacje przy starcie programu, pobiera je i proponuje ponowne uruchomienie aplikacji
    /// </summary>
    /// <param name="mainForm"></param>
    public static void CheckUpdates(MainForm mainForm)
    {
      try
      {
        // The activation flag and _isInProgress stay raised until the finally block below.
        CommonSessionSettings.IsInActivationProcess = true;
        _isInProgress = true;

        // The server is queried once here to build the prompt, and again inside CheckUpdatesNow
        // before downloading.
        List<XElement> assembliesToUpdate = getAssembliesToUpdate();

        if (assembliesToUpdate.Count > 0)
        {
          if (MpMessageBox.Show(getQuestionMessage(assembliesToUpdate), "eMPendium", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            // The restart question appears only when the nested call actually downloaded, i.e.
            // returned OutOfDateVersion.
            if (CheckUpdatesNow(false, false) == CheckUpdateResult.OutOfDateVersion
              && MpMessageBox.Show("Aby dokończyć proces aktualizacji, należy ponownie uruchomić aplikację. Czy chcesz to zrobić teraz?", "eMPendium", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
              Process updateProcess = new Process();
              FileInfo executable = new FileInfo(Application.ExecutablePath);
              // Update.exe is expected in the same folder as the running executable.
              updateProcess.StartInfo.FileName = Path.Combine(executable.DirectoryName, "Update.exe");
              updateProcess.Start();

              // When the form has a window handle, the exit is marshalled onto the form's thread
              // through Invoke.
              if (mainForm.IsHandleCreated)
              {
                mainForm.Invoke(new MethodInvoker(() => Application.Exit()));
              }
              else
              {
                Application.Exit();
              }
            }
          }
          else if (!mainForm.IsHandleCreated)
          {
            Application.Exit();
          }
        }
      }
      catch (WebException)
      {
      }
      catch (Exception ex)
      {
        SelteTix.SelteTix.LogError(ex, "Error in UpdateManager.CheckUpdates()");
      }
      finally
      {
        CommonSessionSettings.IsInActivationProcess = false;
        if (_updateWindow != null)
        {
          _updateWindow.Close();
          _updateWindow.Dispose();
          _updateWindow = null;
        }
        _isInProgress = false;
      }
    }

    /// <summary>
    /// Overwrites the list file with one Update element per folder; for two downloaded modules it
    /// writes an Updates root with two Update children, and an empty list writes an empty Updates
    /// root.
    /// </summary>
    private static void finishDownloading(List<string> list)
    {
      XElement updatesElement = new XElement("Updates");
      foreach (string elem in list)
      {
        updatesElement.Add(new XElement("Update", elem));
      }
      updatesElement.Save(Path.Combine(@Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "eMPendium"), "eMPendiumUpdate.xml"));
    }

    /// <summary>
    /// Pobiera pliki do wybranych modułów return : lista katalogów z plikami do aktualizacji 
    /// </summary>
    /// <param name="assembliesToUpdate"></param>
    /// <returns>lista katalogow z wykonanymi aktualizacjami</returns>
    private static List<string> DownloadAssemblies(List<XElement> assembliesToUpdate)
    {
      // Each element carries the localVer attribute added by getAssembliesToUpdate; a missing
      // attribute throws and aborts all remaining modules.
      List<string> downloadedDirectories = new List<string>();

      foreach (XElement module in assembliesToUpdate)
      {
        //  poszczegolny assembly
        string name = module.Name.LocalName;
        string urlToDownload = null;

        // Tester profiles read file lists from testurl, others from publicurl, matching the
        // version attribute chosen in getAssembliesToUpdate.
        if (Profile.IsTester)
        {
          urlToDownload = module.Attribute("testurl").Value;
        }
        else
        {
          urlToDownload = module.Attribute("publicurl").Value;
        }

        Version localVersion = new Version(module.Attribute("localVer").Value);

        // The URL points to a per-module XML of File, FileToRemove and Action elements, which
        // DownloadAssembly interprets.
        XElement files = XElement.Load(urlToDownload);

        string downloadedDir = DownloadAssembly(files, module.Name.LocalName, localVersion);
        if (downloadedDir != String.Empty)
        {
          downloadedDirectories.Add(downloadedDir);
        }
      }

      return downloadedDirectories;
    }

    /// <summary>
    /// Lists each module name on its own line; a name containing "gab" in any letter case adds one
    /// extra paragraph, however many modules match.
    /// </summary>
    private static string getQuestionMessage(List<XElement> assembliesToUpdate)
    {
      StringBuilder message = new StringBuilder();
      bool isGabinet = false;
      message.Append("Następujące moduły posiadają nowszą wersję: ");
      foreach (XElement assemblyElement in assembliesToUpdate)
      {
        message.Append("\n  " + assemblyElement.Name.LocalName);
        if (assemblyElement.Name.LocalName.ToLower().Contains("gab"))
        {
          isGabinet = true;
        }
      }

      if (isGabinet)
      {
        message.Append("\nAktualizacja zawiera moduł Gabinet, dlatego po pobraniu nowszej wersji zalecane jest utworzenie kopii zapasowej bazy danych, co może potrwać kilka minut.");
      }

      message.Append("\n\n  Czy chcesz pobrać najnowsze pliki modułów?");
      return message.ToString();
    }

    /// <summary>
    /// A local module is offered only if the feed has an element with its upper-cased name and a
    /// strictly greater version; feed entries with no local counterpart are ignored.
    /// </summary>
    private static List<XElement> getAssembliesToUpdate()
    {
      try
      {
        CommonSessionSettings.IsInActivationProcess = true;
        List<XElement> assembliesToUpdate = new List<XElement>();
        XElement localUpdatesElements = GetFilesVersions();

        string onlineUpdatesString = null;
        using (WebClient client = new WebClient())
        {
          // An empty response throws, which callers treat as a general error rather than a
          // WebException.
          onlineUpdatesString = client.DownloadString(UPDATE_LINK);
          if (string.IsNullOrEmpty(onlineUpdatesString))
          {
            throw new Exception("GetAssembliesToUpdate error: pusta odpowiedz z serwera");
          }
        }

        XElement onlineUpdatesElement = XElement.Parse(onlineUpdatesString);

        foreach (XElement localAssemlyElement in localUpdatesElements.Elements("Assembly"))
        {
          XElement onlineAssemblyElement = onlineUpdatesElement.Element(localAssemlyElement.Attribute("name").Value.ToUpper());
          if (onlineAssemblyElement != null)
          {
            Version onlineAssemblyVersion = null;

            if (Profile.IsTester)
            {
              onlineAssemblyVersion = new Version(onlineAssemblyElement.Attribute("testversion").Value);
            }
            else
            {
              onlineAssemblyVersion = new Version(onlineAssemblyElement.Attribute("publicversion").Value);
            }

            if (onlineAssemblyVersion.CompareTo(new Version(localAssemlyElement.Attribute("version").Value)) > 0)
            {
              XElement element = onlineUpdatesElement.Element(localAssemlyElement.Attribute("name").Value.ToUpper());
              // The local version is stored on the feed element itself so DownloadAssemblies can
              // filter files relative to it.
              element.Add(new XAttribute("localVer", localAssemlyElement.Attribute("version").Value));
              assembliesToUpdate.Add(element);
            }

          }
        }

        return assembliesToUpdate;
      }
      finally
      {
        CommonSessionSettings.IsInActivationProcess = false;
      }
    }

    /// <summary>
    /// Reports the running application's product version, not the per-module versions used for
    /// update decisions.
    /// </summary>
    public static string CurrentVersion { get { return Application.ProductVersion; } }

    /// <summary>
    /// Pobiera aktualizacje modulu z podanego xmla 
    /// </summary>
    /// <param name="xElement"></param>
    /// <param name="localVersion"></param>
    /// <returns>Katalog, do ktorego pobrano aktualizacje modulu</returns>
    private static string DownloadAssembly(XElement xElement, string dllName, Version localVersion)
    {
      // Each module gets its own folder named after the module under the common application data
      // folder; the returned path is this folder.
      DirectoryInfo assemblyFolder = new DirectoryInfo(@Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "eMPendium"), dllName));

      if (!assemblyFolder.Exists)
      {
        assemblyFolder = Directory.CreateDirectory(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "eMPendium"), dllName));
      }


      foreach (XElement file in xElement.Elements("File"))
      {
        // Any existing copy is deleted first, so a File entry that is not newer than localVersion
        // leaves no file in the folder.
        if (File.Exists(Path.Combine(assemblyFolder.FullName, file.Attribute("name").Value)))
        {
          File.Delete(Path.Combine(assemblyFolder.FullName, file.Attribute("name").Value));
        }
        // A File without a version attribute is always downloaded; with one, it is fetched only
        // when newer, e.g. 1.3 against local 1.2.
        Version fileVer = new Version(0, 0);
        if (file.Attribute("version") != null)
        {
          fileVer = new Version(file.Attribute("version").Value);
          if (fileVer.CompareTo(localVersion) > 0)
          {
            downloadFile(file.Attribute("name").Value, assemblyFolder.FullName,
              file.Attribute("url").Value, file.Attribute("crc").Value);
          }
        }
        else
        {
          downloadFile(file.Attribute("name").Value, assemblyFolder.FullName,
              file.Attribute("url").Value, file.Attribute("crc").Value);
        }
      }

      //-------------cleanup files--------------
      // remove
      // save the files to remove in xml then apply cleanup
      XElement removeXElement = new XElement("Files");
      foreach (XElement file in xElement.Elements("FileToRemove"))
      {
        // FileToRemove and Action entries require a version attribute and are kept only when newer
        // than localVersion.
        Version fileVer = new Version(file.Attribute("version").Value);
        if (fileVer.CompareTo(localVersion) > 0)
        {
          removeXElement.Add(file);
        }
      }

      // Old remove.xml and actions.xml are deleted before writing, so lists from an earlier
      // download never carry over; each is saved only when non-empty.
      if (File.Exists(Path.Combine(assemblyFolder.FullName, "remove.xml")))
      {
        File.Delete(Path.Combine(assemblyFolder.FullName, "remove.xml"));
      }

      if (removeXElement.Elements("FileToRemove").Count() > 0)
      {
        removeXElement.Save(Path.Combine(assemblyFolder.FullName, "remove.xml"));
      }

      // actions
      XElement remainXML = new XElement("Actions");
      foreach (XElement file in xElement.Elements("Action"))
      {
        Version fileVer = new Version(file.Attribute("version").Value);
        if (fileVer.CompareTo(localVersion) > 0)
        {
          string value = file.Value;
          // Macros are expanded now, so actions.xml holds absolute paths for this machine.
          remainXML.Add(new XElement("Action", replaceMacros(value)));
        }
      }

      if (File.Exists(Path.Combine(assemblyFolder.FullName, "actions.xml")))
      {
        File.Delete(Path.Combine(assemblyFolder.FullName, "actions.xml"));
      }

      if (remainXML.Elements("Action").Count() > 0)
      {
        remainXML.Save(Path.Combine(assemblyFolder.FullName, "actions.xml"));
      }

      return assemblyFolder.FullName;
    }

    /// <summary>
    /// %APPFOLDER% becomes the executable's directory and %DATAFOLDER% the application subfolder of
    /// common application data; other text is returned unchanged.
    /// </summary>
    private static string replaceMacros(string value)
    {
      string appFolder = new FileInfo(Application.ExecutablePath).DirectoryName;
      string dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "eMPendium");

      if (value.Contains("%APPFOLDER%"))
      {
        value = value.Replace("%APPFOLDER%", appFolder);
      }
      if (value.Contains("%DATAFOLDER%"))
      {
        value = value.Replace("%DATAFOLDER%", dataFolder);
      }
      return value;
    }

    /// <summary>
    /// Pobiera pliki z adresu wskazanego przez plik aktualizacji
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="folder"></param>
    /// <param name="fileToDownload"></param>
    private static void downloadFile(string fileName, string folder, string fileToDownload, string crc)
    {
      try
      {
        // The activation flag is raised only around the transfer and checksum check, then cleared
        // even when it throws.
        CommonSessionSettings.IsInActivationProcess = true;

        if (_updateWindow != null)
        {
          _updateWindow.AddAction(string.Format("Pobieranie pliku {0} ", fileName));
        }

        if (File.Exists(Path.Combine(folder, fileName)))
        {
          File.Delete(Path.Combine(folder, fileName));
        }

        using (WebClient downloader = new WebClient())
        {
          downloader.DownloadFile(fileToDownload, Path.Combine(folder, fileName));
        }

        // The checksum is compared as text, so the feed's crc attribute must match the exact
        // string form of the value GetCrc returns.
        string downloadedCRC = CommonModule.CRC32.GetCrc(Path.Combine(folder, fileName)).ToString();
        if (!crc.Equals(downloadedCRC))
        {
          // A mismatched file is removed before the InvalidDataException propagates, which stops
          // the whole download run and is logged by CheckUpdatesNow.
          File.Delete(Path.Combine(folder, fileName));
          throw new InvalidDataException(string.Format("Invalid CRC in downloadFile, file :{0}", fileToDownload));
        }
      }
      finally
      {
        CommonSessionSettings.IsInActivationProcess = false;
      }
    }

    /// <summary>
    /// Builds an Assemblies element with one Assembly entry per candidate, holding a short name and
    /// the assembly version; any failure is logged and null is returned.
    /// </summary>
    private static XElement GetFilesVersions()
    {
      try
      {
        string currentFolder = new FileInfo(Application.ExecutablePath).DirectoryName;

        XElement assemblyElement = new XElement("Assemblies");
        DirectoryInfo currentDirectory = new DirectoryInfo(currentFolder);
        // The main executable is listed under its name without ".exe", so the feed can version it
        // like a module.
        FileInfo dr = new FileInfo(Path.Combine(currentDirectory.FullName, "eMPendium.exe"));
        if (dr.Exists)
        {
          Assembly asm = Assembly.LoadFile(dr.FullName);
          assemblyElement.Add(new XElement("Assembly",
             new XAttribute("name", dr.Name.Replace("Module.dll", "").Replace(".exe", "")),
             new XAttribute("version", asm.GetName().Version)));
        }
        // Windows file patterns with a three-letter extension also match longer extensions such as
        // .dllx, so the EndsWith check keeps only true Module.dll files.
        FileInfo[] files = currentDirectory.GetFiles("*Module.dll");
        foreach (FileInfo file in files)
        {
          if (file.Name.EndsWith("Module.dll"))
          {
            Assembly asm = Assembly.LoadFile(file.FullName);
            assemblyElement.Add(new XElement("Assembly",
              new XAttribute("name", file.Name.Replace("Module.dll", "").Replace(".exe", "")),
              new XAttribute("version", asm.GetName().Version)));
          }
        }
        return assemblyElement;
      }
      catch (Exception ex)
      {
        SelteTix.SelteTix.LogError(ex, "Error in UpdateManager.GetFilesVersions()");
        return null;
      }

    }
  }
}
