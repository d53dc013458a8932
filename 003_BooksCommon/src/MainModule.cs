/*
 * Window that hosts a single BooksMainControl filling its whole client area and forwards the
 * host's work to it. CheckInitialData loads the book server once, then the initial parameters, and
 * extracts images bundled in the assembly to an images folder beside it. HandleRequest turns user
 * commands into calls on the same control. Setting CommonBooksManagers hands the same list to the
 * control, and DestroyModule asks the control to clean up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Books.Common.HelperClasses;
using ComponentFactory.Krypton.Ribbon;
using SelteTix;
using PluginBase;

namespace Books.Common
{
    public class MainModule : BookMainPanel
    {
        private IContainer components;
        private BooksMainControl mainInternaControl;
        private List<SingleBooksManager> _commonBooksManagers;

        public List<SingleBooksManager> CommonBooksManagers
        {
            get
            {
                
                return _commonBooksManagers;
            }
            set
            {
                _commonBooksManagers = value;
                // The control receives the same list reference, so both sides see later changes to
                // its contents.
                mainInternaControl.CommonBooksManagers = value;
            }
        }

        public MainModule()
        {
            InitializeComponent();
        }

        public override bool CheckInitialData(string initialUrl)
        {
            try
            {
                // Server loading runs only while the control reports it is not loaded, so repeated
                // calls skip it but still reload the initial parameters.
                if (!mainInternaControl.IsLoaded)
                    mainInternaControl.LoadbooksServer(initialUrl);
            }
            catch (Exception ex)
            {
                // A failure is logged and reported as false, and the initial parameters and image
                // extraction are skipped.
                SelteTix.SelteTix.LogError(ex, "Error in Interna loadInternaServer()");
                return false;
            }
            mainInternaControl.LoadInitialParams();
            SaveImagesForZoomControl();
            return true;
        }

        private static void SaveImagesForZoomControl()
        {
            var imagePath = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "images");
            // Extraction happens only when the folder is missing; if it already exists nothing is
            // written, even if files inside are absent.
            if (!Directory.Exists(imagePath))
            {
                Directory.CreateDirectory(imagePath);
                string[] manifestResources = Assembly.GetExecutingAssembly().GetManifestResourceNames().Where(f => f.StartsWith("Books.Common.images")).ToArray();
                foreach (var item in manifestResources)
                {
                    ExtractSaveResource(item, imagePath);
                }
            }
        }

        /// <summary>
        /// Returns null, so this module provides no ribbon.
        /// </summary>
        public override KryptonRibbon GetRibbon()
        {
            return null;
        }

        public override BookMainControl GetMainPanel()
        {
            return mainInternaControl; 
        }

        public void HandleRequest(RequestType request)
        {
            // Request values without a case here are ignored.
            switch (request)
            {
                case RequestType.fullscreen:
                    mainInternaControl.StartFullScreen();
                    break;
                case RequestType.bookmark:
                    mainInternaControl.BookmarkCurrent();
                    break;
                case RequestType.back:
                    mainInternaControl.GoBack();
                    break;
                case RequestType.leftPanel:
                    mainInternaControl.SwitchLeftPanel();
                    break;
                case RequestType.fastSearch:
                    mainInternaControl.SwitchFastSearchPanel();
                    break;
                case RequestType.Settings:
                    mainInternaControl.ShowConfiguration();
                    break;
                case RequestType.Close:
                    mainInternaControl.CloseModule();
                    break;
                case RequestType.ZoomIn:
                    mainInternaControl.ZoomIn();
                    break;
                case RequestType.ZoomOut:
                    mainInternaControl.ZoomOut();
                    break;
                case RequestType.highlight:
                    mainInternaControl.HighlightSelection();
                    break;
                case RequestType.unhighlight:
                    mainInternaControl.ClearHighlights();
                    break;
            }
        }

        internal void DestroyModule()
        {
            this.mainInternaControl.CleanUp();
        }

        #region windows forms code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the control is docked to fill, and the window opens maximized with
        /// KeyPreview on and its icon loaded from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            var resources
                = new System.ComponentModel.ComponentResourceManager(typeof(MainModule));
            this.mainInternaControl = new Books.Common.BooksMainControl();
            this.SuspendLayout();
            // 
            // mainInternaControl
            // 
            this.mainInternaControl.CommonBooksManagers = null;
            this.mainInternaControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainInternaControl.HostPage = null;
            this.mainInternaControl.Location = new System.Drawing.Point(0, 0);
            this.mainInternaControl.Name = "mainInternaControl";
            this.mainInternaControl.Size = new System.Drawing.Size(1335, 734);
            this.mainInternaControl.TabIndex = 1;
            // 
            // MainModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1335, 734);
            this.Controls.Add(this.mainInternaControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MainModule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Interna";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }

        #endregion

        public static void ExtractSaveResource(string filename, string location)
        {
            try
            {
                // The file name is the last two dot-separated parts of the resource name, e.g.
                // "Books.Common.images.zoom.png" becomes "zoom.png".
                var splitFileName = filename.Split('.');
                var splitLength = splitFileName.Length;
                var file = string.Format("{0}.{1}", splitFileName[splitLength - 2], splitFileName[splitLength - 1]);

                var assembly = System.Reflection.Assembly.GetExecutingAssembly();
                Stream stream = assembly.GetManifestResourceStream(filename);
                if (stream != null)
                {
                    BinaryReader br = new BinaryReader(stream);
                    // FileMode.Create overwrites an existing file of the same name.
                    FileStream fs = new FileStream(Path.Combine(location, file), FileMode.Create);
                    BinaryWriter bw = new BinaryWriter(fs);
                    byte[] content = new byte[stream.Length];
                    stream.Read(content, 0, content.Length);
                    bw.Write(content);
                    br.Close();
                    bw.Close();
                    stream.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so one failed resource does not stop the loop
                // in SaveImagesForZoomControl.
                SelteTix.SelteTix.LogError(ex);
            }
        }
    }
}
