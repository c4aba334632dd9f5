using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations
{
    /// <summary>
    /// Define como o crédito titulo deverá ser tratado. O comportamento pode ser customizado cada banco
    /// </summary>
    public enum ComportamentoDataPrevisaoCredito
    {
        /// <summary>
        /// Mantém o crédito na data de vencimento do título
        ///     Comportamento default do módulo de cobrança. Sem tratar de feriados nacionais em datas de vencimentos de títulos
        /// </summary>
        [Description("Padrão")]
        Padrao = 0,
        /// <summary>
        /// Crédito transfere para o próximo dia útil
        /// </summary>
        [Description("Dia Seguinte")]
        DiaSeguinte = 1,
        /// <summary>
        /// Crédito via Pix antecipa o dia em que o crédito realmente esta disponível
        /// </summary>
        [Description("Mesmo Dia")]
        MesmoDia = 2,
        /// <summary>
        /// Busca a data de liquidação do título (ZL) para determinar a data em que o credito ficará disponível
        ///     Neste caso é indispensável que a data de liquidação informada pelo banco seja correta.
        /// </summary>
        [Description("Usar data de liquidação")]
        UsarDataDeLiquidacao = 3,
        /// <summary>
        /// Sobrescreve a data de liquidação do título (ZL) com outra data
        /// </summary>
        [Description("Usar data de previsão do banco")]
        SobrescreverDataDeLiquidacao = 4,
    }

}
