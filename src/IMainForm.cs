/*
 * Lets other code set the main form's status text through one method.
 */
namespace HlasovaniSVJ
{
    interface IMainForm
    {
        void SetStatusText(string text);
    }
}
