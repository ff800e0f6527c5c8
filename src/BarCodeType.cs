/*
 * Enumerates two barcode kinds that a value of this type can select.
 */
namespace HlasovaniSVJ
{
    public enum BarCodeType
    {
        Interleaved25,
        Code128C
    }
}
