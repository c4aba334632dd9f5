using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Extrato.Registro
{
    /// <summary>
    /// SEGMENTO Y-57 - BRADESCO
    /// Trailer Lote do Extrato de Conta Corrente
    /// <para>Tamanho: 240 caracteres.</para>
    /// </summary>
    public class TrailerDeLoteDeExtratoDeContaCorrente : RegistroBase, IRegistroTrailerDeLote
    {
        /// <summary>
        /// Brancos.
        /// </summary>
        [JsonIgnore]
        public string Brancos1 { get; set; }

        /// <summary>
        /// Empresa.
        /// </summary>
        public Empresa55 Empresa { get; set; }

        /// <summary>
        /// Brancos.
        /// </summary>
        [JsonIgnore]
        public string Brancos2 { get; set; }

        /// <summary>
        /// Campo Valores conforme manual.
        /// </summary>
        public Valores Valores { get; set; }

        /// <summary>
        /// Campo SaldoFinalTrailer conforme manual.
        /// </summary>
        public SaldoFinalTrailer SaldoFinalTrailer { get; set; }

        /// <summary>
        /// Campo Totais conforme manual.
        /// </summary>
        public TotaisDoLote Totais { get; set; }

        /// <summary>
        /// Brancos.
        /// </summary>
        [JsonIgnore]
        public string Brancos3 { get; set; }

        /// <summary>
        /// Construtor para geração de arquivo remessa.
        /// </summary>
        public TrailerDeLoteDeExtratoDeContaCorrente() : base(new Campo.Controle { Registro = Enumerations.CNAB.TipoDeRegistro240.RegistroTrailerDeLote })
        {
            // Every part is created in the writing constructor so that Totalize and GetLine do not
            // run into nulls; the blanks start as null.
            Empresa = new Empresa55();
            Totais = new TotaisDoLote();
            SaldoFinalTrailer = new SaldoFinalTrailer();
            Valores = new Valores();
        }

        /// <summary>
        /// Construtor para leitura de arquivo retorno.
        /// Faz a leitura do campo <paramref name="linha"/>, e popula o objeto.
        /// </summary>
        public TrailerDeLoteDeExtratoDeContaCorrente(Campo.Controle controle, string linha) : base(controle)
        {
            // The widths add up to 240: 8 control, 9 blanks, 55 company, 16 blanks, 54 amounts, 28
            // closing balance, 42 totals and 28 blanks.
            var campos = linha.Split(8, 9, 55, 16, 54, 28, 42, 28);

            Brancos1 = campos[1];
            // The trailer uses the 55-character company field, not the 85-character one used by
            // the header and the details.
            Empresa = new Empresa55(campos[2]);
            Brancos2 = campos[3];
            Valores = new Valores(campos[4]);
            SaldoFinalTrailer = new SaldoFinalTrailer(campos[5]);
            Totais = new TotaisDoLote(campos[6]);
            Brancos3 = campos[7];
        }

        /// <summary>
        /// Gera a linha de texto a partir das propriedades preenchidas.
        /// Este texto será adicionado no Arquivo de Remessa de Cobrança
        /// </summary>
        public override string GetLine() => base.GetLine() + Brancos1.Format(9) + Empresa?.ToString() + Brancos2.Format(16) + Valores?.ToString() + SaldoFinalTrailer?.ToString() + Totais?.ToString() + Brancos3.Format(28);

        /// <summary>
        /// Totalizar os valores
        /// </summary>
        public void Totalize(ILote lote) => Totais.Totalize(lote);

        /// <summary>
        /// Validar se as propriedades estão dentro do tamanho e formato.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            Brancos1.ValidateMaxLength(9, nameof(Brancos1));
            Empresa?.Validate();
            Brancos2.ValidateMaxLength(16, nameof(Brancos2));
            Valores?.Validate();
            SaldoFinalTrailer?.Validate();
            Totais?.Validate();
            Brancos3.ValidateMaxLength(28, nameof(Brancos3));
            // A null part adds nothing to the line, so a missing section only shows up here as a
            // wrong length.
            GetLine().ValidateLength(240, nameof(TrailerDeLoteDeExtratoDeContaCorrente));
        }
    }
}
