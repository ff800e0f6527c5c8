using System.Collections.Generic;

namespace HlasovaniSVJ.Katastr
{
    public class Budova
    {
        public List<Vlastnik> Vlastnici { get; private set; }
        public List<Jednotka> Jednotky { get; private set; }
        /// <summary>
        /// True, když byly staženy jednotky; jinak obsahuje jen vlastníky budovy.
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
