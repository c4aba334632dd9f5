using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Pagamento.Registro
{
    /// <summary>
    /// SEGMENTO Y-52 - BRADESCO
    /// Trailer de Lote do Pagamento.
    /// <para>Tamanho: 240 caracteres.</para>
    /// </summary>
    public class TrailerDeLoteDePagamento : RegistroBase, IRegistroTrailerDeLote
    {
        private Ocorrencias _ocorrencias;

        /// <summary>
        /// Brancos.
        /// </summary>
        [JsonIgnore]
        public string Brancos1 { get; set; }

        /// <summary>
        /// Totalizar os valores dos pagamentos.
        /// </summary>
        public TotalizacaoDoPagamento TotalizacaoDoPagamento { get; set; }

        /// <summary>
        /// Nº Aviso Débito.
        /// </summary>
        public int NumeroDoAvisoDebito { get; set; }

        /// <summary>
        /// Brancos.
        /// </summary>
        [JsonIgnore]
        public string Brancos2 { get; set; }

        #region Posições 231-240 - Código das ocorrências para retorno
        /// <summary>
        /// Campo Ocorrencias conforme manual.
        /// </summary>
        public Ocorrencias Ocorrencias
        {
            get { return _ocorrencias ?? (_ocorrencias = CNAB.Ocorrencias.Empty); }
            set { _ocorrencias = value; }
        }
        #endregion Posições 231-240 - Código das ocorrências para retorno

        /// <summary>
        /// Construtor para geração de arquivo remessa.
        /// </summary>
        public TrailerDeLoteDePagamento() : base(new Campo.Controle { Registro = Enumerations.CNAB.TipoDeRegistro240.RegistroTrailerDeLote })
        {
            TotalizacaoDoPagamento = new TotalizacaoDoPagamento();
        }

        /// <summary>
        /// Construtor para leitura de arquivo retorno.
        /// Faz a leitura do campo <paramref name="linha"/>, e popula o objeto.
        /// </summary>
        public TrailerDeLoteDePagamento(Campo.Controle controle, string linha) : base(controle)
        {
            // The widths add up to 240: 8 control, 9 blanks, 42 totals, 6 debit notice number, 165
            // blanks and 10 occurrence codes.
            var campos = linha.Split(8, 9, 42, 6, 165, 10);

            Brancos1 = campos[1];
            TotalizacaoDoPagamento = new TotalizacaoDoPagamento(campos[2]);
            // The 6-character debit notice number is read as a whole number, so leading zeros are
            // not kept.
            NumeroDoAvisoDebito = campos[3].ToInt();
            Brancos2 = campos[4];
            this.Ocorrencias = campos[5];
        }

        /// <summary>
        /// Gera a linha de texto a partir das propriedades preenchidas.
        /// Este texto será adicionado no Arquivo de Remessa de Cobrança
        /// </summary>
        public override string GetLine() => base.GetLine() + Brancos1.Format(9) + TotalizacaoDoPagamento?.ToString()
                                            + NumeroDoAvisoDebito.Format(6) + Brancos2.Format(165) + 
                                            Ocorrencias.Format(10);

        /// <summary>
        /// Totalizar os valores
        /// </summary>
        public void Totalize(ILote lote) => TotalizacaoDoPagamento.Totalize(lote);

        /// <summary>
        /// Validar se as propriedades estão dentro do tamanho e formato.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            Brancos1.ValidateMaxLength(9, nameof(Brancos1));
            TotalizacaoDoPagamento?.Validate();
            // The number must fit in the 6 positions it is written to.
            NumeroDoAvisoDebito.ValidateMaxLength(6, nameof(NumeroDoAvisoDebito));
            Brancos2.ValidateMaxLength(165, nameof(Brancos2));
            Ocorrencias?.ValidateMaxLength(10, nameof(Ocorrencias));
            // Checked last, after the fields, so the length error only shows up when every field
            // passed on its own.
            GetLine().ValidateLength(240, nameof(TrailerDeLoteDePagamento));
        }
    }
}
