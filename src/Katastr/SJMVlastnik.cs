namespace HlasovaniSVJ.Katastr
{
    /// <summary>
    /// Vlastník specifikovaný jako spoluvlastník v režimu společného jmění manželů.
    /// </summary>
    public class SJMVlastnik
    {
        /// <summary>
        /// Holds only the designation and address of one spouse.
        /// </summary>
        public string Oznaceni { get; set; }
        public string Adresa { get; set; }
    }
}
