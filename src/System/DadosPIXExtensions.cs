using DraroLix.Solutions.Primitives.Payments.Model;

namespace System
{
    /// <summary>
    /// Extension methods for working with DadosPIX objects.
    /// </summary>
    public static class DadosPIXExtensions
    {
        /// <summary>
        /// Checks if a DadosPIX object is not null and has at least one valid property.
        /// </summary>
        /// <param name="value">The DadosPIX object to check.</param>
        /// <returns>True if the DadosPIX object is not null and has at least one valid property, otherwise false.</returns>
        public static bool IsValid(this DadosPIX value)
            => value is not null
            && (!String.IsNullOrWhiteSpace(value.Chave)
                || !String.IsNullOrWhiteSpace(value.Identificador)
                || !String.IsNullOrWhiteSpace(value.Mensagem));
    }
}
