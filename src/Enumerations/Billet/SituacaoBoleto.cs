namespace DraroLix.Solutions.Primitives.Enumerations.Billet
{
    /// <summary>
    /// Situação corrente do título
    /// </summary>
    public enum SituacaoBoleto : short
    {
        /// <summary>
        /// Desconhecida is zero, the value an unset status holds.
        /// </summary>
        Desconhecida = 0,
        EmCarteira = 1,
        Liquidado = 2,
        BaixadoPorSolicitacao = 3,
        BaixadoPorProtesto = 4,
        EmCartorio = 5,
        AguardandoEntradaEmCartorio = 6,
        Rejeitado = 7,
        Cancelado = 8,
        Emitido = 9,
        Confirmado = 10,
        Bloqueado = 11,
        Removido = 12,
        ConfirmadoPeloBeneficiario = 13,
        ProtestadoEAguardandoBaixa = 14,
        AguardandoLiquidacao = 15,
        PagoParcialmente = 16,
        Agendado = 17,
        TituloComPendenciaEmCartorio = 18,
        BaixadoPorDuplicidadeDeRegistro = 19,
        BaixadoPorDecursoDePrazo = 20,
        BaixadoPorMedidaJudicial = 21,
        Devolvido = 22,
        Vencido = 23,
        Negativado = 24,
        /// <summary>
        /// Outros below is short.MaxValue, far from the sequential codes, so new states can follow
        /// Protestado as 26 onward without clashing.
        /// </summary>
        Protestado=25,
        /// <summary>
        /// Valor que representa que a cobrança bancária foi liquidada porém não se sabe como se deu a liquidação, se via ZF ou se via titulo do CNAB
        /// </summary>
        Outros = 32767,
    }
}
