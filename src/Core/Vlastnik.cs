/*
 * Represents one unit owner: a number, a name, a share held as a Zlomek, and whether the owner
 * attends. The public constructor and every setter mark Data dirty, while the XML constructor
 * fills the fields directly and leaves the flag alone. Save writes one vlastnik element in the
 * form the XML constructor reads back.
 */
using System.Xml;

namespace HlasovaniSVJ.Core
{
    class Vlastnik
    {
        #region Instance fields
        int cislo;
        string jmeno;
        Zlomek podil;
        bool ucast;         // true = je přítomen na schůzi
        #endregion

        #region Constructors
        public Vlastnik()
        {
            Data.dirty = true;
        }

        internal Vlastnik(XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "vlastnik":
                            // Save writes the number behind a one-character prefix, and
                            // Substring(1) drops it, so "v12" yields 12. A missing attribute makes
                            // this line throw.
                            cislo = int.Parse(reader.GetAttribute("id").Substring(1));
                            jmeno = reader.GetAttribute("jmeno");
                            podil = new Zlomek(reader.GetAttribute("podil"));
                            // bool.Parse accepts the "true" and "false" text that Save writes.
                            ucast = bool.Parse(reader.GetAttribute("ucast"));
                            break;
                    }
                }
            }
        }

        #endregion
        #region Instance properties
        public int Cislo
        {
            get => cislo;
            set
            {
                // Unlike Data's own setters, these raise dirty even when the value is unchanged.
                Data.dirty = true;
                cislo = value;
            }
        }

        public string Jmeno
        {
            get => jmeno;
            set
            {
                Data.dirty = true;
                jmeno = value;
            }
        }

        public Zlomek Podil
        {
            get => podil;
            set
            {
                Data.dirty = true;
                podil = value;
            }
        }

        public string PodilString
        {
            // Both the XML file and the cloud JSON carry the share in this text form, built by
            // Zlomek.
            get => podil.AsString;
            set
            {
                Data.dirty = true;
                podil = new Zlomek(value);
            }
        }

        public bool Ucast 
        {
            get => ucast;
            set
            {
                Data.dirty = true;
                ucast = value;
            }
        }
        #endregion

        #region Instance methods
        public void Save(XmlWriter writer)
        {
            writer.WriteStartElement("vlastnik");
            writer.WriteAttributeString("id", "v" + Cislo.ToString());
            writer.WriteAttributeString("jmeno", Jmeno);
            writer.WriteAttributeString("podil", Podil.AsString);
            writer.WriteAttributeString("ucast", Ucast ? "true" : "false");
            writer.WriteEndElement();
        }
        #endregion

    }
}
