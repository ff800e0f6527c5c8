/*
 * Keeps one meeting in static state shared by the whole program: name, date, code, owners and
 * questions, plus a flag for unsaved edits. Save writes a hlasovani root element with the meeting
 * details as attributes of o-schuzi, then hands each owner and question to its own Save. Load
 * clears the state and walks the document through nested subtree readers, reading owners,
 * questions and the date only when asked, then clears the flag. Owners must be read before
 * questions, because each question is built with the current owner list.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace HlasovaniSVJ.Core
{
    /// <summary>
    /// Holds and manages data for voting
    /// </summary>
    static class Data
    {
        #region Static fields
        static List<Vlastnik> vlastnici = new List<Vlastnik>();
        static string nazevSvj;
        static string datum;
        static int randomCode;
        static List<Otazka> otazky = new List<Otazka>();
        /// <summary>
        /// Set by any change to meeting values or an owner, and reset by Clear, Load, Cloud.Load
        /// and a save, so it marks unsaved edits.
        /// </summary>
        public static bool dirty = false;
        #endregion

        #region Static properties
        /// <summary>
        /// Replacing the list, or adding to or removing from it, leaves dirty unchanged; only the
        /// Vlastnik constructor and setters raise it.
        /// </summary>
        public static List<Vlastnik> Vlastnici { get => vlastnici; set => vlastnici = value; }

        public static string NazevSvj
        {
            get => nazevSvj;
            set
            {
                // Assigning the current value leaves dirty untouched, so an unchanged value does
                // not count as an edit.
                if (value != nazevSvj)
                {
                    dirty = true;
                    nazevSvj = value;
                }
            }
        }

        public static string Datum
        {
            get => datum;
            set
            {
                if (value != datum)
                {
                    dirty = true;
                    datum = value;
                }
            }
        }

        public static int RandomCode
        {
            get => randomCode;
            set
            {
                if (value != randomCode)
                {
                    dirty = true;
                    randomCode = value;
                }
            }
        }

        public static List<Otazka> Otazky { get => otazky; set => otazky = value; }
        #endregion

        #region Static methods
        public static void Save(XmlWriter writer)
        {
            writer.WriteStartDocument();
            writer.WriteStartElement("hlasovani");

            writer.WriteStartElement("o-schuzi");
            writer.WriteAttributeString("nazev-svj", NazevSvj);
            writer.WriteAttributeString("datum", Datum);
            // The code is padded to four digits: 42 is written as "0042", and int.Parse reads it
            // back as 42 on load.
            writer.WriteAttributeString("kod-schuze", RandomCode.ToString("0000"));
            writer.WriteEndElement();

            writer.WriteStartElement("vlastnici");
            foreach (var v in Vlastnici)
                v.Save(writer);
            writer.WriteEndElement();

            writer.WriteStartElement("otazky");
            foreach (var o in Otazky)
                o.Save(writer);
            writer.WriteEndElement();

            writer.WriteEndElement();
            writer.WriteEndDocument();
        }

        /// <summary>
        /// Resets the name, date and both lists, then clears dirty, because the setters above may
        /// just have raised it. RandomCode keeps its value.
        /// </summary>
        public static void Clear()
        {
            NazevSvj = "";
            Datum = "";
            Vlastnici.Clear();
            Otazky.Clear();
            dirty = false;
        }

        //checks if data has duplicate owner numbers
        public static bool Check(out int cislo)
        {
            Dictionary<int, Object> cisla = new Dictionary<int, object>();
            foreach(var v in Vlastnici)
            {
                if (!cisla.ContainsKey(v.Cislo))
                    cisla.Add(v.Cislo, null);
                else
                {
                    cislo = v.Cislo;
                    return false;
                }
            }
            cislo = 0;
            return true;
        }

        /// <summary>
        /// The flags choose which parts to read. Skipped parts stay as Clear left them, so a
        /// skipped date is empty and skipped owners leave an empty list. The name and code are read
        /// whenever o-schuzi is present.
        /// </summary>
        internal static void Load(XmlReader reader, bool nacistVlastniky, bool nacistOtazky, bool nacistDatum)
        {
            Clear();
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "hlasovani":
                            // ReadSubtree bounds the nested loader to this element and its
                            // descendants.
                            LoadHlasovani(reader.ReadSubtree(), nacistVlastniky, nacistOtazky, nacistDatum);
                            break;
                    }
                }
            }
            dirty = false;
        }

        private static void LoadHlasovani(XmlReader reader, bool nacistVlastniky, bool nacistOtazky, bool nacistDatum)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch(reader.Name)
                    {
                        case "o-schuzi":
                            // Fields are set directly, so the setters and dirty are bypassed. A
                            // missing name or date becomes empty, and a missing code becomes 0.
                            nazevSvj = reader.GetAttribute("nazev-svj") ?? "";
                            if (nacistDatum)
                                datum = reader.GetAttribute("datum") ?? "";
                            randomCode = int.Parse(reader.GetAttribute("kod-schuze") ?? "0");
                            break;
                        case "vlastnici":
                            // continue skips only the subtree call. The loop then steps into the
                            // skipped element's children, whose names match no case here, so they
                            // are ignored.
                            if (!nacistVlastniky) continue;
                            LoadVlastnici(reader.ReadSubtree());
                            break;
                        case "otazky":
                            if (!nacistOtazky) continue;
                            // Questions receive the owners read so far. Save writes vlastnici
                            // before otazky, so in its files the list is complete by this point;
                            // when owners are not loaded, the list is empty.
                            LoadOtazky(reader.ReadSubtree(), Vlastnici);
                            break;
                    }
                }
            }
        }

        private static void LoadOtazky(XmlReader reader, List<Vlastnik> vlastnici)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch(reader.Name)
                    {
                        case "otazka":
                            Otazky.Add(new Otazka(reader.ReadSubtree(), vlastnici));
                            break;
                    }
                }
            }
        }

        private static void LoadVlastnici(XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "vlastnik":
                            Vlastnici.Add(new Vlastnik(reader.ReadSubtree()));
                            break;
                    }
                }
            }
        }
        #endregion
        
    }
}
