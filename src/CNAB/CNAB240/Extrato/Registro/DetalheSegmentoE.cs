using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Extrato.Registro
{
    using IsencaoCPMF = DraroLix.Solutions.Primitives.Enumerations.CNAB.IsencaoCPMF;

    /// <summary>
    /// SEGMENTO Y-56 - BRADESCO
    /// Segmento que mostra o extrato de conta corrente do cliente (Detalhe).
    /// <para>Tamanho: 240 caracteres</para>
    /// </summary>
    public class DetalheSegmentoE : RegistroBase, IRegistroDetalhe
    {
        /// <summary>
        /// Banco.
        /// </summary>
        public Enumerations.Banco Banco { get; }

        #region Posições 009-014 - Tipo Serviço
        /// <summary>
        /// Tipo Serviço.
        /// </summary>
        ICampoServico IRegistroDetalhe.Servico => Servico;

        /// <summary>
        /// Tipo Serviço.
        /// </summary>
        public ServicoDoDetalhe6 Servico { get; set; }
        #endregion Posições 009-014 - Tipo Serviço

        /// <summary>
        /// Posições 015-017: Brancos.
        /// </summary>
        [JsonIgnore]
        public string Brancos1 { get; set; }

        /// <summary>
        /// Posições 103-108: Brancos.
        /// </summary>
        [JsonIgnore]
        public string Brancos2 { get; set; }

        /// <summary>
        /// Posição 109-111: Natureza.
        /// </summary>
        public string Natureza { get; set; }

        /// <summary>
        /// Posição 112-113: Tipo Complemento para Histórico.
        /// </summary>
        public int TipoComplemento { get; set; }

        /// <summary>
        /// Posição 114-133: Complemento do Lançamento.
        /// </summary>
        public string ComplementoLancamento { get; set; }

        /// <summary>
        /// Posição 134: Identificação Isenção CPMF.
        /// </summary>
        public IsencaoCPMF? IdentificacaoIsencaoCPMF { get; set; }

        #region Posições 135-142 - Data Contábil
        /// <summary>
        /// Posições 135-142: Data Contábil.
        /// </summary>
        public DateTime DataContabil { get; set; }
        #endregion Posições 135-142 - Data Contábil

        /// <summary>
        /// Empresa.
        /// </summary>
        public Empresa85 Empresa { get; set; }

        /// <summary>
        /// Lançamento.
        /// </summary>
        public Lancamento Lancamento { get; set; }

        #region Construtores
        /// <summary>
        /// Construtor para geração de arquivo remessa.
        /// </summary>
        public DetalheSegmentoE(Enumerations.Banco banco) : base(new Campo.Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Banco = banco;

            // The segment letter 'E' marks this detail as a statement entry; both writing
            // constructors set it the same way.
            Servico = new ServicoDoDetalhe6
            {
                Segmento = 'E'
            };
            Empresa = new Empresa85();
            Lancamento = new Lancamento(banco);
        }

        /// <summary>
        /// Construtor para geração de arquivo remessa.
        /// </summary>
        public DetalheSegmentoE(Enumerations.Banco banco, CategoriaDoLancamento categoriaDoLancamento) : base(new Campo.Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Banco = banco;

            Servico = new ServicoDoDetalhe6
            {
                Segmento = 'E'
            };
            Empresa = new Empresa85();
            // Same as the constructor above, except that the entry category is passed on to
            // Lancamento.
            Lancamento = new Lancamento(banco, categoriaDoLancamento);
        }

        /// <summary>
        /// Construtor para leitura de arquivo retorno.
        /// Faz a leitura do campo <paramref name="linha"/>, e popula o objeto.
        /// </summary>
        public DetalheSegmentoE(Campo.Controle controle, string linha) : base(controle)
        {
            // Converts the CPMF exemption character: 'S' is exempt, 'N' is not exempt and 'B' is
            // kept in the record. Any other character gives null.
            IsencaoCPMF? toIsencaoCPMF(char value)
            {
                switch (value)
                {
                    case 'S':
                        return IsencaoCPMF.Isento;

                    case 'N':
                        return IsencaoCPMF.NaoIsento;

                    default:
                        return value == 'B' ? IsencaoCPMF.MantidoNoRegistro : (IsencaoCPMF?)null;
                }
            }

            // The widths add up to 240: 8 control, 6 service, 3 blanks, 85 company, 6 blanks, 3
            // nature, 2 complement type, 20 complement, 1 CPMF flag, 8 accounting date and 98
            // entry data.
            var campos = linha.Split(8, 6, 3, 85, 6, 3, 2, 20, 1, 8, 98);

            // Unlike the writing constructors, the bank comes from the control part that was
            // already read, and it is also passed to Lancamento.
            Banco = controle.Banco;
            Servico = new ServicoDoDetalhe6(campos[1]);
            Brancos1 = campos[2];
            Empresa = new Empresa85(campos[3]);
            Brancos2 = campos[04];
            Natureza = campos[5];
            TipoComplemento = campos[6].ToInt();
            ComplementoLancamento = campos[7];
            IdentificacaoIsencaoCPMF = toIsencaoCPMF(campos[8].ToChar());
            // A date that cannot be read becomes DateTime.MinValue instead of failing, so a bad
            // date is only detected later by Validate.
            DataContabil = campos[9].ToDate().GetValueOrDefault();
            Lancamento = new Lancamento(Banco, campos[10]);
        }
        #endregion Construtores

        /// <summary>
        /// Gera a linha de texto a partir das propriedades preenchidas.
        /// Este texto será adicionado no Arquivo de Remessa de Cobrança
        /// </summary>
        public override string GetLine() => base.GetLine() + Servico?.ToString() + Brancos1.Format(3) + Empresa?.ToString() + Brancos2.Format(6) + Natureza.Format(3) + TipoComplemento.Format(2) + ComplementoLancamento.Format(20) + IdentificacaoIsencaoCPMF.Format() + DataContabil.FormatDate8() + Lancamento?.ToString();

        /// <summary>
        /// Validar se as propriedades estão dentro do tamanho e formato.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            Servico?.Validate();
            Brancos1.ValidateMaxLength(3, nameof(Brancos1));
            Empresa?.Validate();
            Brancos2.ValidateMaxLength(6, nameof(Brancos2));
            Natureza.ValidateMaxLength(3, nameof(Natureza));
            TipoComplemento.ValidateMaxLength(2, nameof(TipoComplemento));
            ComplementoLancamento.ValidateMaxLength(20, nameof(ComplementoLancamento));
            // The exemption flag has to be set before the record can be written.
            IdentificacaoIsencaoCPMF.ValidateValue(nameof(IdentificacaoIsencaoCPMF), throwException: true);
            DataContabil.Validate(nameof(DataContabil));
            Lancamento?.Validate();
            // A null Servico, Empresa or Lancamento adds nothing to the line, so the record is
            // only rejected here, by its length.
            GetLine().ValidateLength(240, nameof(DetalheSegmentoE));
        }
    }
}
