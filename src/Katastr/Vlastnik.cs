using System;

namespace HlasovaniSVJ.Katastr
{
    /// <summary>
    /// An owner as listed on the ownership sheet of a building or unit.
    /// </summary>
    public class Vlastnik
    {
        public string Oznaceni { get; set; }
        public Int64 PodilCitatel { get; set; }
        public Int64 PodilJmenovatel { get; set; }
    }
}
