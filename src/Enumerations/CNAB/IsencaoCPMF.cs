using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    /// <summary>
    /// Here 0 is a real member, Isento, so an unset field reads as exempt.
    /// </summary>
    public enum IsencaoCPMF : int
    {
        [Description("Isento")]
        Isento = 0,

        [Description("Não Isento")]
        NaoIsento = 1,

        [Description("Bonificado")]
        Bonificado = 2,

        [Description("Mantido no Registro")]
        MantidoNoRegistro = 3,

        [Description("Não Informado")]
        NaoInformado = 4,
    }
}
