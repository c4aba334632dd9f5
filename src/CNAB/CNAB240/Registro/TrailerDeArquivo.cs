using System;
using System.Text;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;

/// <summary>
/// <para>
/// <b>Namespace: </b>DraroLix.Solutions.Primitives.CNAB.CNAB240.Registro.
/// </para>
/// <para>
/// Arquivo: TrailerDeArquivo.cs.
/// </para>
/// <para>
/// Versao: 1.0.0.1.
/// </para>
/// </summary>
namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Registro
{
    /// <summary>
    /// <para>
    /// <b>Classe: </b>TrailerDeArquivo.cs.
    /// </para>
    /// <para>
    /// Implementa o trailer de arquivo.
    /// </para>
    /// <para>
    /// Versao: 1.0.0.1.
    /// </para>
    /// <para>
    /// Data de criação: 01/02/2018.
    /// </para>
    /// </summary>
    public class TrailerDeArquivo : RegistroBase
    {
        [JsonIgnore]
        public string Brancos1 { get; set; }

        [JsonIgnore]
        public string Brancos2 { get; set; }

        public TotaisDoArquivo Totais { get; set; }

        /// <summary>
        /// Trailer for a new remittance. Batch 9999 with the file-trailer record type marks the
        /// last record of the file.
        /// </summary>
        public TrailerDeArquivo()
            : base(
                new Controle
                {
                    Lote = 9999,
                    Registro = TipoDeRegistro240.RegistroTrailerDeArquivo
                }
            )
        {
            // Totals start empty. They are only meaningful after Totalize has run over the
            // finished file.
            Totais = new TotaisDoArquivo();
        }

        /// <summary>
        /// Reads a trailer line: 8 control + 9 blanks + 18 totals + 205 blanks = 240 characters.
        /// </summary>
        public TrailerDeArquivo(Controle controle, string linha)
            : base(controle)
        {
            var separa = linha.Split(8, 9, 18, 205);
            Brancos1 = separa[1];
            Totais = new TotaisDoArquivo(separa[2]);
            Brancos2 = separa[3];
        }

        /// <summary>
        /// <para>
        /// Implementação do método "GetLine".
        /// </para>
        /// <para>
        /// Retorna a linha a ser impressa no arquivo.
        /// </para>
        /// </summary>
        /// <returns>Obtêm a representação do campo em formato string do leiaute do CNAB</returns>
        public override string GetLine()
        {
            var sb = new StringBuilder();

            // Order must mirror the Split in the line constructor: control, blanks, totals,
            // blanks.
            sb.Append(base.GetLine());
            sb.Append(Brancos1.Format(9));
            // Totals write themselves through ToString and must yield the 18 characters that the
            // reader expects.
            sb.Append(Totais);
            sb.Append(Brancos2.Format(205));

            return sb.ToString();
        }

        /// <summary>
        /// <para>
        /// Metodo responsável por totalizar o trailler do arquivo.
        /// </para>
        /// </summary>
        /// <param name="arquivo">Objeto do arquivo.</param>
        public void Totalize(ArquivoCNAB240 arquivo) => Totais.Totalize(arquivo);

        /// <summary>
        /// <para>
        /// Implementação do método "Validate".
        /// </para>
        /// <para>
        /// Realiza a validação dos dados fornecidos.
        /// </para>
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            Brancos1.ValidateMaxLength(9, nameof(Brancos1));
            Totais?.Validate();
            Brancos2.ValidateMaxLength(205, nameof(Brancos2));

            // The assembled trailer must be exactly 240 characters, even if every field passes its
            // own check.
            GetLine().ValidateLength(240, nameof(TrailerDeArquivo));
        }
    }
}
