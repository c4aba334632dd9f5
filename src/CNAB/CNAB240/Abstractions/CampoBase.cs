/*
 * Abstract base for CNAB 240 field groups, where each subclass builds its own line text and checks
 * its values.
 */
using DraroLix.Solutions.Primitives.CNAB.Contract;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions
{
    public abstract class CampoBase : IValidateable, IWritableInLinePart
    {
        /// <inheritdoc />
        public abstract string GetLinePart();
        /// <inheritdoc />
        public abstract void Validate();
        /// <inheritdoc />
        public override string ToString()
        {
            // ToString returns the same text as GetLinePart, so string concatenation or logging
            // shows the exact line part.
            return GetLinePart();
        }
    }
}
