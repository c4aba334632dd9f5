namespace DraroLix.Solutions.Primitives.FichaAceite.Models
{
    /// <summary>
    /// FichaAceiteConfig
    /// </summary>
    public struct FichaAceiteConfig
    {
        /// <summary>
        /// Detalhes da ficha de aceite.
        /// </summary>
        public Models.FichaAceite AceiteDetails { get; set; }

        /// <summary>
        /// Indica se deve gerar o HTML da ficha de aceite
        /// </summary>
        public bool FichaAceite { get; set; }

        /// <summary>
        /// Indica se deve mesclar a ficha de aceite com o boleto.
        /// </summary>
        public bool Merge { get; set; }
    }
}
