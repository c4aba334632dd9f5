// Stand-in for the maker's Unimake.Utils.SegmentoChar (not available here): the segment letters the library uses.
namespace Unimake.Utils
{
    /// <summary>
    /// Letras dos segmentos do CNAB 240.
    /// </summary>
    public static class SegmentoChar
    {
        public const char Q = 'Q';
        public const char T = 'T';
        public const char U = 'U';
    }
}
