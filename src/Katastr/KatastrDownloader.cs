/*
 * Downloads one building's units and owners from the public cadastre web viewer by driving its
 * ASP.NET search form over HTTP and scraping the returned HTML with regular expressions. Download
 * runs the calls in a fixed order: a session cookie from GetSessionCookie, the form's view-state
 * and event-validation tokens from GetViewState, then a municipality post in SetObec that
 * refreshes those tokens. GetJednotky then posts the building search, lists the unit links and
 * adds the building's owners to the result. If the counts stay within the limit and per-unit mode
 * is on, GetJednotka fetches each unit page and ExtractJednotka parses its share and owners. A
 * failure during the unit pass rebuilds the session and the search, and Download gives up after
 * ten failures in a row.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace HlasovaniSVJ.Katastr
{
    /// <summary>
    /// Holds the search inputs and options for one building. Each Download call opens a fresh
    /// session and builds a new Budova, so the same instance can run Download more than once.
    /// </summary>
    class KatastrDownloader
    {
        /// <summary>
        /// Municipality code posted by SetObec, both in the first pass and on every retry in
        /// Download.
        /// </summary>
        private int obec;
        /// <summary>
        /// Value posted by GetJednotky as the selected list item of the building search form.
        /// </summary>
        private int castObce;
        /// <summary>
        /// Text posted by GetJednotky as the building field; it is put into the form body without
        /// URL encoding.
        /// </summary>
        private string budova;
        /// <summary>
        /// When false, Download returns right after the search with only the owners filled, and no
        /// unit page is requested.
        /// </summary>
        private bool dleJednotek;
        /// <summary>
        /// Copied into the result's SeskupitJednotky only when units were fetched one by one;
        /// otherwise the result gets false.
        /// </summary>
        private bool seskupit;

        /// <summary>
        /// Upper bound on the smaller of the owner and unit counts. Above it, Download skips the
        /// per-unit pages.
        /// </summary>
        private int profiLimit = 20;

        public KatastrDownloader(int obec, int castObce, string budova, bool dleJednotek, bool seskupit)
        {
            this.obec = obec;
            this.castObce = castObce;
            this.budova = budova;
            this.dleJednotek = dleJednotek;
            this.seskupit = seskupit;
        }

        /// <summary>
        /// Write-only, so it must be set before Download is called to have any effect.
        /// </summary>
        public int ProfiLimit
        {
            set
            {
                this.profiLimit = value;
            }
        }

        /// <summary>
        /// Returns a Budova whose Vlastnici always come from the search page, while Jednotky and
        /// ProvedenoDleJednotek=true are filled only when per-unit mode is on and the count check
        /// passes. Network, parsing and token errors before the unit pass propagate to the caller
        /// unchanged.
        /// </summary>
        public Budova Download()
        {
            // Jednotky a vlastnik mohou mit stejne oznaceni.
            // Klic je nazev jednotky
            // Pri hledani jednotek se ptame, jestli jednotky jsou mene, nez vlastniku.
            // V opacnem pripade se jede po vlastnicich. Info o jednotce se pak
            // prida jednoduse jen k vlastniku.
            Dictionary<string, object> jednotekPodleCisla = new Dictionary<string, object>();

            // Pro Katastr dokazu vyradit session.. kdyz neni dokoncena stranka na mnozstvi bodu
            // jako bych mohl rovnou vyradit celou session, ale to si rozmyslim :)
            int retryCountStage1 = 10;

            // The cookie binds every following request to one server session, and each later
            // request sends it back.
            string sessionCookie = GetSessionCookie();
            String eventValidation = "";
            String viewState = "";
            // The tokens must come from a page of this same session, because every form post has
            // to echo them.
            GetViewState(sessionCookie, out eventValidation, out viewState);
            // Tokens shorter than ten characters are treated as a failed page load. GetViewState
            // already throws in that case, so this is a second check.
            if (viewState.Length < 10 || eventValidation.Length < 10)
            {
                throw new Exception(string.Format("eventValidation={0}; viewState={1}"
                    , eventValidation, viewState));
            }
            // SetObec overwrites both tokens through ref with the ones from its own response, and
            // GetJednotky posts those updated values.
            SetObec(sessionCookie, ref viewState, ref eventValidation, obec);
            Budova budovaRet = new Budova();
            // The owners parsed from the search result page are appended to budovaRet.Vlastnici
            // during this call.
            List<JednotkaItem> jednotky = GetJednotky(sessionCookie, viewState, eventValidation, castObce, budova, budovaRet.Vlastnici);
            // An empty owner list counts as 9999, so only the unit count decides. Example with
            // limit 20: 12 owners and 30 units give 12, so units are fetched; 0 owners and 25
            // units give 25, so the method returns early.
            if (Math.Min(budovaRet.Vlastnici.Count == 0 ? 9999 : budovaRet.Vlastnici.Count, jednotky.Count) > profiLimit || !dleJednotek)
            {
                budovaRet.ProvedenoDleJednotek = false;
                budovaRet.SeskupitJednotky = false;
                return budovaRet;
            }
            // Repeats full passes over the unit list until one pass ends without an exception.
            // Units fetched in earlier passes are kept.
            while (true)
            {
                try
                {
                    foreach (JednotkaItem item in jednotky)
                    {
                        // The dictionary serves only as a set of labels already fetched. A retry
                        // therefore skips finished units, and a label that appears twice is
                        // fetched once.
                        if (!jednotekPodleCisla.ContainsKey(item.Oznaceni))
                        {
                            budovaRet.Jednotky.Add(this.GetJednotka(sessionCookie, item));
                            jednotekPodleCisla.Add(item.Oznaceni, null);
                            // Resetting after each fetched unit means the limit counts consecutive
                            // failures, not the total over the whole download.
                            retryCountStage1 = 10;
                        }
                    }
                }
                catch (Exception)
                {
                    // The tenth failure in a row rethrows the last exception to the caller.
                    retryCountStage1--;
                    if (retryCountStage1 == 0) throw;
                    // The session is rebuilt in the same order as the first pass. Exceptions
                    // thrown here are outside the try, so they leave Download at once.
                    sessionCookie = GetSessionCookie();
                    GetViewState(sessionCookie, out eventValidation, out viewState);
                    if (viewState.Length < 10 || eventValidation.Length < 10)
                    {
                        throw new Exception(string.Format("eventValidation={0}; viewState={1}"
                            , eventValidation, viewState));
                    }
                    SetObec(sessionCookie, ref viewState, ref eventValidation, obec);
                    // Repeating the search appends this building's owners to budovaRet.Vlastnici
                    // again, so the list is emptied first. The unit list is replaced.
                    budovaRet.Vlastnici.Clear();
                    jednotky = this.GetJednotky(sessionCookie, viewState, eventValidation, castObce, budova, budovaRet.Vlastnici);
                    // Restarts the foreach over the new list. Labels already in jednotekPodleCisla
                    // are skipped, so fetching resumes at the unit that failed.
                    continue;
                }
                // Reached only after a complete pass with no exception.
                break;
            }
            budovaRet.ProvedenoDleJednotek = true;
            budovaRet.SeskupitJednotky = seskupit;
            return budovaRet;
        }

        /// <summary>
        /// Opens a session with a plain GET to the site root and returns the ASP.NET session id
        /// from the Set-Cookie response header.
        /// </summary>
        private string GetSessionCookie()
        {
            HttpWebResponse response = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://nahlizenidokn.cuzk.cz/");

                request.KeepAlive = true;
                request.Accept = "application/xml,application/xhtml+xml,text/html;q=0.9,text/plain;q=0.8,image/png,*/*;q=0.5";
                request.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 6.1; en-US) AppleWebKit/534.10 (KHTML, like Gecko) Chrome/8.0.552.224 Safari/534.10";
                request.Headers.Set(HttpRequestHeader.AcceptLanguage, "cs-CZ,cs;q=0.8");
                request.Headers.Set(HttpRequestHeader.AcceptCharset, "windows-1250,utf-8;q=0.7,*;q=0.3");

                response = (HttpWebResponse)request.GetResponse();
                if (response == null)
                {
                    throw new Exception("GetSessionCookie: response is null");
                }
                // When no session id cookie is present, the failed match yields an empty string
                // rather than an exception.
                Match match1 = Regex.Match(response.GetResponseHeader("Set-Cookie"), @"ASP.NET_SessionId=([a-z0-9A-Z]+)");

                return match1.Groups[1].Value;
            }
            finally
            {
                // The response is closed on every path, including when parsing throws.
                if (response != null) response.Close();
            }
        }
        /// <summary>
        /// Loads the building search page within the given session and returns its two hidden form
        /// tokens. It throws when either token is missing or shorter than ten characters.
        /// </summary>
        private void GetViewState(string sessionCookie, out string eventValidation, out string viewState)
        {
            HttpWebResponse response = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://nahlizenidokn.cuzk.cz/VyberBudovu.aspx?typ=Stavba");

                request.KeepAlive = true;
                request.Referer = "http://nahlizenidokn.cuzk.cz/";
                request.Accept = "application/xml,application/xhtml+xml,text/html;q=0.9,text/plain;q=0.8,image/png,*/*;q=0.5";
                request.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 6.1; en-US) AppleWebKit/534.10 (KHTML, like Gecko) Chrome/8.0.552.224 Safari/534.10";
                request.Headers.Set(HttpRequestHeader.AcceptLanguage, "cs-CZ,cs;q=0.8");
                request.Headers.Set(HttpRequestHeader.AcceptCharset, "windows-1250,utf-8;q=0.7,*;q=0.3");
                request.Headers.Set(HttpRequestHeader.Cookie, "ASP.NET_SessionId=" + sessionCookie);

                response = (HttpWebResponse)request.GetResponse();
                if (response == null)
                {
                    throw new Exception("GetViewState: response is null");
                }
                response.Headers.HasKeys();
                using (Stream s = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(s))
                {
                    string source = reader.ReadToEnd();

                    // The pattern needs the exact attribute order and spacing of the hidden input,
                    // so any change in the markup makes the match fail.
                    Match match1 = Regex.Match(source,
                        "<input type=\"hidden\" name=\"__EVENTVALIDATION\" id=\"__EVENTVALIDATION\" value=\"([^\"]+)\" />");

                    if (!match1.Success)
                    {
                        // Only this message carries the page as Base64 of its UTF-8 bytes. The
                        // other failures embed the raw HTML.
                        throw new Exception(string.Format("!m1.Success: data={0}", Base64Encode(source)));
                    }
                    eventValidation = match1.Groups[1].Value;
                    if (match1.Groups[1].Value.Length < 10)
                    {
                        throw new Exception(string.Format("eventValidation={0}; data={1}", match1.Groups[1].Value, source));
                    }
                    match1 = Regex.Match(source,
                        "<input type=\"hidden\" name=\"__VIEWSTATE\" id=\"__VIEWSTATE\" value=\"([^\"]+)\" />");

                    if (!match1.Success)
                    {
                        throw new Exception(string.Format("!m2.Success: data={0}", source));
                    }
                    viewState = match1.Groups[1].Value;
                    if (match1.Groups[1].Value.Length < 10)
                    {
                        throw new Exception(string.Format("viewState={0}; data={1}", match1.Groups[1].Value, source));
                    }
                }
            }
            finally
            {
                if (response != null) response.Close();
            }
        }
        /// <summary>
        /// Converts text to Base64 through its UTF-8 bytes. Any error is rethrown as a plain
        /// Exception that keeps only the original message.
        /// </summary>
        private String Base64Encode(string data)
        {
            try
            {
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(data));
            }
            catch (Exception e)
            {
                throw new Exception("Error in base64Encode" + e.Message);
            }
        }

        /// <summary>
        /// Posts the municipality code into the search form and reads the new tokens from the
        /// response back into viewState and eventValidation. Those tokens are required for the
        /// following GetJednotky post.
        /// </summary>
        private void SetObec(string sessionCookies, ref string viewState, ref string eventValidation, int obec)
        {
            HttpWebResponse response = null;
            if (sessionCookies == null)
            {
                throw new Exception(string.Format("SetObec: sessionCookies is null"));
            }
            if (viewState == null)
            {
                throw new Exception(string.Format("SetObec: viewState is null"));
            }
            if (eventValidation == null)
            {
                throw new Exception(string.Format("SetObec: eventValidation is null"));
            }
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://nahlizenidokn.cuzk.cz/VyberBudovu.aspx?typ=Stavba");
                if (request == null)
                {
                    throw new Exception(string.Format("SetObec: request is null"));
                }

                if (viewState.Length < 10 || eventValidation.Length < 10)
                {
                    throw new Exception(string.Format("SetObec: eventValidation={0}; viewState={1}", eventValidation, viewState));
                }
                // URL encoding only lengthens a string, so this repeats the raw-length check on
                // the encoded form.
                if (HttpUtility.UrlEncode(viewState).Length < 10 || HttpUtility.UrlEncode(eventValidation).Length < 10)
                {
                    throw new Exception(string.Format("SetObec-url: eventValidation={0}; viewState={1}", eventValidation, viewState));
                }

                // The form body imitates the municipality search button. The tokens are
                // URL-encoded, and obec is written as a plain decimal number.
                string postString = string.Format(
                    "__LASTFOCUS=&__EVENTTARGET=&__EVENTARGUMENT=&__VIEWSTATE={0}&__EVENTVALIDATION={1}&ctl00%24bodyPlaceHolder%24vyberObec%24txtObec={2}&ctl00%24bodyPlaceHolder%24vyberObec%24btnObec=Vyhledat&hiddenInputToUpdateATBuffer_CommonToolkitScripts=1"
                    , HttpUtility.UrlEncode(viewState), HttpUtility.UrlEncode(eventValidation), obec);

                // A body shorter than 240 characters is rejected before sending. The byte count
                // below is checked against the same bound.
                if (postString.Length < 240)
                {
                    throw new Exception(string.Format("SetObec: postString: eventValidation={0}; viewState={1}; postString-{2}",
                        eventValidation, viewState, postString));
                }

                byte[] postBytes = Encoding.UTF8.GetBytes(postString);

                // this is super ugly!!!
                if (postBytes == null)
                {
                    throw new Exception(string.Format("SetObec: postBytes is null"));
                }
                if (postBytes.Length < 240)
                {
                    throw new Exception(string.Format("SetObec: postString: eventValidation={0}; viewState={1}; postString-{2}; bytes={3}",
                        eventValidation, viewState, postString, postBytes.Length));
                }

                request.KeepAlive = true;
                request.Referer = "http://nahlizenidokn.cuzk.cz/VyberBudovu.aspx?typ=Stavba";
                // ContentLength must equal the number of bytes written to the request stream, so
                // it is taken from postBytes.
                request.ContentLength = postBytes.Length;
                request.Headers.Set(HttpRequestHeader.CacheControl, @"max-age=0");
                request.Headers.Add("Origin", @"http://nahlizenidokn.cuzk.cz");
                request.ContentType = "application/x-www-form-urlencoded";
                request.Accept = "application/xml,application/xhtml+xml,text/html;q=0.9,text/plain;q=0.8,image/png,*/*;q=0.5";
                request.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 6.1; en-US) AppleWebKit/534.10 (KHTML, like Gecko) Chrome/8.0.552.224 Safari/534.10";
                request.Headers.Set(HttpRequestHeader.AcceptLanguage, "cs-CZ,cs;q=0.8");
                request.Headers.Set(HttpRequestHeader.AcceptCharset, "windows-1250,utf-8;q=0.7,*;q=0.3");
                request.Headers.Set(HttpRequestHeader.Cookie, "ASP.NET_SessionId=" + sessionCookies);
                request.Method = "POST";
                // The body is written and its stream closed before GetResponse, which sends the
                // request.
                using (Stream postStream = request.GetRequestStream())
                {
                    if (postStream == null)
                    {
                        throw new Exception(string.Format("SetObec: stream is null"));
                    }
                    postStream.Write(postBytes, 0, postBytes.Length);
                }

                response = (HttpWebResponse)request.GetResponse();
                if (response == null)
                {
                    throw new Exception("SetObec: response is null");
                }
                using (Stream s = response.GetResponseStream())
                {
                    if (s == null)
                    {
                        throw new Exception(string.Format("SetObec: stream s is null"));
                    }
                    using (StreamReader reader = new StreamReader(s))
                    {
                        if (reader == null)
                        {
                            throw new Exception(string.Format("SetObec: reader is null"));
                        }
                        string source = reader.ReadToEnd();
                        // The response carries fresh tokens for the page state that now includes
                        // the chosen municipality.
                        Match match1 = Regex.Match(source,
                            "<input type=\"hidden\" name=\"__EVENTVALIDATION\" id=\"__EVENTVALIDATION\" value=\"([^\"]+)\" />");
                        if (match1 == null)
                        {
                            throw new Exception(string.Format("SetObec: match1 is null: {0}", source));
                        }

                        if (!match1.Success)
                        {
                            throw new Exception(string.Format("SetObec: match1 failed: {0}", source));
                        }
                        // Because the parameter is passed by ref, the caller's eventValidation is
                        // already replaced even if the view-state match below then fails.
                        eventValidation = match1.Groups[1].Value;

                        match1 = Regex.Match(source,
                            "<input type=\"hidden\" name=\"__VIEWSTATE\" id=\"__VIEWSTATE\" value=\"([^\"]+)\" />");
                        if (match1 == null)
                        {
                            throw new Exception(string.Format("SetObec: match2 is null: {0}", source));
                        }
                        if (!match1.Success)
                        {
                            throw new Exception(string.Format("SetObec: match2 failed: {0}", source));
                        }
                        viewState = match1.Groups[1].Value;
                    }
                }
            }
            finally
            {
                if (response != null) response.Close();
            }
        }

        /// <summary>
        /// Posts the building search with the current tokens and returns one item per unit link on
        /// the result page. ExtractVlastniky also appends the page's owners to the caller's list.
        /// The tokens from this response are not read back.
        /// </summary>
        private List<JednotkaItem> GetJednotky(
            string sessionCookies, string viewState, string eventValidation, int castObce, string budova, List<Vlastnik> vlastnici)
        {
            HttpWebResponse response = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://nahlizenidokn.cuzk.cz/VyberBudovu.aspx?typ=Stavba");

                // Only the tokens are URL-encoded. castObce is written as a decimal number and
                // budova as given.
                string postString = string.Format(
                    "__LASTFOCUS=&__EVENTTARGET=&__EVENTARGUMENT=&__VIEWSTATE={0}&__EVENTVALIDATION={1}&ctl00%24bodyPlaceHolder%24listCastObce={2}&ctl00%24bodyPlaceHolder%24listTypBudovy=1&ctl00%24bodyPlaceHolder%24txtBudova={3}&ctl00%24bodyPlaceHolder%24btnVyhledat=Vyhledat"
                    , HttpUtility.UrlEncode(viewState), HttpUtility.UrlEncode(eventValidation), castObce, budova);

                byte[] postBytes = Encoding.UTF8.GetBytes(postString);

                request.KeepAlive = true;
                request.Referer = "http://nahlizenidokn.cuzk.cz/VyberBudovu.aspx?typ=Stavba";
                request.ContentLength = postBytes.Length;
                request.Headers.Set(HttpRequestHeader.CacheControl, "max-age=0");
                request.Headers.Add("Origin", "http://nahlizenidokn.cuzk.cz");
                request.ContentType = "application/x-www-form-urlencoded";
                request.Accept = "application/xml,application/xhtml+xml,text/html;q=0.9,text/plain;q=0.8,image/png,*/*;q=0.5";
                request.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 6.1; en-US) AppleWebKit/534.10 (KHTML, like Gecko) Chrome/8.0.552.224 Safari/534.10";
                request.Headers.Set(HttpRequestHeader.AcceptLanguage, "cs-CZ,cs;q=0.8");
                request.Headers.Set(HttpRequestHeader.AcceptCharset, "windows-1250,utf-8;q=0.7,*;q=0.3");
                request.Headers.Set(HttpRequestHeader.Cookie, "ASP.NET_SessionId=" + sessionCookies);
                request.Method = "POST";
                using (Stream postStream = request.GetRequestStream())
                {
                    postStream.Write(postBytes, 0, postBytes.Length);
                }

                response = (HttpWebResponse)request.GetResponse();
                if (response == null)
                {
                    throw new Exception("GetJednotky: response is null");
                }
                using (Stream s = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(s))
                {
                    string source = reader.ReadToEnd();

                    // extrakce jednotek
                    MatchCollection matches1 = Regex.Matches(source, @"<a href=""(ZobrazObjekt\.aspx\?encrypted=[^""]+)"" title=""Informace o jednotce"">([^<]+)</a>");
                    List<JednotkaItem> jednotky = new List<JednotkaItem>();
                    // Group 2 is the link text used as the unit label, and group 1 is the relative
                    // link to the unit page.
                    foreach (Match match1 in matches1)
                    {
                        jednotky.Add(
                            new JednotkaItem(match1.Groups[2].Value, match1.Groups[1].Value)
                        );
                    }

                    // extrakce vlastniku
                    this.ExtractVlastniky(source, vlastnici);

                    return jednotky;
                }
            }
            finally
            {
                if (response != null) response.Close();
            }
        }
        /// <summary>
        /// Fetches one unit page by its relative link within the session and parses it through
        /// ExtractJednotka.
        /// </summary>
        private Jednotka GetJednotka(string sessionCookies, JednotkaItem ji)
        {
            HttpWebResponse response = null;
            try
            {
                // Url is the relative link captured from the search page, appended to the site
                // root.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://nahlizenidokn.cuzk.cz/" + ji.Url);

                request.KeepAlive = true;
                request.Referer = "http://nahlizenidokn.cuzk.cz/VyberBudovu.aspx?typ=Stavba";
                request.Accept = "application/xml,application/xhtml+xml,text/html;q=0.9,text/plain;q=0.8,image/png,*/*;q=0.5";
                request.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 6.1; en-US) AppleWebKit/534.10 (KHTML, like Gecko) Chrome/8.0.552.224 Safari/534.10";
                request.Headers.Set(HttpRequestHeader.AcceptLanguage, "cs-CZ,cs;q=0.8");
                request.Headers.Set(HttpRequestHeader.AcceptCharset, "windows-1250,utf-8;q=0.7,*;q=0.3");
                request.Headers.Set(HttpRequestHeader.Cookie, "ASP.NET_SessionId=" + sessionCookies);

                response = (HttpWebResponse)request.GetResponse();
                if (response == null)
                {
                    throw new Exception("GetJednotka: response is null");
                }
                using (Stream s = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(s))
                {
                    string source = reader.ReadToEnd();

                    return this.ExtractJednotka(source);
                }
            }
            finally
            {
                if (response != null) response.Close();
            }
        }
        /// <summary>
        /// Builds a Jednotka from a unit page: its share fraction, its label, and the owners listed
        /// in each ownership section.
        /// </summary>
        private Jednotka ExtractJednotka(string page)
        {
            Jednotka jednotka = new Jednotka();
            Match match = Regex.Match(page, @"<td class=""nazev"">Podíl jednotky na<br />společných částech domu:</td><td>(?<cit>\d+)/(?<jmen>\d+)</td>");
            // When the share row is missing, long.Parse gets an empty string and throws
            // FormatException. In Download that counts as a failed fetch and triggers a retry.
            jednotka.PodilCitatel = long.Parse(match.Groups["cit"].Value);
            jednotka.PodilJmenovatel = long.Parse(match.Groups["jmen"].Value);
            match = Regex.Match(page, @"<td class=""nazev""><strong>Číslo jednotky</strong></td><td><strong>([^<]+)</strong></td>");
            // A missing label row leaves Oznaceni empty, without an exception.
            jednotka.Oznaceni = match.Groups[1].Value;

            // Start offset for the next section search. The loop reads at most 50 ownership
            // sections.
            int lastPos = 0;
            // Vlastnici se nedokazou serovnat, protoze jejich nazev se skada s [nazev + " " + jmeno]
            for (int i = 0; i < 50; i++)
            {
                string cStart = @">Vlastnické právo</td>";
                int startPos = page.IndexOf(cStart, lastPos);
                if (startPos == -1) break;
                startPos += cStart.Length;
                if (startPos < lastPos)
                {
                    break;
                }
                cStart = @"</th>";
                // Moves past the end of the section's header row, so the header row is not taken
                // as an owner.
                startPos = page.IndexOf(cStart, startPos) + cStart.Length;
                if (startPos == -1)
                {
                    break;
                }
                cStart = @"</table>";
                int stopPos = page.IndexOf(cStart, startPos);
                if (stopPos == -1) break;
                // The section ends at the next table end, or earlier at the next element whose
                // class begins with pravniVztah.
                cStart = "class=\"pravniVztah";
                if (page.IndexOf(cStart, startPos) != -1)
                {
                    stopPos = Math.Min(stopPos, page.IndexOf(cStart, startPos));
                }

                // The substring also includes the character at stopPos. Each row gives the owner
                // from its first cell and an optional numerator/denominator from the right-aligned
                // cell.
                MatchCollection matches = Regex.Matches(page.Substring(startPos, stopPos - startPos + 1), @"<tr(?: [^>]*)?>\s*<td>(?<ozn>[^<>]*)</td><td>.*?</td><td class=""right"">(?:(?<cit>\d+)/(?<jmen>\d+))?</td>");
                foreach (Match m in matches)
                {
                    Vlastnik v = new Vlastnik();
                    string cit = m.Groups["cit"].Value;
                    string jmen = m.Groups["jmen"].Value;
                    // A row without a fraction counts as a whole share of 1/1. A cell of 3/8 gives
                    // 3 and 8.
                    if (cit == "") cit = "1";
                    if (jmen == "") jmen = "1";
                    v.PodilCitatel = long.Parse(cit);
                    v.PodilJmenovatel = long.Parse(jmen);
                    // Trimming removes the space added by the concatenation when the first part is
                    // empty.
                    v.Oznaceni = (m.Groups["sjm"].Value + " " + m.Groups["ozn"].Value).Trim();
                    jednotka.Vlastnici.Add(v);
                }

                // The next search starts at stopPos plus the 18 characters of the pravniVztah
                // marker.
                lastPos = stopPos + cStart.Length;
            }

            return jednotka;
        }
        /// <summary>
        /// Parses the ownership sections of a search page in the same way as ExtractJednotka and
        /// appends the owners to the given list. Calling it again on the same list adds the same
        /// owners again, so Download clears the list before each retry.
        /// </summary>
        private void ExtractVlastniky(string page, List<Vlastnik> vlastnici)
        {
            int lastPos = 0;
            // Vlastnici se nedokazou serovnat, protoze jejich nazev se skada s [nazev + " " + jmeno]
            for (int i = 0; i < 50; i++)
            {
                string cStart = @">Vlastnické právo</td>";
                int startPos = page.IndexOf(cStart, lastPos);
                if (startPos == -1) break;
                startPos += cStart.Length;
                if (startPos < lastPos)
                {
                    break;
                }

                cStart = @"</th>";
                startPos = page.IndexOf(cStart, startPos) + cStart.Length;
                if (startPos == -1) break;
                cStart = @"</table>";
                int stopPos = page.IndexOf(cStart, startPos);
                if (stopPos == -1) break;
                cStart = "class=\"pravniVztah";
                if (page.IndexOf(cStart, startPos) != -1)
                {
                    stopPos = Math.Min(stopPos, page.IndexOf(cStart, startPos));
                }

                MatchCollection matches = Regex.Matches(page.Substring(startPos, stopPos - startPos + 1), @"<tr(?: [^>]*)?>\s*<td>(?<ozn>[^<>]*)</td><td>.*?</td><td class=""right"">(?:(?<cit>\d+)/(?<jmen>\d+))?</td>");
                foreach (Match m in matches)
                {
                    Vlastnik v = new Vlastnik();
                    string cit = m.Groups["cit"].Value;
                    string jmen = m.Groups["jmen"].Value;
                    if (cit == "") cit = "1";
                    if (jmen == "") jmen = "1";
                    v.PodilCitatel = long.Parse(cit);
                    v.PodilJmenovatel = long.Parse(jmen);
                    v.Oznaceni = (m.Groups["sjm"].Value + " " + m.Groups["ozn"].Value).Trim();
                    vlastnici.Add(v);
                }

                // The next search starts 22 characters before stopPos (18 for the marker minus
                // 40). Example: stopPos 5000 gives lastPos 4978.
                lastPos = stopPos + cStart.Length - 40; // Docasna bezpecnostni fix proti nekonecnym cyklum
            }
        }

        /// <summary>
        /// Pairs a unit's label with the relative link to its page, as read from the search
        /// results. Both values are fixed at construction.
        /// </summary>
        class JednotkaItem
        {
            private string oznaceni;

            public string Oznaceni
            {
                get { return oznaceni; }
            }

            private string url;

            public string Url
            {
                get { return url; }
            }

            public JednotkaItem(string oznaceni, string url)
            {
                this.oznaceni = oznaceni;
                this.url = url;
            }
        }

    }
}
