using System;

namespace HlasovaniSVJ.Katastr
{
    /// <summary>
    /// Vlastník, jak je uveden na listu vlastnictví budovy nebo jednotky.
    /// </summary>
    public class Vlastnik
    {
        public string Oznaceni { get; set; }
        public Int64 PodilCitatel { get; set; }
        public Int64 PodilJmenovatel { get; set; }
    }
}
