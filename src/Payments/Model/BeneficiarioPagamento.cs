using DraroLix.Solutions.Primitives.Enumerations;

namespace DraroLix.Solutions.Primitives.Payments.Model
{
    /// <summary>
    /// Beneficiário (favorecido) de um pagamento
    /// </summary>
    public class BeneficiarioPagamento
    {
        /// <summary>
        /// Identificador do sistema de pagamentos brasileiro (ISPB) da instituição do beneficiário
        /// </summary>
        public string ISPB { get; set; }

        public string Nome { get; set; }

        public TipoContaBancaria TipoContaBancaria { get; set; }
    }
}
