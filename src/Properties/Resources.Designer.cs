namespace HlasovaniSVJ.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Menu images from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager("HlasovaniSVJ.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }

        internal static Bitmap _new { get { return (Bitmap)ResourceManager.GetObject("_new"); } }

        internal static Bitmap open { get { return (Bitmap)ResourceManager.GetObject("open"); } }

        internal static Bitmap save { get { return (Bitmap)ResourceManager.GetObject("save"); } }

        internal static Bitmap portal { get { return (Bitmap)ResourceManager.GetObject("portal"); } }

        internal static Bitmap o_programu { get { return (Bitmap)ResourceManager.GetObject("o_programu"); } }
    }
}
