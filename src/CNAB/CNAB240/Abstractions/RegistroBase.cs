/*
 * Base for one CNAB240 line, holding the shared control part given at construction. GetLine and
 * ToString return that part's text, and derived records override them to add their own fields.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using Newtonsoft.Json;


namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions
{
    /// <inheritdoc/>
    public abstract class RegistroBase : IRegistro
    {
        /// <inheritdoc/>
        [JsonProperty(Order = -10)]
        public Controle Controle { set; get; }

        /// <inheritdoc/>
        public RegistroBase(Controle controle)
        {
            Controle = controle;
        }

        /// <inheritdoc/>
        public virtual string GetLine() => Controle.GetLinePart();

        /// <inheritdoc/>
        public virtual void Initialize(Banco? banco)
        {
            // Initialize and Validate pass over a null control without error.
            Controle?.Initialize(banco);
        }

        /// <inheritdoc/>
        public override string ToString() => GetLine();

        /// <inheritdoc/>
        public virtual void Validate()
        {
            Controle?.Validate();
        }
    }
}
