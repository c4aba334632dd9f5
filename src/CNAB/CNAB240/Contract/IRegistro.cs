using DraroLix.Solutions.Primitives.CNAB.Contract;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract
{
    /// <summary>
    /// Interface base de um registro (linha) no padrão do CNAB 240
    /// </summary>
    public interface IRegistro : IWritableInLine, IInitializable, IValidateable
    {
    }
}
