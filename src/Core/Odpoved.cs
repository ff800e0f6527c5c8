/*
 * Enumerates five answer states; Neurceno, being first, is the default value.
 */
namespace HlasovaniSVJ.Core
{
    enum Odpoved
    {
        Neurceno, Pro, Proti, ZdrzelSe, Nepritomen
    }
}
