using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using ArchiveData;
using Xunit;

namespace LorveZo.Tests.Archive
{
    public class CacheManagerTests
    {
        [Fact]
        public void APage_IsSavedInTheBackground_AsAnMhtFileWithItsTextAndImage()
        {
            // The profile store is the one the profile tests make (one per process).
            RuntimeHelpers.RunClassConstructor(typeof(LorveZo.Tests.PluginBase.ProfilesStoreTests).TypeHandle);
            string dir = Path.Combine(Path.GetTempPath(), "CacheManagerTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "page.html"),
                "<html><body><h1>Zawal serca</h1><img src=\"dot.gif\"><img src=\"missing.png\"></body></html>");
            File.WriteAllBytes(Path.Combine(dir, "dot.gif"), new byte[] { 0x47, 0x49, 0x46, 0x38, 0x39, 0x61 });
            string path = CacheManager.GetCachePath(987654);
            File.WriteAllText(path, "old");

            CacheManager.SaveWebPageToCache(new Uri(Path.Combine(dir, "page.html")).AbsoluteUri, 987654);

            // The save runs on a pool thread: the file is read once the message's last boundary is in.
            string mht = "";
            for (int i = 0; i < 100 && !mht.EndsWith("--\r\n"); i++)
            {
                Thread.Sleep(100);
                try { mht = File.ReadAllText(path); } catch (IOException) { }
            }
            Assert.Contains("Content-Type: multipart/related;", mht);
            Assert.Contains("<h1>Zawal serca</h1>", mht);
            Assert.Contains("dot.gif\r\n\r\nR0lGODlh", mht);
            Assert.DoesNotContain("missing.png\r\n", mht);
            CacheManager.DeleteCacheEntry(987654);
            Assert.False(File.Exists(path));
        }
    }
}
