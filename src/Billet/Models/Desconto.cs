using DraroLix.Solutions.Primitives.Enumerations.Billet;
using System;


namespace DraroLix.Solutions.Primitives.Billet.Models
{
    /// <summary>
    /// Permite que os valores dos campos: vencimento, valor nominal do título e valor do desconto ao
    /// pagador sejam alterados.
    /// </summary>
    public class Desconto
    {
        /// <summary>
        /// Data do vencimento do desconto.
        /// O formato da data deve ser AAAA-MM-DD.
        /// Não pode ser vazio; não pode ser maior que a data de vencimento do Boleto Bancário do token.
        /// </summary>
        public DateTime Data { set; get; }

        /// <summary>
        /// Enum que identifica o tipo de desconto.
        /// </summary>
        public TipoDesconto Tipo { set; get; }

        /// <summary>
        /// Percentual ou reais que será debitado do título para ser creditado como desconto ao pagador.
        /// <para/>
        /// Caso a Type do desconto forem:<br/>
        /// Percentual: valor percentual, por exemplo: informando o valor "8.5" será aplicado um desconto de 8.50% no valor do Boleto Bancário do token. <br/>
        /// Reais: valor monetário, por exemplo: informando o valor de "0.02" será aplicado um desconto na quantia de R$ 0,02 centavos em cima do valor do Boleto Bancário do token.
        /// </summary>
        public decimal Valor { set; get; }
    }
}
