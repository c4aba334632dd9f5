using DraroLix.Solutions.Primitives.Enumerations;

namespace DraroLix.Solutions.Primitives.CNAB.Contract
{
    /// <summary>
    /// Contract for initializing an instance based on a given <see cref="Banco"/>
    /// </summary>
    public interface IInitializable
    {
        /// <summary>
        /// Initializes the current instance using the provided bank
        /// </summary>
        /// <param name="banco">The bank to initialize the instance, or if <see langword="null"/> the behavior is plataform independent</param>
        void Initialize(Banco? banco);
    }
}
