/*
 * Short-backed and numbered from 1, so default(SituacaoPagamento) is 0, which matches no named
 * member.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.SisPag
{
    public enum SituacaoPagamento : short
    {
        Sucesso = 1,

        Recebido = 2,

        Agendado = 3,

        Rejeitado = 4,

        Erro = 5,

        AguardandoAprovacao = 6,

        NaoAprovado = 7,

        Expirado = 8
    }
}
