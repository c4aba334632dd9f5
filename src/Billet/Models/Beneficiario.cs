using DraroLix.Solutions.Primitives.Enumerations;


namespace DraroLix.Solutions.Primitives.Billet.Models
{
    /// <summary>
    /// Dados do beneficiário.
    /// </summary>
    public class Beneficiario
    {
        private string _codigoConvenio;
        /// <summary>
        /// Código do convênio do título vinculado.
        /// </summary>
        public string Codigo { set; get; }
        
        private string _codigoContrato;
        /// <summary>
        /// Código do contrato do título vinculado. (Sicredi e Sicoob)
        /// </summary>
        public string CodigoContrato
        {
            set => _codigoContrato = value;
            // An empty or blank contract code falls back to the agreement code, which itself falls
            // back to Codigo, so setting only Codigo fills all three.
            get => !string.IsNullOrWhiteSpace(_codigoContrato) ? _codigoContrato : _codigoContrato = CodigoConvenio;
        }

        /// <summary>
        /// Código do convênio do título vinculado. (Caixa e Sicoob).
        /// </summary>
        public string CodigoConvenio
        {
            // The fallback is written back into the field, so a later change to Codigo is not seen
            // once a value has been cached.
            get => !string.IsNullOrWhiteSpace(_codigoConvenio) ? _codigoConvenio : _codigoConvenio = Codigo;
            set => _codigoConvenio = value;
        }

        /// <summary>
        /// Dados da conta corrente.
        /// </summary>
        public ContaCorrente Conta { set; get; }

        /// <summary>
        /// Número da inscrição.
        /// </summary>
        public string Inscricao { set; get; }

        /// <summary>
        /// Nome do Recebedor.
        /// </summary>
        public string Nome { set; get; }
    }
}
