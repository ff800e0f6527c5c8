using System.Media;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Zvuková odezva při zadávání hlasů a čtení čárových kódů.
    /// </summary>
    static class SoundManager
    {
        public static void PlayOK()
        {
            SystemSounds.Asterisk.Play();
        }

        public static void PlayError()
        {
            SystemSounds.Hand.Play();
        }

        /// <summary>
        /// Krátký zvuk, např. při psaní filtru, který nic nenajde.
        /// </summary>
        public static void PlayErrorFast()
        {
            SystemSounds.Beep.Play();
        }
    }
}
