using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System.Text;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Pagamento.Registro
{
    using FormaDeLancamento = DraroLix.Solutions.Primitives.Enumerations.CNAB.FormaDeLancamento;

    /// <summary>
    /// SEGMENTO Y-51 - BRADESCO
    /// Header de Lote de Pagamento.
    /// <para>Tamanho: 240 caracteres.</para>
    /// </summary>
    public class HeaderDeLoteDePagamento : RegistroBase, IRegistroHeaderDeLote
    {
        private Ocorrencias _ocorrencias;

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
        /// Filler.
        /// </summary>
        public string Informacao { get; set; }

        /// <summary>
        /// Endereço da Empresa.
        /// </summary>
        public EnderecoEmpresa EnderecoEmpresa { get; set; }

        /// <summary>
        /// Posições 223-230: Brancos.
        /// </summary>
        [JsonIgnore]
        public string Brancos2 { get; set; }

        #region Posições 231-240 - Código das ocorrências para retorno
        /// <summary>
        /// Campo Ocorrencias conforme manual.
        /// </summary>
        public Ocorrencias Ocorrencias
        {
            // Reading never returns null: an unset value is replaced by Ocorrencias.Empty and
            // kept, so GetLine can always format the last 10 positions.
            get { return _ocorrencias ?? (_ocorrencias = CNAB.Ocorrencias.Empty); }
            set { _ocorrencias = value; }
        }
        #endregion Posições 231-240 - Código das ocorrências para retorno

        /// <summary>
        /// Construtor para geração de arquivo remessa.
        /// </summary>
        public HeaderDeLoteDePagamento() : base(new Campo.Controle { Registro = Enumerations.CNAB.TipoDeRegistro240.RegistroHeaderDeLote })
        {
            // The writing constructor fills the service with payment values (supplier payment,
            // credit in checking account), with layout 10 like the other lot headers.
            Servico = new ServicoDoLoteComFormaLancamento
            {
                Operacao = ' ',
                Servico = TipoDeServico.PagamentoFornecedor,
                FormaDePagamento = FormaDeLancamento.CreditoEmContaCorrente,
                LayoutDoLote = 10
            };
            // A single blank keeps position 16 filled when the record is written.
            Brancos1 = ' ';
            Empresa = new Empresa85();
            EnderecoEmpresa = new EnderecoEmpresa();
        }

        /// <summary>
        /// Construtor para leitura de arquivo retorno.
        /// Faz a leitura do campo <paramref name="linha"/>, e popula o objeto.
        /// </summary>
        public HeaderDeLoteDePagamento(Campo.Controle controle, string linha) : base(controle)
        {
            // The widths add up to 240: 8 for the control part handled by the base class, then 8
            // service, 1 blank, 85 company, 40 information, 80 address, 8 blanks and 10 occurrence
            // codes.
            var campos = linha.Split(8, 8, 1, 85, 40, 80, 8, 10);

            Servico = new ServicoDoLoteComFormaLancamento(campos[1]);
            Brancos1 = campos[2].ToChar();
            Empresa = new Empresa85(campos[3]);
            Informacao = campos[4];
            EnderecoEmpresa = new EnderecoEmpresa(campos[5]);
            Brancos2 = campos[6];
            // Assigns a string to an Ocorrencias property, so it relies on a conversion from
            // string defined on Ocorrencias.
            this.Ocorrencias = campos[7];
        }

        /// <summary>
        /// Gera a linha de texto a partir das propriedades preenchidas.
        /// Este texto será adicionado no Arquivo de Remessa de Cobrança
        /// </summary>
        public override string GetLine() => new StringBuilder().Append(base.GetLine())
                                                               .Append(Servico.GetLinePart())
                                                               .Append(Brancos1.Format())
                                                               .Append(Empresa.GetLinePart())
                                                               .Append(Informacao.Format(40))
                                                               .Append(EnderecoEmpresa.GetLinePart())
                                                               .Append(Brancos2.Format(8))
                                                               .Append(Ocorrencias?.Format(10))
                                                               .ToString();

        /// <summary>
        /// Validar se as propriedades estão dentro do tamanho e formato.
        /// </summary>
        public override void Validate()
        {
            // Each field is checked before the whole line, so a wrong field fails under its own
            // name rather than only as a wrong total length.
            base.Validate();

            Servico?.Validate();
            Brancos1.ValidateValue(nameof(Brancos1));
            Empresa?.Validate();
            Informacao.ValidateMaxLength(40, nameof(Informacao));
            EnderecoEmpresa?.Validate();
            Brancos2.ValidateMaxLength(8, nameof(Brancos2));
            Ocorrencias?.ValidateMaxLength(10, nameof(Ocorrencias));
            // The assembled line must be exactly 240 characters; a field that formats wider or
            // narrower than its slot fails here.
            GetLine().ValidateLength(240, nameof(HeaderDeLoteDePagamento));
        }
    }
}
