using DraroLix.Solutions.Primitives.CNAB.CNAB400.Contract;
using DraroLix.Solutions.Primitives.CNAB.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions
{
    /// <summary>
    /// Registro base
    /// </summary>
    public abstract class RegistroBase : IRegistro
    {
        #region Constructors

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="RegistroBase"/>
        /// </summary>
        public RegistroBase() { }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Tipo de registro do arquivo
        /// </summary>
        [JsonProperty(Order = -100)]
        public abstract TipoDeRegistro400 Tipo { get; set; }

        /// <summary>
        /// This property has no JSON attribute and is not read or written by MontarLinha.
        /// </summary>
        public int NumeroSequenciaArquivo { get; set; }

        /// <summary>
        /// Número sequencial do registro no arquivo
        /// </summary>
        [JsonProperty(Order = 100)]
        public int NumeroSequencialDoRegistroNoArquivo { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Every record starts with the 1-digit type; derived records append their fields after it.
        /// </summary>
        public virtual string MontarLinha()
        {
            return Tipo.Format(1);
        }

        /// <summary>
        /// The text of a record is its fixed-width line, so ToString gives the same result as
        /// MontarLinha.
        /// </summary>
        public override string ToString()
        {
            return MontarLinha();
        }

        public virtual void Validate()
        {
            Tipo.ValidateValue("Tipo");
            Tipo.ValidateMaxLength(1, "Tipo");
        }

        #endregion Methods
    }
}
