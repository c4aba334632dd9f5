/*
 * Values run 0 to 3 with Ativa first, so the default is Ativa.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.PIX
{
    public enum StatusCobranca
    {
        Ativa,
        Concluida,
        RemovidoPeloUsuarioRecebedor,
        RemovidoPeloPSP
    }
}
