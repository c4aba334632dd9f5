namespace DraroLix.Solutions.Primitives.CNAB.Contract
{
    /// <summary>
    /// Interface que define o contrato de método a ser utilizado para a captura do "trecho" de um registro contido no arquivo JSON utilizando as instruções do modelo draroLix.
    ///
    /// Usado principalmente para facilidade de gravação do arquivo de remessa CNAB.
    /// </summary>
    public interface IWritableInLine
    {
        #region Métodos

        /// <summary>
        /// Monta a linha drarolix (Contrato drarolix 240 e 400) a partir de um determinado campo.
        /// </summary>
        /// <returns>Uma linha do registro de acordo com o tipo e banco em questão</returns>
        public string GetLine();

        #endregion Métodos
    }
}
