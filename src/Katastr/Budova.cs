using System.Collections.Generic;

namespace HlasovaniSVJ.Katastr
{
    public class Budova
    {
        public List<Vlastnik> Vlastnici { get; private set; }
        public List<Jednotka> Jednotky { get; private set; }
        /// <summary>
        /// True if units were downloaded; else only the building's owners.
        /// </summary>
        public bool ProvedenoDleJednotek { get; set; }
        public bool SeskupitJednotky { get; set; }

        public Budova()
        {
            Vlastnici = new List<Vlastnik>();
            Jednotky = new List<Jednotka>();
        }
    }
}
