/*
 * Saves web pages as single-file MHTML archives in the current profile's cache folder, named
 * either by article id or by date. CDO builds the archive and an ADODB stream writes it. Saving
 * runs asynchronously through a delegate's BeginInvoke, so callers return at once and never learn
 * whether the save worked. Delete methods log failures instead of throwing. A separate network
 * check makes a short request to a fixed image address.
 */
using System;
using System.Net;
using PluginBase;
using SelteTix;
using System.IO;

namespace ArchiveData
{
    public class CacheManager {
        static private string _cachePath;
        static private HttpWebRequest _request;

        public static string CachePath {
            get { return _cachePath; }
        }

        /// <summary>
        /// Runs once before first use, so the cache path is fixed from the profile current at that
        /// moment.
        /// </summary>
        static CacheManager() {
            _request = null;

            ProfilesStore store = ProfilesStore.GetProfilesStore();
            _cachePath = store.CurrentProfile.CachePath;
        }

        public static void SaveWebPageToCache(string url, int articleId) {
            fetchWebPageInThread(url, GetCachePath(articleId));
        }

        private delegate void WebPageFetcher(string url, string path);
        /// <summary>
        /// BeginInvoke runs the worker on a pool thread with no callback, so completion is never
        /// reported.
        /// </summary>
        private static void fetchWebPageInThread(string url, string path) {
            WebPageFetcher fetcher = new WebPageFetcher(SaveWebPageToCacheWorker);
            fetcher.BeginInvoke(url, path, null, "");
        }

        /// <summary>
        /// Plain concatenation with no separator added, so the profile path is expected to end with
        /// one. Article 42 gives the cache path followed by "42.mht".
        /// </summary>
        public static string GetCachePath(int articleId) {
            return _cachePath + articleId + ".mht";
        }

        public static void DeleteCacheEntry(int articleId) {
            try {
                File.Delete(GetCachePath(articleId));
            } catch (Exception exc) {
                SelteTix.SelteTix.LogError(exc, "Error while cache entry delete");
            }
        }

        /// <summary>
        /// Runs on a pool thread. Any exception is swallowed, leaving either no file or the
        /// previous file.
        /// </summary>
        static void SaveWebPageToCacheWorker(string url, string path) {
            
            CDO.Message cdoMsg = new CDO.MessageClass();
            ADODB.Stream stream = null;
            try {
                // Appends a user-agent override to CDO's cookie configuration field before the
                // page is fetched.
                cdoMsg.Configuration.Fields["http://schemas.microsoft.com/cdo/configuration/httpcookies"].Value += ";UserAgentOverride=eMPendiumBot";
                cdoMsg.MimeFormatted = true;
                cdoMsg.Configuration.Fields.Update();

                cdoMsg.CreateMHTMLBody(url, CDO.CdoMHTMLFlags.cdoSuppressNone, "", "");

                stream = cdoMsg.GetStream();
                // The overwrite option replaces an existing file for the same path.
                stream.SaveToFile(path, ADODB.SaveOptionsEnum.adSaveCreateOverWrite);
            } catch (Exception) {
            } finally {
                if(stream != null) {
                    stream.Close();
                }
                cdoMsg = null;
            }
        }

        /// <summary>
        /// Uses a 350 ms timeout. A timeout or an error status raises WebException, which gives
        /// false; other exception types propagate.
        /// </summary>
        public static bool GetIsNetworkAvailable() {
            try {
                _request = (HttpWebRequest)HttpWebRequest.Create("http://static.example/img/layouts/1.gif");
                _request.UserAgent = "eMPendiumBot";
                _request.Timeout = 350;
                using(HttpWebResponse response = (HttpWebResponse)_request.GetResponse()) {
                    if(response.StatusCode == HttpStatusCode.OK) {
                        return true;
                    } else {
                        return false;
                    }
                }
            } catch(WebException) {
                return false;
            }
        }

        public static void SaveKurierPageToCache(string url) {
            string path = GetKurierPath(DateTime.Now);
            fetchWebPageInThread(url, path);
        }

        /// <summary>
        /// Uses the current culture's short date and replaces slashes and backslashes with dashes
        /// so the name holds no path separators. For example, a dd/mm/yyyy date becomes dd-mm-yyyy
        /// inside "kurier…mht".
        /// </summary>
        public static string GetKurierPath(DateTime date) {
            return _cachePath + "kurier" + date.ToShortDateString().Replace('/', '-').Replace('\\', '-') + ".mht";
        }

        public static void DeleteKurierCacheEntry(DateTime date) {
            try {
                File.Delete(GetKurierPath(date));
            } catch (Exception exc) {
                SelteTix.SelteTix.LogError(exc, "Error while cache entry delete");
            }        
        }
    }
}
