/*
 * Holds the program's barcode type, touch mode and port in static fields and stores them as
 * attributes of one Setting element in an XML file under the user's application data folder. Load
 * reads the file only if it exists, and Save recreates it from the current values. Both methods
 * swallow every exception, so a missing, unreadable or unwritable file leaves the settings as they
 * were.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace HlasovaniSVJ
{
    public class Settings
    {
        static BarCodeType vlastnikBarCodeType;
        static bool touchMode;
        static string port;

        public static string Port
        {
            get { return port; }
            set { port = value; }
        }

        public static bool TouchMode
        {
            get { return touchMode; }
            set { touchMode = value; }
        }

        public static BarCodeType VlastnikBarCodeType
        {
            get { return vlastnikBarCodeType; }
            set { vlastnikBarCodeType = value; }
        }

        static string SettingFile
        {
            get
            {
                // Save creates the HlasovaniSVJ folder before writing, since the file path sits
                // inside it.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "HlasovaniSVJ", "configuration.xml");
            }
        }

        public static void Load()
        {
            try
            {
                if (File.Exists(SettingFile))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(SettingFile);
                    try
                    {
                        // Each attribute has its own try block, so a missing attribute throws here
                        // and only this setting keeps its prior value while the others still load.
                        string s = doc.SelectSingleNode("/Setting").Attributes["VlastnikBarCodeType"].Value;
                        if (s == "Code128")
                            VlastnikBarCodeType = BarCodeType.Code128C;
                        if (s == "Interleaved2of5")
                            VlastnikBarCodeType = BarCodeType.Interleaved25;
                    }
                    catch { }
                    try
                    {
                        string s = doc.SelectSingleNode("/Setting").Attributes["TouchMode"].Value;
                        // Only the exact text "True" changes the setting; any other value leaves
                        // TouchMode as it was rather than resetting it to false.
                        if (s == "True")
                            TouchMode = true;
                    }
                    catch { }
                    try
                    {
                        port = doc.SelectSingleNode("/Setting").Attributes["Port"].Value;
                    }
                    catch { }
                }
            }
            catch { }
        }

        public static void Save()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(SettingFile));
                XmlTextWriter xn = new XmlTextWriter(SettingFile, null);

                // The root name must match the /Setting path that Load queries.
                xn.WriteStartElement("Setting");
                if (VlastnikBarCodeType == BarCodeType.Code128C)
                    xn.WriteAttributeString("VlastnikBarCodeType", "Code128");
                if (VlastnikBarCodeType == BarCodeType.Interleaved25)
                    xn.WriteAttributeString("VlastnikBarCodeType", "Interleaved2of5");
                if (TouchMode)
                    xn.WriteAttributeString("TouchMode", "True");
                // A null port writes no attribute, so the next Load keeps port unchanged.
                if (Port != null)
                    xn.WriteAttributeString("Port", port);

                xn.WriteEndElement();
                xn.Close();
            }
            catch
            {
            }
        }
    }
}
