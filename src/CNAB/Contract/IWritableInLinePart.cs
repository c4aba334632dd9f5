namespace DraroLix.Solutions.Primitives.CNAB.Contract
{
    /// <summary>
    /// Interface que define o contrato de método a ser utilizado para a captura do "trecho" de um registro contido no arquivo JSON utilizando as instruções do modelo draroLix.
    ///
    /// Usado principalmente para facilidade de gravação do arquivo de remessa CNAB.
    /// </summary>
    public interface IWritableInLinePart
    {
        #region Methods

        /// <summary>
        /// Monta uma parte da linha do registro de acordo com o modelo/contrato DraroLix.
        /// </summary>
        /// <returns>Uma parte de uma linha do registro de acordo com o tipo e banco em questão</returns>
        public string GetLinePart();

        #endregion Methods
    }
}
