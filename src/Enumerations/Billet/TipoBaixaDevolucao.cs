/*
 * No member is 0, so a default-initialised field holds an unnamed value.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.Billet
{
    public enum TipoBaixaDevolucao
    {
        BaixarOuDevolver=1,
        NaoBaixarOuNaoDevolver=2,
        CancelarPrazoParaBaixaOuDevolucao=3,
        UtilizarPerfilDoCedente=9,
    }
}
