using DraroLix.Solutions.Primitives.Enumerations.Billet;
using System;


namespace DraroLix.Solutions.Primitives.Billet.Models
{
    /// <summary>
    /// Dados de multa se houver.
    /// </summary>
    public class Multa
    {
        /// <summary>
        /// Data daquele registro real que o título está gerando de taxa de multa.
        /// O formato da data deve ser AAAA-MM-DD.
        /// Não pode ser vazio; não pode ser maior que a data do dia da remessa
        /// </summary>
        public DateTime Data { set; get; }

        /// <summary>
        /// Enum que identifica o tipo da multa.
        /// </summary>
        public TipoMulta Tipo { set; get; }

        /// <summary>
        /// Pode ser valor percentual ou reais.
        /// <para />
        /// Caso a Type da multa forem:
        ///     percentual: valor percentual, por exemplo: informando o valor "8.5" será aplicado uma multa de 8.50% no valor do Boleto Bancário. <br/>
        ///     reais: valor monetário, por exemplo: informando o valor de "0.02" será aplicado uma multa na quantia de R$ 0,02 centavos em cima do valor do Boleto Bancário.
        /// </summary>
        public decimal Valor { set; get; }
    }
}
