namespace DraroLix.Solutions.Primitives.FichaAceite.Models
{
    /// <summary>
    /// RodapeFichaAceite
    /// </summary>
    public struct RodapeFichaAceite
    {
        #region Properties

        /// <summary>
        /// Código de barras do rodapé da ficha de aceite
        /// </summary>
        public string CodigoBarras { get; set; }

        /// <summary>
        /// Texto do rodapé da ficha de aceite
        /// </summary>
        public string TextoLivre { get; set; }

        #endregion Properties
    }
}
