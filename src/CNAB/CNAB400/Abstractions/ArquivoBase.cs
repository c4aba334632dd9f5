/*
 * Holds a CNAB 400 file as one header, a list of records and one trailer, and turns it into text.
 * Prepare numbers or sorts the records and gives the trailer the next sequence number, so it
 * should run before MontarLinhas. MontarLinhas then writes the header, the records in
 * sequence-number order and the trailer, one per line.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DraroLix.Solutions.Primitives.Enumerations;
using System.Text;
using DraroLix.Solutions.Primitives.CNAB.Contract;
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Contract;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions
{
    public abstract class ArquivoBase<THeader, TTrailer> : IGetRegistrosCNAB
        where THeader : IRegistro, new()
        where TTrailer : IRegistro, new()
    {
        public Banco? Banco { get; set; }

        public THeader Header
        {
            // Creates a default header on first read, so this getter never returns null and
            // MontarLinhas always writes a header line.
            get => _header ?? (_header = new());
            set => _header = value;
        }
        private THeader _header;

        public string Nome { get; set; }

        public List<IRegistro> Registros { get; set; }

        public TTrailer Trailer { get; set; }

        /// <inheritdoc />
        List<ICNABItem> IGetRegistrosCNAB.Registros => Registros?.ToList<ICNABItem>() ?? new();

        /// <summary>
        /// Método para montar linhas do arquivo
        /// </summary>
        public string MontarLinhas()
        {
            var strLinhas = new StringBuilder();

            if (Header != null)
                strLinhas.AppendLine(Header.MontarLinha());

            if (Registros != null)
                foreach (var item in Registros.OrderBy(l => l.NumeroSequencialDoRegistroNoArquivo))
                    strLinhas.AppendLine(item.MontarLinha());

            if (Trailer != null)
                strLinhas.AppendLine(Trailer.MontarLinha());

            // Drops the line break left by the last AppendLine, so the text ends with the last
            // record written.
            return strLinhas.ToString().TrimEnd('\r', '\n');
        }

        /// <summary>
        /// Prepara o arquivo para exportação, ordenando os registros e atualizando o número sequencial do Trailer
        /// </summary>
        public void Prepare()
        {
            if (Registros != null)
            {
                // One record with sequence 0 is enough to renumber every record in list order,
                // overwriting any existing numbers. Starting at 2 leaves 1 for the header, so
                // three records get 2, 3 and 4.
                if (Registros.Any(r => r.NumeroSequencialDoRegistroNoArquivo == 0))
                {
                    var seq = 2;

                    foreach (var registro in Registros)
                        registro.NumeroSequencialDoRegistroNoArquivo = seq++;
                }
                else
                    Registros = Registros.OrderBy(r => r.NumeroSequencialDoRegistroNoArquivo).ToList();
            }

            if (Trailer != null)
            {
                // Header plus records plus one: three records give the trailer 5, and with no
                // records it gets 2.
                Trailer.NumeroSequencialDoRegistroNoArquivo = (Registros?.Count ?? 0) + 2;
            }
        }

        /// <inheritdoc />
        public override string ToString() => MontarLinhas();
    }
}
