/*
 * Explicitly numbered 0 to 4; the zero default is Desconto, not a neutral value.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.Instructions
{
    public enum InstrucaoAdicional
    {
        Desconto = 0,
        JurosDia = 1,
        DescontoDiaAntecipacao = 2,
        CancelamentoProtestoAutomatico = 3,
        DataLimiteConcessaoDesconto = 4
    }
}
