/*
 * Holds per-book display and install settings. The static constructor builds one instance for each
 * of seven books plus a shared tree image list, and each instance's ImageIndex points into that
 * list. IsInstalled reads a per-book flag from the uninstall entry in the local machine registry.
 * AssemblySettings.GetBookSettingsByModuleId maps module ids to these instances.
 */
using System;
using System.Drawing;
using PluginBase.Properties;
using CommonModule;
using SelteTix;
using System.Windows.Forms;
using Microsoft.Win32;
using File = System.IO.File;

namespace PluginBase
{
    using System.IO;

    public class BookSettings
    {
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
 
        public string FirstPage { get; set; }
        public int ImageIndex { get; set; }
        public BookmarkType BookBookmarkType { get; set; }
        public LayoutEnum SearchLayout { get; set; }
        public bool HasMovies { get; set; }
        public string RegistryKey { get; set; }

        public static BookSettings InternaSettings;
        public static BookSettings KardiologiaSettings;
        public static BookSettings ChirurgiaSettings;
        public static BookSettings HipertensjologiaSettings;
        public static BookSettings Book23Settings;
        public static BookSettings Book25Settings;
        public static BookSettings Book41Settings;

        /// <summary>
        /// Built once with 20×20, 32-bit images; the ImageIndex values refer to the position of
        /// each Add below.
        /// </summary>
        public static ImageList BookTreeViewImageList;

        static BookSettings()
        {
            // ImageIndex values are odd numbers from 3 to 15, each naming a book's "up" tree
            // image: 3 is tree_1_up, 5 is tree_4_up, and so on up to 15 for tree_41_up.
            InternaSettings = new BookSettings() { SmallImage = Resources.Interna_16x16, LargeImage = Resources.interna2, 
                BookBookmarkType = BookmarkType.INTERNA, FirstPage = "B01.", SearchLayout = LayoutEnum.Interna, ImageIndex = 3, HasMovies = true, RegistryKey = "InternaInstall"};

            KardiologiaSettings = new BookSettings() { SmallImage = Resources.kardio_16, LargeImage = Resources.kardio_32,
            BookBookmarkType = BookmarkType.KARDIOLOGIA, FirstPage = "B04.", SearchLayout = LayoutEnum.Kardiologia, ImageIndex = 5, HasMovies = true, RegistryKey = "KardioInstall"};

            ChirurgiaSettings = new BookSettings() { SmallImage = Resources.Scalpel16, LargeImage = Resources.Scalpel_32,
            BookBookmarkType = BookmarkType.CHIRURGIA, FirstPage = "B14.", SearchLayout = LayoutEnum.Chirurgia, ImageIndex = 7, HasMovies = true, RegistryKey = "ChirurgiaInstall" };

            HipertensjologiaSettings = new BookSettings() { SmallImage = Resources.cover_16, LargeImage = Resources.cover_32,
            BookBookmarkType = BookmarkType.HIPERTENSJOLOGIA, FirstPage = "B20.", SearchLayout = LayoutEnum.Hipertensjologia, ImageIndex = 9, HasMovies = false, RegistryKey = "HiperInstall"};

            Book23Settings = new BookSettings() { SmallImage = Resources.book23_16, LargeImage = Resources.book23_32,
            BookBookmarkType = BookmarkType.BOOK23, FirstPage = "B23.", SearchLayout = LayoutEnum.Book23, ImageIndex = 11, HasMovies = false, RegistryKey = "HematInstall"};

            Book25Settings = new BookSettings() { SmallImage = Resources.book25_16, LargeImage = Resources.book25_32,
            BookBookmarkType = BookmarkType.BOOK25, FirstPage = "B25.", SearchLayout = LayoutEnum.Book25, ImageIndex = 13, HasMovies = false, RegistryKey = "PediatriaInstall"};

            Book41Settings = new BookSettings() { SmallImage = Resources.book41_16, LargeImage = Resources.book41_32, 
            BookBookmarkType = BookmarkType.BOOK41, FirstPage = "B41.", SearchLayout = LayoutEnum.Book41, ImageIndex = 15, HasMovies = false, RegistryKey = "ZywienieInstall"};

            BookTreeViewImageList = new ImageList();
            BookTreeViewImageList.ColorDepth = ColorDepth.Depth32Bit;
            BookTreeViewImageList.ImageSize = new Size(20, 20);
            BookTreeViewImageList.TransparentColor = Color.Transparent;
            
            // Order matters: indexes 0 to 2 hold the generic images, and each book then takes two
            // slots, up then down. Inserting or reordering an Add shifts every book's ImageIndex.
            BookTreeViewImageList.Images.Add(Resources.tree_up);
            BookTreeViewImageList.Images.Add(Resources.tree_down);
            BookTreeViewImageList.Images.Add(Resources.tree_empty);
            BookTreeViewImageList.Images.Add(Resources.tree_1_up);
            BookTreeViewImageList.Images.Add(Resources.tree_1_down);
            BookTreeViewImageList.Images.Add(Resources.tree_4_up);
            BookTreeViewImageList.Images.Add(Resources.tree_4_down);
            BookTreeViewImageList.Images.Add(Resources.tree_14_up);
            BookTreeViewImageList.Images.Add(Resources.tree_14_down);
            BookTreeViewImageList.Images.Add(Resources.tree_20_up);
            BookTreeViewImageList.Images.Add(Resources.tree_20_down);
            BookTreeViewImageList.Images.Add(Resources.tree_23_up);
            BookTreeViewImageList.Images.Add(Resources.tree_23_down);
            BookTreeViewImageList.Images.Add(Resources.tree_25_up);
            BookTreeViewImageList.Images.Add(Resources.tree_25_down);
            BookTreeViewImageList.Images.Add(Resources.tree_41_up);
            BookTreeViewImageList.Images.Add(Resources.tree_41_down);
        }

        /// <summary>
        /// Returns true only when the value reads as "1". A missing key gives false, and a missing
        /// value defaults to "0" and so also gives false. Any exception is logged and gives false.
        /// </summary>
        public bool IsInstalled()
        {
            try
            {
                Microsoft.Win32.RegistryKey key = Registry.LocalMachine;

                Microsoft.Win32.RegistryKey skey = key.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\eMPendium");
                if (skey == null)
                    return false;
                // The value name is RegistryKey in upper case, so "InternaInstall" is read as
                // "INTERNAINSTALL". The value is converted to a string before comparing, so a
                // numeric 1 also counts.
                string value = skey.GetValue(RegistryKey.ToUpper(), "0").ToString();
                return (value == "1");
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Nie udalo sie odczytac z rejestru czy ksiazka jest zainstalowana");
                return false;
            }
        }
    }
}
