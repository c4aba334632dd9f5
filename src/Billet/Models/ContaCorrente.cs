using DraroLix.Solutions.Primitives.Enumerations;


namespace DraroLix.Solutions.Primitives.Billet.Models
{
    /// <summary>
    /// Dados da conta corrente.
    /// </summary>
    public class ContaCorrente
    {
        /// <summary>
        /// Número da agência
        /// </summary>
        public string Agencia { set; get; }

        /// <summary>
        /// Código do banco(Obs: 748 - Sicredi/ 756 - Sicoob/ 104 - Caixa).
        /// <para />
        /// Obs: Use a função Guard.
        /// </summary>
        public Banco Banco { set; get; }

        /// <summary>
        /// Código da operação da conta no Sicoob.
        /// </summary>
        public string CodigoOperacaoConta { set; get; }

        /// <summary>
        /// Número de controle da conta.
        /// </summary>
        public string DigitoVerificador { set; get; }

        /// <summary>
        /// Número de controle da agência.
        /// </summary>
        public string DigitoVerificadorAgencia { set; get; }

        /// <summary>
        /// Número da conta.
        /// </summary>
        public string Numero { set; get; }

        /// <summary>
        /// Valida os valores do objeto respeitando
        /// o tamanho máximo ou mínimo em caractéres de cada propriedade.
        /// </summary>
        public void Validate()
        {
            // Bank, account number and agency are required; the agency and account check digits
            // and the operation code are not checked here.
            Banco.ValidateRequiredField("conta.banco");
            Numero.ValidateRequiredField("conta.numero");
            Agencia.ValidateRequiredField("conta.agencia");
        }
    }
}
