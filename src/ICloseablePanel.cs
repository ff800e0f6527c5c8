/*
 * Contract for a panel that can be told to close itself.
 */
namespace HlasovaniSVJ
{
    interface ICloseablePanel
    {
        void Close();
    }
}
