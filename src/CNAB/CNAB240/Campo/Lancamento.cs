/*
 * Represents one 98-character statement entry: date (8), amount (18), entry type (1), category
 * (3), bank history code (4), history description (25) and document number (39). Parsing depends
 * on the bank: the category and the history code go through bank-aware conversions, and the
 * history lookup also receives the trimmed description. GetLinePart writes the amount as 16 + 2
 * digits, and Validate checks each part and then the 98-character total. The bank is set only by
 * the constructors, since Banco has no setter.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using DraroLix.Solutions.Primitives.Enumerations.Extrato;
using Newtonsoft.Json;
using System;
using System.Text.Json.Serialization;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Lançamento do valor do crédito.
    /// <para>
    /// Caso a <br>Categoria de Lançamento</br> seja diferente de <br>Crédito de Ações (P1)</br> possui o código de histórico padrão:
    /// <list type="bullet">
    /// <item>
    /// <term>H1</term>
    /// <description><br>TARIFA (DESCONTO)</br></description>
    /// </item>
    /// <item>
    /// <term>H2</term>
    /// <description><br>ELEMENTO (RESSARCIMENTO)</br></description>
    /// </item>
    /// <item>
    /// <term>H3</term>
    /// <description><br>APLICAÇÃO AUTOMÁTICA EM FUNDO DE INVESTIMENTO</br></description>
    /// </item>
    /// <item>
    /// <term>H4</term>
    /// <description><br>APLICAÇÃO AUTOMÁTICA EM RENDAS (POUPANÇA)</br></description>
    /// </item>
    /// <item>
    /// <term>H5</term>
    /// <description><br>APLICAÇÃO AUTOMÁTICA EM CDB</br></description>
    /// </item>
    /// </list>
    /// </para>
    /// </summary>
    public class Lancamento : CampoBase
    {
        /// <summary>
        /// Holds the amount exactly as it was assigned, sign included; only the public getter drops
        /// the sign.
        /// </summary>
        private decimal _valorLancamento;


        public Banco Banco { get; }

        /// <summary>
        /// Código de natureza em que o crédito é caracterizado.
        /// </summary>
        public CategoriaDoLancamento CategoriaDoLancamento { get; set; }

        public CodigoHistoricoExtrato CodigoHistoricoBanco { get; set; }

        public DateTime Data { get; set; }

        /// <summary>
        /// Descrição da categoria do lançamento
        /// </summary>
        public string DescricaoCategoriaDoLancamento => CategoriaDoLancamento.GetDescription();

        public string DescricaoHistoricoLancamentoBanco { get; set; }
        public string NumeroDocumento { get; set; }

        public char TipoLancamento { get; set; }

        /// <summary>
        /// Reading always returns the absolute value, so -150.25 set here reads back as 150.25 and
        /// is formatted and validated unsigned.
        /// </summary>
        public decimal ValorLancamento
        {
            get
            {
                return Math.Abs(_valorLancamento);
            }
            set
            {
                _valorLancamento = value;
            }
        }

        /// <summary>
        /// Marked as the constructor for both System.Text.Json and Newtonsoft.Json; it takes no
        /// arguments and sets none of the defaults that the public constructors set.
        /// </summary>
        [System.Text.Json.Serialization.JsonConstructor]
        [Newtonsoft.Json.JsonConstructor]
        private Lancamento() : base() { }

        /// <summary>
        /// Every public constructor passes through here: the entry type starts as a space and the
        /// category as Credito_Acoes until a caller or the parsed line replaces them.
        /// </summary>
        public Lancamento(Banco banco) : base()
        {
            TipoLancamento = ' ';

            CategoriaDoLancamento = CategoriaDoLancamento.Credito_Acoes;

            Banco = banco;
        }

        /// <summary>
        /// Chains to the bank-only constructor, then replaces the default category.
        /// </summary>
        public Lancamento(Banco banco, CategoriaDoLancamento categoriaDoLancamento) : this(banco)
        {
            TipoLancamento = ' ';

            CategoriaDoLancamento = categoriaDoLancamento;
        }

        public Lancamento(Banco banco, string substring) : this(banco)
        {
            var parts = substring.Split(8, 18, 1, 3, 4, 25, 39);

            // The history code is resolved before the other fields, from two parts: the
            // 4-character code and the trimmed 25-character description.
            var codigoHistorico = parts[4].ToCodigoHistoricoExtrato(banco, parts[5]?.Trim());

            Data = parts[0].ToDate().GetValueOrDefault();

            ValorLancamento = parts[1].ToDecimal(2);

            TipoLancamento = parts[2].ToChar();

            CategoriaDoLancamento = parts[3].ToCategoriaDoLancamentoDraroLix(banco);

            CodigoHistoricoBanco = codigoHistorico.Codigo;

            DescricaoHistoricoLancamentoBanco = codigoHistorico.DescricaoHistoricoBancario;

            // The document number is trimmed on reading and padded back to 39 characters with
            // spaces by GetLinePart.
            NumeroDocumento = parts[6].Trim();
        }

        public override string GetLinePart()
        {
            return $"{Data.FormatDate8()}{ValorLancamento.Format(16, 2)}{TipoLancamento.Format()}{CategoriaDoLancamento.Format(3)}{CodigoHistoricoBanco.Format(4)}{DescricaoHistoricoLancamentoBanco.Format(25, ' ')}{NumeroDocumento.Format(39, ' ')}";
        }

        public override void Validate()
        {
            Data.Validate(nameof(Data));

            ValorLancamento.ValidateMaxLength(16, 2, nameof(ValorLancamento));

            TipoLancamento.ValidateValue(nameof(TipoLancamento));

            CategoriaDoLancamento.ValidateMaxLength(3, nameof(CategoriaDoLancamento));

            CodigoHistoricoBanco.ValidateMaxLength(4, nameof(CodigoHistoricoBanco));

            DescricaoHistoricoLancamentoBanco.ValidateMaxLength(25, nameof(DescricaoHistoricoLancamentoBanco));

            NumeroDocumento.ValidateMaxLength(39, nameof(NumeroDocumento));

            GetLinePart().ValidateLength(98, nameof(Lancamento));
        }
    }
}
