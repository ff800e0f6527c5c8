/*
 * Exchanges the meeting held in the static Data class with a remote service through HTTP form
 * posts. Each call posts a key from VersionChecker.LoadRegKey, plus the values its command needs,
 * to BASE_URL with the command name appended, then parses the JSON reply. Save turns Data into a
 * JSON document with meeting details, owners and a vote grid per question, and Load rebuilds Data
 * from the same shape, matching votes to owners by number. List returns summaries of stored
 * meetings and Delete removes one by id. Save and Delete report failure as text, with null meaning
 * success, Load reports it as a bool, and List lets exceptions reach its caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace HlasovaniSVJ.Core
{
    class Cloud
    {
        // Service address; the HLASOVANI_CLOUD_URL environment variable can redirect it.
        internal static readonly string BASE_URL = Environment.GetEnvironmentVariable("HLASOVANI_CLOUD_URL") ?? "https://www.hlasovani-cloud.example/service/hlas/?cmd=";
        /// <summary>
        /// Each command name is appended straight onto BASE_URL to select the service command for
        /// that request.
        /// </summary>
        private const string SAVE_URL = "save";
        private const string LIST_URL = "list";
        private const string LOAD_URL = "load";
        private const string DELETE_URL = "delete";

        /// <summary>
        /// Save data to cloud
        /// </summary>
        public static string Save()
        {
            try
            {
                var key = VersionChecker.LoadRegKey();
                var root = new JObject();
                // These keys match the ones Load reads back, so a saved meeting can be loaded
                // again with the same names, date and code.
                root.Add("o-schuzi", new JObject {
                    new JProperty("datum", Data.Datum),
                    new JProperty("nazev-svj", Data.NazevSvj),
                    new JProperty("kod-schuze", Data.RandomCode)
                });
                var vlastnici = new JArray();
                foreach (Vlastnik v in Data.Vlastnici)
                {
                    var vlastnik = new JObject();
                    // The owner number goes under "id", and each vote below refers to its owner
                    // only by this number.
                    vlastnik.Add("id", v.Cislo);
                    vlastnik.Add("jmeno", v.Jmeno);
                    vlastnik.Add("podil", v.PodilString);
                    vlastnik.Add("ucast", v.Ucast);
                    vlastnici.Add(vlastnik);
                }
                root.Add("vlastnici", vlastnici);
                var otazky = new JArray();
                foreach (Otazka o in Data.Otazky)
                {
                    var otazka = new JObject();
                    otazka.Add("text", o.Text);
                    // The question type and each answer are sent as enum names via ToString, and
                    // Load turns them back with Enum.Parse. Renaming an enum member therefore
                    // stops older stored meetings from loading.
                    otazka.Add("typ", o.Typ.ToString());
                    var hlasy = new JArray();
                    foreach(Vlastnik v in Data.Vlastnici)
                    {
                        var hlas = new JObject();
                        hlas.Add("vlastnik", v.Cislo);
                        // Every owner gets an entry for every question; an owner with no recorded
                        // answer is sent as Neurceno, so the server always sees a full
                        // owner-by-question grid.
                        Odpoved odpoved = o.Odpovedi.ContainsKey(v) ? o.Odpovedi[v] : Odpoved.Neurceno;
                        hlas.Add("odpoved", odpoved.ToString());
                        hlasy.Add(hlas);
                    }
                    otazka.Add("hlasy", hlasy);
                    otazky.Add(otazka);
                }
                root.Add("otazky", otazky);
                var data = root.ToString();
                var client = new MyWebClient();
                // The key and the JSON text are sent as form fields. The reply body is decoded as
                // UTF-8 and must be a JSON object with a boolean result.
                var bresp = client.UploadValues(BASE_URL + SAVE_URL, new NameValueCollection() { { "key", key }, {"data", data} });
                var resp = JObject.Parse(Encoding.UTF8.GetString(bresp));
                if (!resp["result"].Value<bool>())
                    return resp["message"].Value<string>();
                else
                    return null;
            }
            catch
            {
                return "Nastala chyba při ukládání dat do cloudu.";
            }
        }

        /// <summary>
        /// Delete selected voting
        /// </summary>
        /// <param name="id">Id of voting to delete</param>
        /// <returns>An error message on error. Null otherwise</returns>
        public static string Delete(int id)
        {
            try
            {
                var key = VersionChecker.LoadRegKey();
                var client = new MyWebClient();
                var bresp = client.UploadValues(BASE_URL + DELETE_URL, new NameValueCollection() { { "key", key }, { "id", id.ToString() } });
                var resp = JObject.Parse(Encoding.UTF8.GetString(bresp));
                if (resp["result"].Value<bool>())
                    return null;
                else
                    return resp["message"].Value<string>();
            }
            catch
            {
                return "Nastala chyba při mazání dat z cloudu.";
            }
        }

        /// <summary>
        /// Gets list of user votings from cloud
        /// </summary>
        public static List<CloudListItem> List()
        {
            var key = VersionChecker.LoadRegKey();
            var client = new MyWebClient();
            var bresp = client.UploadValues(BASE_URL + LIST_URL, new NameValueCollection() { { "key", key } });
            var list = new List<CloudListItem>();
            var resp = JArray.Parse(Encoding.UTF8.GetString(bresp));
            foreach(var item in resp)
            {
                list.Add(new CloudListItem(item.Value<int>("schuzeID"), item.Value<string>("nazevSVJ"), item.Value<string>("datumSchuze"), item.Value<DateTime>("datumUlozeni")));
            }
            return list;
        }

        /// <summary>
        /// Load data from cloud
        /// </summary>
        /// <param name="id">Id of voting to load</param>
        public static bool Load(int id)
        {
            try
            {
                var key = VersionChecker.LoadRegKey();
                var client = new MyWebClient();
                var bresp = client.UploadValues(BASE_URL + LOAD_URL, new NameValueCollection() { { "key", key }, { "id", id.ToString() } });
                var root = JObject.Parse(Encoding.UTF8.GetString(bresp));

                // Clear discards the current meeting before parsing begins, so it is gone even
                // when later steps fail.
                Data.Clear();

                var oschuzi = root.Value<JObject>("o-schuzi");
                Data.NazevSvj = oschuzi.Value<string>("nazev-svj");
                Data.Datum = oschuzi.Value<string>("datum");
                Data.RandomCode = oschuzi.Value<int>("kod-schuze");

                var vlastnici = root.Value<JArray>("vlastnici");
                for(int i=0;i<vlastnici.Count;++i)
                {
                    var vl = vlastnici[i] as JObject;
                    // The parameterless constructor and every setter mark Data dirty; the flag is
                    // reset at the end of loading.
                    var v = new Vlastnik();
                    v.Cislo = vl.Value<int>("id");
                    v.Jmeno = vl.Value<string>("jmeno");
                    v.PodilString = vl.Value<string>("podil");
                    v.Ucast = vl.Value<bool>("ucast");
                    Data.Vlastnici.Add(v);
                }

                // Owners are indexed by number so that votes, which name owners only by number,
                // resolve to the same objects held in Data.Vlastnici. With duplicate numbers the
                // last owner wins: for owners numbered 3, 7, 3, key 3 maps to the third object.
                var vlastContainer = new Dictionary<int, Vlastnik>();
                foreach (var v in Data.Vlastnici)
                {
                    vlastContainer[v.Cislo] = v;
                }

                var otazky = root.Value<JArray>("otazky");
                for(int i=0;i<otazky.Count;++i)
                {
                    var ot = otazky[i] as JObject;
                    var o = new Otazka();
                    o.Text = ot.Value<string>("text");
                    o.Typ = (TypOtazky)Enum.Parse(typeof(TypOtazky), ot.Value<string>("typ"));
                    Data.Otazky.Add(o);
                    var hlasy = ot.Value<JArray>("hlasy");
                    for (int j = 0; j<hlasy.Count; ++j)
                    {
                        var h = hlasy[j] as JObject;
                        // A vote naming an owner number that is not in the dictionary throws
                        // KeyNotFoundException, which the catch turns into a false result.
                        o.Odpovedi[vlastContainer[h.Value<int>("vlastnik")]] = (Odpoved)Enum.Parse(typeof(Odpoved), h.Value<string>("odpoved"));
                    }
                }
                // The setters above marked the data as changed; the loaded meeting has no edits.
                Data.dirty = false;
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
