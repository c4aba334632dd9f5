using DraroLix.Solutions.Primitives.PIX.QrCode;


namespace DraroLix.Solutions.Primitives.Billet
{
    /// <summary>
    /// Configurações da ficha de compensação do boleto.
    /// </summary>
    public struct PIXBilletConfig
    {
        /// <summary>
        /// Chave PIX Bacen. Exemplo: CNPJ, Telefone, Email, EVP, etc.
        /// </summary>
        public string Chave { set; get; }

        /// <summary>
        /// A struct cannot initialize fields inline, so the configuration falls back to the default
        /// on first read.
        /// </summary>
        private QRCodeConfig _qrCodeConfig;
        /// <summary>
        /// Configurações do QRCode
        /// </summary>
        public QRCodeConfig QRCodeConfig
        {
            set => _qrCodeConfig = value;
            // The getter stores the default into the backing field, but on a struct copy that
            // write stays on the copy that was read.
            get => _qrCodeConfig ?? (_qrCodeConfig = QRCodeConfig.Default);
        }

        /// <summary>
        /// <see langword="true"/> Para vincular o registro a uma chave PIX.
        /// <para/>
        /// <see langword="false"/> Para desvincular a chave PIX do registro.
        /// </summary>
        public bool RegistrarPIX { set; get; }
    }
}
