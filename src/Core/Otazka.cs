/*
 * Models a vote question with its required majority and each owner's answer, saves it to XML and
 * loads it back, and computes the tally. The XML constructor and Save use the same layout: an
 * otazka element with text and typ attributes, wrapping hlas elements whose vlastnik attribute is
 * "v" plus the owner's Cislo. GenSouhrn walks Data.Vlastnici and adds each owner's Podil into an
 * exact Zlomek per answer. It fills a SouhrnOtazky and decides approval from the question type and
 * a quorum. The public setters and the parameterless constructor raise the shared Data.dirty flag;
 * loading from XML does not.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace HlasovaniSVJ.Core
{
  class Otazka
  {
    /// <summary>
    /// TypText indexes this array by the numeric value of typ, so its order must match the values
    /// of TypOtazky.
    /// </summary>
    public static readonly string[] TypyOtazekText = {
      ">50% přítomných",
      ">50% všech",
      ">=75% přítomných",
      ">=75% všech",
      "100% všech"
    };
    public static readonly string[] OdpovediText = {
      "?",
      "Pro",
      "Proti",
      "Zdržel se",
      "Nepřítomen"
    };

    private string text;
    private TypOtazky typ;
    private Dictionary<Vlastnik, Odpoved> odpovedi = new Dictionary<Vlastnik, Odpoved>();

    public Otazka() {
      Data.dirty = true;
    }


    /// <summary>
    /// Finds the otazka element, reads its text and typ attributes, and passes the element's
    /// subtree to ReadHlasy. Enum.Parse throws if typ names no TypOtazky member.
    /// </summary>
    internal Otazka(XmlReader reader, List<Vlastnik> vlastnici) {

      while (reader.Read()) {
        if (reader.NodeType == XmlNodeType.Element) {
          switch (reader.Name) {
            case "otazka":
              text = reader.GetAttribute("text");
              typ = (TypOtazky)Enum.Parse(typeof(TypOtazky), reader.GetAttribute("typ"));
              ReadHlasy(reader.ReadSubtree(), vlastnici);
              break;
          }
        }
      }

    }


    private void ReadHlasy(XmlReader reader, List<Vlastnik> vlastnici) {
      while (reader.Read()) {
        if (reader.NodeType == XmlNodeType.Element) {
          switch (reader.Name) {
            case "hlas":
              // Save writes the owner as the letter v plus Cislo, so "v12" gives 12. Several
              // owners may share one Cislo, and each of them receives the vote.
              int vid = int.Parse(reader.GetAttribute("vlastnik").Substring(1));
              List<Vlastnik> vlastniciSCislem = vlastnici.FindAll(v => v.Cislo == vid);
              Odpoved odp = (Odpoved)Enum.Parse(typeof(Odpoved), reader.GetAttribute("odpoved"));
              foreach (Vlastnik vlastnik in vlastniciSCislem) {
                // A number shared by several owners is accepted only while every hlas for it
                // carries the same answer; a conflicting answer throws.
                if (!odpovedi.ContainsKey(vlastnik)) {
                  odpovedi.Add(vlastnik, odp);
                } else if (odpovedi[vlastnik] != odp) {
                  throw new Exception("Nejednoznačná data - více vlastníků má stejné označení.");
                }
              }
              break;
          }
        }
      }
    }

    public string Text { get { return text; } set { Data.dirty = true; text = value; } }
    public TypOtazky Typ { get { return typ; } set { Data.dirty = true; typ = value; } }

    public Dictionary<Vlastnik, Odpoved> Odpovedi { get { return odpovedi; } }

    public string TypText {
      get { return TypyOtazekText[(int)typ]; }
      set { Data.dirty = true; typ = (TypOtazky)Array.IndexOf(TypyOtazekText, value); }
    }

    /// <summary>
    /// Writes a single otazka element and leaves the enclosing document to the caller. Owners are
    /// identified only by Cislo, so on reload a vote reaches every owner with that number.
    /// </summary>
    public void Save(XmlWriter writer) {
      writer.WriteStartElement("otazka");
      writer.WriteAttributeString("text", text);
      writer.WriteAttributeString("typ", Enum.GetName(typeof(TypOtazky), typ));
      writer.WriteStartElement("hlasy");

      foreach (KeyValuePair<Vlastnik, Odpoved> kvp in odpovedi) {
        writer.WriteStartElement("hlas");
        writer.WriteAttributeString("vlastnik", "v" + kvp.Key.Cislo);
        writer.WriteAttributeString("odpoved", Enum.GetName(typeof(Odpoved), kvp.Value));
        writer.WriteEndElement();
      }

      writer.WriteEndElement();
      writer.WriteEndElement();
    }

    public override string ToString() {
      return text;
    }

    /// <summary>
    /// Recomputed on every read; null when there are no owners.
    /// </summary>
    public SouhrnOtazky Souhrn { get { return GenSouhrn(); } }

    public SouhrnOtazky GenSouhrn() {
      SouhrnOtazky souhrn = new SouhrnOtazky();
      if (Data.Vlastnici.Count == 0)
        return null;

      souhrn.ProZeVsech = 0;
      souhrn.ProtiZeVsech = 0;
      souhrn.ZdrzelZeVsech = 0;
      souhrn.NeurcenZeVsech = 0;
      souhrn.NepritomZeVsech = 0;

      // Owners missing from odpovedi count as undecided. Example: shares of 1/3 Pro, 1/3 Proti and
      // 1/3 Nepritomen give those three totals.
      foreach (Vlastnik v in Data.Vlastnici) {
        Odpoved odp = odpovedi.ContainsKey(v) ? odpovedi[v] : Odpoved.Neurceno;
        Zlomek podil = v.Podil;
        switch (odp) {
          case Odpoved.Nepritomen:
            souhrn.NepritomZeVsech += podil;
            break;
          case Odpoved.Neurceno:
            souhrn.NeurcenZeVsech += podil;
            break;
          case Odpoved.Pro:
            souhrn.ProZeVsech += podil;
            break;
          case Odpoved.Proti:
            souhrn.ProtiZeVsech += podil;
            break;
          case Odpoved.ZdrzelSe:
            souhrn.ZdrzelZeVsech += podil;
            break;
        }
      }

      // Only Pro, Proti and ZdrzelSe count as present; absent and undecided shares do not, so the
      // example gives 2/3.
      souhrn.PritomnychZeVsech = souhrn.ProZeVsech + souhrn.ProtiZeVsech + souhrn.ZdrzelZeVsech;
      Zlomek vsech = souhrn.ProZeVsech + souhrn.ProtiZeVsech + souhrn.ZdrzelZeVsech + souhrn.NepritomZeVsech + souhrn.NeurcenZeVsech;
      // Guarded because Zlomek division by zero quietly yields 0/1. In the example, Pro 1/3 over
      // present 2/3 gives 1/2.
      if (souhrn.PritomnychZeVsech > 0) {
        souhrn.ProZPritomnych = souhrn.ProZeVsech / souhrn.PritomnychZeVsech;
        souhrn.ProtiZPritomnych = souhrn.ProtiZeVsech / souhrn.PritomnychZeVsech;
        souhrn.ZdrzelZPritomnych = souhrn.ZdrzelZeVsech / souhrn.PritomnychZeVsech;
      } else {
        souhrn.ProZPritomnych = 0;
        souhrn.ProtiZPritomnych = 0;
        souhrn.ZdrzelZPritomnych = 0;
      }

      bool schvaleno = false;
      switch (typ) {
        case TypOtazky.Potreba100Vsech:
          // The 1 converts to 1/1, and == compares reduced fields, so this holds only when the Pro
          // shares sum to exactly one.
          schvaleno = (souhrn.ProZeVsech == 1);
          break;
        case TypOtazky.Potreba75Pritomnych:
          schvaleno = (souhrn.ProZPritomnych >= new Zlomek(3, 4));
          break;
        case TypOtazky.Potreba75Vsech:
          schvaleno = (souhrn.ProZeVsech >= new Zlomek(3, 4));
          break;
        case TypOtazky.PotrebaViceNez50Pritomnych:
          // Strictly greater, so the example's 1/2 of those present fails.
          schvaleno = (souhrn.ProZPritomnych > new Zlomek(1, 2));
          break;
        case TypOtazky.PotrebaViceNez50Vsech:
          schvaleno = (souhrn.ProZeVsech > new Zlomek(1, 2));
          break;
      }

      // Quorum: whatever the type, more than half of all shares must be present. The example's 2/3
      // passes.
      if (souhrn.PritomnychZeVsech > new Zlomek(1, 2)) {
        souhrn.Schvaleno = schvaleno;
      } else {
        souhrn.Schvaleno = false;
      }

      return souhrn;
    }
  }

  /// <summary>
  /// Fraction of two longs that the numeric constructor reduces to lowest terms, so == can compare
  /// the fields directly. A default Zlomek is 0/0, which AsString shows as "0" and AsDecimal as 0.
  /// </summary>
  public struct Zlomek
  {
    private long citatel, jmenovatel;

    public Zlomek(long citatel, long jmenovatel) {
      // A zero denominator becomes 0/1, so dividing by a zero fraction returns zero instead of
      // throwing.
      if (jmenovatel == 0) {
        jmenovatel = 1;
        citatel = 0;
      }
      // Example: 6/8 has divisor 2 and becomes 3/4; 0/5 has divisor 5 and becomes 0/1.
      long nsd = NSD(citatel, jmenovatel);
      this.citatel = citatel / nsd;
      this.jmenovatel = jmenovatel / nsd;
    }

    /// <summary>
    /// Accepts "a/b" or a bare integer. A bare integer is stored as a/1 and skips the reduction
    /// step.
    /// </summary>
    public Zlomek(string zlomek) {
      string[] c = zlomek.Split('/');
      this.citatel = long.Parse(c[0]);
      if (c.Length == 1) {
        this.jmenovatel = 1;
        return;
      }
      this.jmenovatel = long.Parse(c[1]);
      long nsd = NSD(citatel, jmenovatel);
      this.citatel /= nsd;
      this.jmenovatel /= nsd;
    }

    /// <summary>
    /// Euclid's algorithm on the pair, with the smaller value taken first. If either argument is
    /// zero the loop never runs and the other value is returned.
    /// </summary>
    private static long NSD(long a, long b) {
      long m, v;
      if (a < b) {
        m = a;
        v = b;
      } else {
        m = b;
        v = a;
      }

      while (m != 0) {
        long t = v % m;
        v = m;
        m = t;
      }
      return v;
    }

    public long Citatel { get { return citatel; } }

    public long Jmenovatel { get { return jmenovatel; } }

    public string AsString { get {
      if (citatel == 0) {
        return "0";
      } else if (citatel == 1 && jmenovatel == 1) {
        return "1";
      }
      return string.Format("{0}/{1}", citatel, jmenovatel == 0 ? 1 : jmenovatel);
    } }

    public decimal AsDecimal { get {
        if (jmenovatel != 0) {
          return (decimal)citatel / (decimal)jmenovatel;
        }
        return 0;
      } }

    public static Zlomek operator +(Zlomek a, Zlomek b) {
      // If either denominator exceeds int.MaxValue, it divides by their common divisor first to
      // keep the products smaller. Otherwise it cross-multiplies and lets the constructor reduce.
      // Example: 1/6 + 1/4 gives 10/24, which reduces to 5/12.
      if (a.jmenovatel > int.MaxValue || b.jmenovatel > int.MaxValue) {
        long nsd = NSD(a.jmenovatel, b.jmenovatel);
        return new Zlomek(a.citatel * (b.jmenovatel / nsd) + b.citatel * (a.jmenovatel / nsd), (a.jmenovatel / nsd) * b.jmenovatel);
      }
      return new Zlomek(a.citatel * b.jmenovatel + b.citatel * a.jmenovatel, a.jmenovatel * b.jmenovatel);
    }

    public static Zlomek operator -(Zlomek a, Zlomek b) {
      // Always uses the common-divisor form. For 3/4 - 1/6 the divisor is 2, giving 3*3 - 1*2 = 7
      // over 2*6 = 12.
      long nsd = NSD(a.jmenovatel, b.jmenovatel);
      return new Zlomek(a.citatel * (b.jmenovatel / nsd) - b.citatel * (a.jmenovatel / nsd), (a.jmenovatel / nsd) * b.jmenovatel);
    }

    public static Zlomek operator *(Zlomek a, Zlomek b) {
      return new Zlomek(a.citatel * b.citatel, a.jmenovatel * b.jmenovatel);
    }

    /// <summary>
    /// Multiplies by the reciprocal. A zero divisor makes the new denominator zero, which the
    /// constructor maps to 0/1.
    /// </summary>
    public static Zlomek operator /(Zlomek a, Zlomek b) {
      return new Zlomek(a.citatel * b.jmenovatel, a.jmenovatel * b.citatel);
    }


    public static bool operator ==(Zlomek a, Zlomek b) {
      return a.citatel == b.citatel && a.jmenovatel == b.jmenovatel;
    }

    public static bool operator !=(Zlomek a, Zlomek b) {
      return a.citatel != b.citatel || a.jmenovatel != b.jmenovatel;
    }

    /// <summary>
    /// Ordering compares decimal quotients, which are rounded, whereas == compares the exact
    /// fields.
    /// </summary>
    public static bool operator >(Zlomek a, Zlomek b) {
      return a.AsDecimal > b.AsDecimal;
    }

    public static bool operator <(Zlomek a, Zlomek b) {
      return a.AsDecimal < b.AsDecimal;
    }

    public static bool operator >=(Zlomek a, Zlomek b) {
      return a.AsDecimal >= b.AsDecimal;
    }

    public static bool operator <=(Zlomek a, Zlomek b) {
      return a.AsDecimal <= b.AsDecimal;
    }

    /// <summary>
    /// Lets integers stand in for fractions, as in the zeroing in GenSouhrn and its == 1 test.
    /// </summary>
    public static implicit operator Zlomek(int a) {
      return new Zlomek(a, 1);
    }

    public override string ToString() {
      return this.AsString;
    }
  }

  /// <summary>
  /// Filled by Otazka.GenSouhrn. ZeVsech values are shares of all owners' Podil, and ZPritomnych
  /// values are shares of the present total. GenSouhrn sets neither NepritomZPritomnych nor
  /// NeurcenZPritomnych, so they keep the default 0/0.
  /// </summary>
  public class SouhrnOtazky
  {

    public bool Schvaleno { get; set; }

    public Zlomek ProZPritomnych { get; set; }
    public Zlomek ProZeVsech { get; set; }

    public Zlomek ProtiZPritomnych { get; set; }
    public Zlomek ProtiZeVsech { get; set; }

    public Zlomek ZdrzelZPritomnych { get; set; }
    public Zlomek ZdrzelZeVsech { get; set; }

    public Zlomek NepritomZPritomnych { get; set; }
    public Zlomek NepritomZeVsech { get; set; }
    
    public Zlomek NeurcenZPritomnych { get; set; }
    public Zlomek NeurcenZeVsech { get; set; }

    public Zlomek PritomnychZeVsech { get; set; }
  }

}
