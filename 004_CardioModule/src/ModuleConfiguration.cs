/*
 * Describes this book module through the base configuration fields and answers full-text search
 * queries against the native book server. GetSearchHits starts the server on first use, searches
 * through the InternaBooksManager in _commonBooksManager, and turns each native result into a
 * SearchHit with a typed title and a rebuilt URL. Server start and stop run on worker threads
 * through startThread, which blocks the caller while pumping UI messages and records the outcome
 * in _serverIsStarted. The reserved queries $reinit$ and $reindex$ restart the server or open the
 * index rebuild dialog instead of searching.
 */
using Books.Common;
using Books.Common.HelperClasses;
using CommonModule;
using PluginBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using InternaTypes = Books.Common.InternaTypes;

namespace CardioModule
{
    public class ModuleConfiguration :  AssemblyConfiguration
    {
        /// <summary>
        /// Shared with InternaBooksManager.AssemblyName and GetName, so changing it renames the
        /// module in all three places.
        /// </summary>
        public static string _name = "Kardiologia";
        /// <summary>
        /// Written only by startServer and endServer on worker threads, and read in GetSearchHits
        /// after those threads have stopped.
        /// </summary>
        private bool _serverIsStarted;
        /// <summary>
        /// A longer comment is cut to its first 128 characters followed by two dots.
        /// </summary>
        private int MAX_DESC_LEN = 128;
        private MainModule mainModule;

        /// <summary>
        /// Used as the lock for GetSearchHits and cleared at the end of every locked call.
        /// </summary>
        private static List<SearchHit> _staticResults = new List<SearchHit>();
        private string _bookName;
        /// <summary>
        /// InternaBooksManager.BOOKID returns this value.
        /// </summary>
        public static int BOOKID = 4;
        private InternaBooksManager _commonBooksManager;


        public ModuleConfiguration()
        {
            _assemblyName = _name;
            _isBookModule = true;
            _largeIcon = Images.kardio_32;
            _smallIcon = Images.kardio_16;
            _extraLargeIcon = Images.kardio_32;
            _bookName = "Kardiologia";
            _description = "„Kardiologia”\npodręcznik multimedialny\noparty na zasadach EBM\npod redakcją\nprof. dr. hab. Jana Kowalskiego\ni prof. dr. hab. Piotra Nowaka";
            _orderNr = 4;
            _moduleId = 9;
            _showInMainMenu = false;
            // One manager per configuration instance, and every search and reindex call below goes
            // through it.
            _commonBooksManager = new InternaBooksManager();
        }

        public override BookMainPanel GetMainModule()
        {
            return null;
        }


        public override string GetLicenceString()
        {
            return Constants.license;
        }

