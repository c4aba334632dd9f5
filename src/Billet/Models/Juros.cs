using DraroLix.Solutions.Primitives.Enumerations.Billet;
using System;


namespace DraroLix.Solutions.Primitives.Billet.Models
{
    /// <summary>
    /// Dados de juros se houver.
    /// </summary>
    public class Juros
    {
        /// <summary>
        /// Data daquele registro real que o título está gerando de taxa de juros.
        /// O formato da data deve ser AAAA-MM-DD.
        /// Não pode ser vazio; não pode ser maior que a data do dia da remessa
        /// </summary>
        public DateTime Data { set; get; }

        /// <summary>
        /// Enum que identifica o tipo do juros.
        /// </summary>
        public TipoJuros Tipo { set; get; }

        /// <summary>
        /// Pode ser valor percentual ou reais.
        /// <para/>
        /// Caso a Type do juros forem
        ///     percentual: valor percentual, por exemplo: informando o valor "8.5" será aplicado um juros de 8.50% no valor do Boleto Bancário.
        ///     reais: valor monetário, por exemplo: informando o valor de "0.02" será aplicado uma taxa de juros na quantia de 2 centavos em cima do valor do Boleto Bancário.
        ///     tipoParcelado: valor refenciado pelo Banco ao que se deve aplicar as taxa de juros.
        /// </summary>
        public decimal Valor { set; get; }
    }
}
