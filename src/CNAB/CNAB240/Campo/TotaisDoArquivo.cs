using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using System.Linq;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// File trailer totals: batches (6), records (6) and accounts for reconciliation (6), 18
    /// characters.
    /// </summary>
    public class TotaisDoArquivo : CampoBase
    {
        /// <summary>
        /// Quantidade de Contas para Conciliação
        /// </summary>
        public int QuantidadeDeContasConciliacao { get; set; }
        /// <summary>
        /// Quantidade de Lotes do Arquivo
        /// </summary>
        public int QuantidadeDeLotes { get; set; }
        /// <summary>
        /// Quantidade de Registros do Arquivo
        /// </summary>
        public int QuantidadeDeRegistros { get; set; }
        /// <summary>
        /// Cria uma nova instância de TotaisDoArquivo.
        /// </summary>
        public TotaisDoArquivo() { }
        /// <summary>
        /// Cria uma nova instância de TotaisDoArquivo com base na substring.
        /// </summary>
        /// <param name="substring"></param>
        public TotaisDoArquivo(string substring)
        {
            // Three 6-digit counts, in the order batches, records, accounts.
            string[] part = substring.Split(6, 6, 6);

            QuantidadeDeLotes = part[0].ToInt();
            QuantidadeDeRegistros = part[1].ToInt();
            QuantidadeDeContasConciliacao = part[2].ToInt();
        }
        /// <inheritdoc />
        public override string GetLinePart()
        {
            return QuantidadeDeLotes.Format(6) +
                QuantidadeDeRegistros.Format(6) +
                QuantidadeDeContasConciliacao.Format(6);
        }
        /// <summary>
        /// Totaliza os lotes baseado em um arquivo enviado 
        /// </summary>
        /// <param name="arquivo"></param>
        public void Totalize(ArquivoCNAB240 arquivo)
        {
            // With no batch list the stored counts are left unchanged, even if a header or trailer
            // exists.
            if (arquivo.Lotes != null)
            {
                int lotes = 0;
                int registros = 0;

                // The file header and trailer each count as one record, on top of the records of
                // every batch.
                if (arquivo.Header != null)
                    registros++;

                foreach (var lote in arquivo.Lotes.OrderBy(l => l.Header?.Controle?.Lote))
                {
                    lotes++;
                    // Each batch reports its own record count. For example, a header, two batches
                    // of 4 records and a trailer give 10 records and 2 batches.
                    registros += lote.ContarQuantidadeDeRegistros();
                }

                if (arquivo.Trailer != null)
                    registros++;

                // The accounts-for-reconciliation count is never computed here and keeps whatever
                // it held.
                QuantidadeDeLotes = lotes;
                QuantidadeDeRegistros = registros;
            }
        }
        /// <inheritdoc />
        public override void Validate()
        {
            QuantidadeDeLotes.ValidateMaxLength(6, nameof(QuantidadeDeLotes));
            QuantidadeDeRegistros.ValidateMaxLength(6, nameof(QuantidadeDeRegistros));
            QuantidadeDeContasConciliacao.ValidateMaxLength(6, nameof(QuantidadeDeContasConciliacao));
            // 6 + 6 + 6 = 18. More than 999999 records or batches would fail this check.
            GetLinePart().ValidateLength(18, nameof(TotaisDoArquivo));
        }
    }
}