        public override unsafe List<SearchHit> GetSearchHits(string query)
        {
            List<SearchHit> result = new List<SearchHit>();

            lock (_staticResults)
            {
                // startThread blocks until its thread stops, so the server ends before it starts
                // again, and the caller gets an empty list.
                if (query.Equals("$reinit$"))
                {
                    startThread(
                                    delegate()
                                    {
                                        endServer();
                                    }
                                );

                    startThread(
                       delegate()
                       {
                           startServer();
                       }
                    );


                    return result;
                }

                // Start on demand and wait. The flag is checked again below, so a failed start
                // falls into the error branch.
                if (!_serverIsStarted)
                {

                    startThread(
                                    delegate()
                                    {
                                        startServer();
                                    }
                                );

                }

                if (_serverIsStarted)
                {
                    if (query.Length > 0)
                    {
                        try
                        {
                            // Native calls are serialized on this object, taken inside the
                            // _staticResults lock, so keep that order wherever both are taken.
                            lock (NativeMethods.SynchronisationObject)
                            {
                                if (query.Equals("$reindex$"))
                                {
                                    // The modal dialog runs while both locks are held and adds no
                                    // hits.
                                    new RebuildIndexDialog(_commonBooksManager).ShowDialog();
                                }
                                else
                                {
                                    bool needReindex = false;

                                    if (_commonBooksManager.BBookSearch(query, ref needReindex))
                                    {
                                        if (needReindex)
                                        {
                                            // Added before any result hits, so it is always the
                                            // first entry.
                                            result.Add(SearchHit.CreateHeaderHit("$reindex$", 0));
                                        }


                                        BookSearchResult res = new BookSearchResult();

                                        // The cursor starts at -1 and the native side advances it
                                        // on each call, and the loop ends when the call returns
                                        // false.
                                        int position = -1;

                                        while (_commonBooksManager.BGetNextBookSearchResult(ref position, ref res))
                                        {
                                            string url = new string(res.UrlPtr);
                                            string resultTitle = new string(res.TitlePtr);

                                            string score = res.Score.ToString();

                                            // MOVIE is the default, so a URL matching none of the
                                            // resources counts as a movie. The checks run in
                                            // order, so a URL containing both the chapter and
                                            // table names becomes CHAPTER.
                                            InternaTypes.ContentType contentType = InternaTypes.ContentType.MOVIE;

                                            // Every occurrence of mov is replaced, not only a
                                            // prefix, and this happens before the type checks.
                                            url = url.Replace("mov", CommonModule.Properties.Resources.Movie);

                                            if (url.Contains(CommonModule.Properties.Resources.Chapter))
                                            {
                                                contentType = InternaTypes.ContentType.CHAPTER;
                                            }
                                            else if (url.Contains(CommonModule.Properties.Resources.Table))
                                            {
                                                contentType = InternaTypes.ContentType.TABLE;
                                            }
                                            else if (url.Contains(CommonModule.Properties.Resources.Image))
                                            {
                                                contentType = InternaTypes.ContentType.PICTURE;
                                            }
                                            else if (url.Contains(CommonModule.Properties.Resources.Movie))
                                            {
                                                contentType = InternaTypes.ContentType.MOVIE;
                                            }
                                            
                                            string title = "";
                                            title = EnumTools.GetDescription(contentType) + " ";

                                            if (contentType == InternaTypes.ContentType.CHAPTER)
                                            {
                                                // Keeps the text after the first dot, so x.y gives
                                                // y. With no dot, IndexOf is -1 and the whole URL is
                                                // kept.
                                                title += url.Substring(url.IndexOf(".") + 1, url.Length - url.IndexOf(".") - 1);
                                            }

                                            int ind = resultTitle.IndexOf(" ");
                                            string comment = "";

                                            // Drops the first word of the native title, so A B C
                                            // gives " B C" with the leading space included. A
                                            // title without a space, or a URL of four characters
                                            // or fewer, is used whole.
                                            if (ind > -1 && url.Length > 4)
                                            {
                                                comment = resultTitle.Substring(ind, resultTitle.Length - ind);
                                            }
                                            else
                                            {
                                                comment = resultTitle;
                                            }

                                            // A 200-character comment becomes its first 128
                                            // characters plus two dots, 130 in all.
                                            title += comment.Length > MAX_DESC_LEN ? comment.Substring(0, MAX_DESC_LEN) + ".." : comment;

                                            // Each slash becomes /?, so a/b turns into the
                                            // MpInterna resource, then //a/?b, then &query.
                                            url = CommonModule.Properties.Resources.MpInterna + "//" + url.Replace(@"/", "/?");

                                          
                                            url = url + '&' + query;

                                            SearchHit hit = new SearchHit(title, url, "", position - 1, position, -1);

                                            result.Add(hit);


                                        }

                                        // Runs only after a successful search, and an exception in
                                        // the loop skips it.
                                        _commonBooksManager.BDeleteBookSearchResults();
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The error hit is appended after any hits already collected.
                            result.Add(SearchHit.CreateErrorHit(ex.Message));
                        }
                    }

                }
                else
                {
                    // Any hits are discarded and replaced by a single error hit.
                    result.Clear();
                    result.Add(SearchHit.CreateErrorHit("Nie można odnaleźć bazy Interny."));
                }


                _staticResults.Clear();

            }

            return result;


        }

        /// <summary>
        /// Runs the action on a new MTA thread and waits for it, pumping UI messages every 10 ms.
        /// Other UI events can therefore run, and re-enter this class, before it returns.
        /// </summary>
        private void startThread(Action action)
        {
            Thread t = new Thread(new ThreadStart(action));
            t.SetApartmentState(ApartmentState.MTA);
            t.Start();


            while (t.ThreadState != ThreadState.Stopped)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void startServer()
        {
            // Static on the base class, so this call does not go through _commonBooksManager.
            _serverIsStarted = CommonBooksManager.SynchronizedInitServer();
        }

        private void endServer()
        {
            // A true result from BEndServer means the server stopped, so the flag becomes false,
            // while a failed end leaves the server marked as started.
            _serverIsStarted = !_commonBooksManager.BEndServer();
        }



        public static String GetName()
        {
            return _name;
        }

        public override XElement GetTemplateSchema()
        {
            return null;
        }
    }
}
