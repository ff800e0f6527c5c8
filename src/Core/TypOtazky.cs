/*
 * Enumerates five question types; PotrebaViceNez50Pritomnych, being first, is the default value.
 */
namespace HlasovaniSVJ.Core
{
    enum TypOtazky
    {
        PotrebaViceNez50Pritomnych,
        PotrebaViceNez50Vsech,
        Potreba75Pritomnych,
        Potreba75Vsech,
        Potreba100Vsech
    }
}
