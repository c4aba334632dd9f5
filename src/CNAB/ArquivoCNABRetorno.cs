/*
 * Builds the reader for a bank return file and reports whether it uses the 240-character layout.
 * Scanning (VAR) files go to the CNAB 240 scanning builder. Payment (PAG) files get no reader. All
 * other files are split by the length of their first line.
 */
namespace DraroLix.Solutions.Primitives.CNAB
{
    using DraroLix.Solutions.Primitives.CNAB.CNAB400;
    using DraroLix.Solutions.Primitives.ThirdParties.Sicredi;
    using System;
    using System.Linq;
    using DraroLix.Solutions.Primitives.CNAB.CNAB240;

    public static class ArquivoCNABRetorno
    {
        private static bool Is240(string conteudoArquivo)
        {
            if (string.IsNullOrWhiteSpace(conteudoArquivo)) { throw new ArgumentException($"'{nameof(conteudoArquivo)}' cannot be null or whitespace.", nameof(conteudoArquivo)); }

            // Only the first line is measured, with a trailing \r removed so CRLF files count the
            // same. Any length other than 240 is treated as CNAB 400.
            return conteudoArquivo.Split('\n').First().Trim('\r').Length == 240;
        }

        private static bool IsVAR(FileWrapper file)
            => file.Tipo == "VAR" || VarreduraFileReader.IsVar(file);

        public static (bool is240, object arquivoRetorno) Criar(string conteudoArquivo, FileWrapper file)
        {
            // The content is stored on the wrapper before any check, because the scanning branch
            // is given only the wrapper.
            file.Content = conteudoArquivo;

            if (IsVAR(file))
            {
                return (true, ArquivoCNAB240.CriarDeVarreduraDDA(file));
            }

            if (file.Tipo == "PAG")
            {
                return (false, null);
            }

            // Empty or whitespace content throws ArgumentException here.
            if (Is240(conteudoArquivo))
            {
                var reader = ArquivoCNAB240.Criar(conteudoArquivo);

                // A header account of zero is filled with the account number parsed from the file
                // name.
                if (reader.Header.Conta == 0) { reader.Header.Conta = Unimake.UConvert.ToInt(file.Conta); }

                return (true, reader);
            }
            else
            {
                var reader = ArquivoCobrancaRetornoCNAB400.Criar(conteudoArquivo);

                if (reader.Header.Conta == 0) { reader.Header.Conta = Unimake.UConvert.ToInt(file.Conta); }

                return (false, reader);
            }
        }

        public static (bool is240, object arquivoRetorno) Criar(FileWrapper fileWrapper)
        {
            return Criar(fileWrapper.Content, fileWrapper);
        }
    }
}
