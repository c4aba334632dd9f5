using DraroLix.Solutions.Primitives.Payments.Model;

namespace System
{
    /// <summary>
    /// Extension methods for working with the <see cref="DadosTributo"/> class.
    /// </summary>
    public static class DadosTributoExtensions
    {
        /// <summary>
        /// Checks if the given <see cref="DadosTributo"/> object is not null and has a valid FGTS identifier.
        /// </summary>
        /// <param name="value">The <see cref="DadosTributo"/> object to check.</param>
        /// <returns>True if the <see cref="DadosTributo"/> object is not null and has a valid FGTS identifier, otherwise false.</returns>
        public static bool IsValid(this DadosTributo value)
            => value is not null
            && !String.IsNullOrWhiteSpace(value.IdentificadorFGTS);
    }
}
