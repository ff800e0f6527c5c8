using System.Media;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Sound feedback for entering votes and reading barcodes.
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
        /// A short beep, e.g. when a typed filter finds nothing.
        /// </summary>
        public static void PlayErrorFast()
        {
            SystemSounds.Beep.Play();
        }
    }
}
