/*
 * Keeps an in-memory list of news articles filled from the server's atom feed. GetAll does nothing
 * unless the news option is on; otherwise it sends an "article.listatomfeed" request on a
 * background worker. The completion handler parses the reply into Records and hands the outcome to
 * the retry step. That step re-runs GetAll after a failure, and raises Updated once retrying ends.
 * Callers read Records or FindBy_ID after Updated fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;

using galsaRio;

namespace galsaRio {
    public static class ArticleControl {
        /// <summary>
        /// Shared, static article list. Each parse clears it first, so after a failed parse it is
        /// empty or only partly filled.
        /// </summary>
        public static List<Article> Records = new List<Article>();


        /// <summary>
        /// Raised once per fetch cycle with the final outcome, after any retries.
        /// </summary>
        public static event App.StatusEventHandler Updated;

        /// <summary>
        /// A failure re-runs GetAll while fewer than 3 retries have been made, so there are up to 4
        /// attempts. Example: three failures raise the counter 0→1→2→3; a fourth failure resets it
        /// to 0 and raises Updated(false). A success also resets the counter.
        /// </summary>
        private static void bckWorkSetoutArticlesComplete(bool Success) {
            if (!Success && getCurrRetry() < 3) {
                setCurrRetry(getCurrRetry() + 1);
                ArticleControl.GetAll();
                return;
            }
            setCurrRetry(0);
            if (Updated != null)
                Updated(Success);
        }


        
        /// <summary>
        /// Never returns null; an unknown id yields a new default Article.
        /// </summary>
        public static Article FindBy_ID(int id) {
            Article Record = Records.Find(delegate(Article a) {
                return a.ID == id;
            });
            if (Record == null) Record = new Article();

            return Record;
        }


        public static void GetAll() {
            if (!Options.Option_VA_News) return;

            BackgroundWorker Worker = new BackgroundWorker();
            Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bckWorkSetoutArticles_RunWorkerCompleted);
            Worker.DoWork += new DoWorkEventHandler(bckWorkSetoutArticles_DoWork);

            if (!Worker.IsBusy)
                Worker.RunWorkerAsync();
        }

        /// <summary>
        /// A base URL plus extension that cannot form a valid Uri falls back to the plain base URL.
        /// </summary>
        public static System.Uri GetDetail(int id) {
            Uri ReturnURI;
            try {
                ReturnURI = new Uri(App.Settings.URL + App.UrlExtention + "article.detail&ID=" + id);
            } catch { 
                ReturnURI = new Uri(App.Settings.URL); 
            }
            return ReturnURI;
        }



        private static int currRetry = 0;
        private static int getCurrRetry() {
            return currRetry;
        }
        private static void setCurrRetry(int value) {
            currRetry = value;
        }


        private static void bckWorkSetoutArticles_DoWork(object sender, DoWorkEventArgs e) {
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, XMLControl.XmlInterface("article.listatomfeed")).Data;
        }
        private static void bckWorkSetoutArticles_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            bckWorkSetoutArticlesComplete(ParseArticles((string)e.Result));
        }

        private static bool ParseArticles(string xml) {
            Records.Clear();

            XmlDocument xDoc = new XmlDocument();

            try {
                xDoc.LoadXml(xml);

                XmlNodeList ArticleIDs = xDoc.GetElementsByTagName("id");
                XmlNodeList ArticleTitles = xDoc.GetElementsByTagName("title");
                XmlNodeList ArticleAuthors = xDoc.GetElementsByTagName("name");
                XmlNodeList ArticleDates = xDoc.GetElementsByTagName("updated");

                // Count is driven by the "id" elements; the other lists are matched to them by
                // position i.
                for (int i = 0; i < ArticleIDs.Count; i++) {
                    Article NewRecord = new Article();
                    NewRecord.ID = Helpers.StringInTo_Integer(Helpers.Check_XML(ArticleIDs, i));
                    NewRecord.Author = Helpers.Check_XML(ArticleAuthors, i);
                    NewRecord.Title = Helpers.Check_XML(ArticleTitles, i);
                    NewRecord.Date = Helpers.Check_XML(ArticleDates, i);
                    Records.Add(NewRecord);
                }
            } catch (Exception ex) {
                Logger.Exception(ex.Message);
                return false;
            }

            return true;
        }
    }
}
