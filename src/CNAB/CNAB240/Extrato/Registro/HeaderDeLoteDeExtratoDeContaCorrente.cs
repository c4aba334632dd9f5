using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;
using System.Text;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Extrato.Registro
{
    using FormaDeLancamento = DraroLix.Solutions.Primitives.Enumerations.CNAB.FormaDeLancamento;

    /// <summary>
    /// SEGMENTO Y-56 - BRADESCO
    /// Header Lote do Extrato de Conta Corrente
    /// <para>Tamanho: 240 caracteres.</para>
    /// </summary>
    public class HeaderDeLoteDeExtratoDeContaCorrente : RegistroBase, IRegistroHeaderDeLote
    {
        #region Posições 008-015 - Tipo Serviço
        /// <summary>
        /// Tipo Serviço.
        /// </summary>
        public ServicoDoLoteComFormaLancamento Servico { get; set; }
        #endregion Posições 008-015 - Tipo Serviço

        /// <summary>
        /// Posição 16: Brancos1.
        /// </summary>
        [JsonIgnore]
        public char Brancos1 { get; set; }

        /// <summary>
        /// Empresa.
        /// </summary>
        public Empresa85 Empresa { get; set; }

        /// <summary>
        /// Posições 103-142: Brancos.
        /// </summary>
        [JsonIgnore]
        public string Brancos2 { get; set; }

        /// <summary>
        /// Campo SaldoInicialDoLote conforme manual.
        /// </summary>
        public SaldoInicialDoLote SaldoInicialDoLote { get; set; }

        /// <summary>
        /// Posições 179-240: Brancos.
        /// </summary>
        [JsonIgnore]
        public string Brancos3 { get; set; }

        /// <summary>
        /// Construtor para geração de arquivo remessa.
        /// </summary>
        public HeaderDeLoteDeExtratoDeContaCorrente() : base(new Campo.Controle { Registro = Enumerations.CNAB.TipoDeRegistro240.RegistroHeaderDeLote })
        {
            Servico = new ServicoDoLoteComFormaLancamento
            {
                Operacao = ' ',
                Servico = TipoDeServico.ConciliacaoBancaria,
                FormaDePagamento = FormaDeLancamento.ExtratoDeContaCorrente,
                LayoutDoLote = 10
            };
            Brancos1 = ' ';
            Empresa = new Empresa85();
            // Only the opening balance is created here; Brancos2 and Brancos3 start as null and
            // depend on Format to produce their blank widths.
            SaldoInicialDoLote = new SaldoInicialDoLote();
        }

        /// <summary>
        /// Construtor para leitura de arquivo retorno.
        /// Faz a leitura do campo <paramref name="linha"/>, e popula o objeto.
        /// </summary>
        public HeaderDeLoteDeExtratoDeContaCorrente(Campo.Controle controle, string linha) : base(controle)
        {
            // The widths add up to 240: 8 control, 8 service, 1 blank, 85 company, 40 blanks, 36
            // opening balance and 62 blanks.
            var campos = linha.Split(8, 8, 1, 85, 40, 36, 62);

            Servico = new ServicoDoLoteComFormaLancamento(campos[1]);
            Brancos1 = campos[2].ToChar();
            Empresa = new Empresa85(campos[3]);
            Brancos2 = campos[4];
            // The 36-character slice holds the opening balance; its own fields are read by
            // SaldoInicialDoLote.
            SaldoInicialDoLote = new SaldoInicialDoLote(campos[5]);
            Brancos3 = campos[6];
        }

        /// <summary>
        /// Gera a linha de texto a partir das propriedades preenchidas.
        /// Este texto será adicionado no Arquivo de Remessa de Cobrança
        /// </summary>
        public override string GetLine() => new StringBuilder().Append(base.GetLine())
                                                               .Append(Servico?.ToString())
                                                               .Append(Brancos1.Format())
                                                               .Append(Empresa?.ToString())
                                                               .Append(Brancos2.Format(40))
                                                               .Append(SaldoInicialDoLote?.ToString())
                                                               .Append(Brancos3.Format(62)).ToString();

        /// <summary>
        /// Validar se as propriedades estão dentro do tamanho e formato.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            Servico?.Validate();
            Brancos1.ValidateValue(nameof(Brancos1));
            Empresa?.Validate();
            Brancos2.ValidateMaxLength(40, nameof(Brancos2));
            // Unlike the other parts, this is called without a null check, so a null opening
            // balance throws here instead of failing the length check.
            SaldoInicialDoLote.Validate();
            Brancos3.ValidateMaxLength(62, nameof(Brancos3));
            // The line must come out to exactly 240 characters after every part has passed its own
            // check.
            GetLine().ValidateLength(240, nameof(HeaderDeLoteDeExtratoDeContaCorrente));
        }
    }
}
