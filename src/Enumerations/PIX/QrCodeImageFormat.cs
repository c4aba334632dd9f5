/*
 * Four image formats numbered 0 to 3, so the default is Gif.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.PIX
{
    public enum QrCodeImageFormat
    {
        Gif,
        Jpeg,
        Png,
        Webp
    }
}
