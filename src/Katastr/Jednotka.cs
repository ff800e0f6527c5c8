/*
 * Data holder with a text label, two Int64 values and a Vlastnik list that the constructor creates
 * empty.
 */
using System;
using System.Collections.Generic;

namespace HlasovaniSVJ.Katastr
{
    public class Jednotka
    {
        public string Oznaceni { get; set; }
        public Int64 PodilCitatel { get; set; }
        public Int64 PodilJmenovatel { get; set; }
        /// <summary>
        /// Outside code can fill this list but cannot replace it.
        /// </summary>
        public List<Vlastnik> Vlastnici { get; private set; }

        public Jednotka()
        {
            Vlastnici = new List<Vlastnik>();
        }
    }
}
