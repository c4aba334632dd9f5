namespace DraroLix.Solutions.Primitives.CNAB.Contract
{
    /// <summary>
    /// Contract for validation
    /// </summary>
    public interface IValidateable
    {
        /// <summary>
        /// Validates the instance
        /// </summary>
        void Validate();
    }
}
