/*
 * Names the record types in a short-backed enum. 0 is the file header, 1 to 5 are the batch
 * header, opening, detail, closing and trailer records, and 9 is the file trailer.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum TipoDeRegistro240 : short
    {
        [Description("Registro Header de Arquivo")]
        RegistroHeaderDeArquivo = 0,

        [Description("Registro Header de Lote")]
        RegistroHeaderDeLote = 1,

        [Description("Registros Iniciais do Lote")]
        RegistrosIniciaisDoLote = 2,

        [Description("Registros de Detalhe")]
        RegistrosDeDetalhe = 3,

        [Description("Registros Finais do Lote")]
        RegistrosFinaisDoLote = 4,

        [Description("Registro Trailer de Lote")]
        RegistroTrailerDeLote = 5,

        /// <summary>
        /// 6 to 8 have no member, so 9 stands alone after 5. The default, 0, reads as a file
        /// header.
        /// </summary>
        [Description("Registro Trailer de Arquivo")]
        RegistroTrailerDeArquivo = 9
    }
}
