namespace DraroLix.Solutions.Primitives.Payments.Model
{
    /// <summary>
    /// Dados de um pagamento por PIX
    /// </summary>
    public class DadosPIX
    {
        /// <summary>
        /// Chave PIX do recebedor
        /// </summary>
        public string Chave { get; set; }

        /// <summary>
        /// Identificador da transação
        /// </summary>
        public string Identificador { get; set; }

        /// <summary>
        /// Mensagem ao recebedor
        /// </summary>
        public string Mensagem { get; set; }
    }
}
