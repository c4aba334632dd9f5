namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Contract
{
    /// <summary>
    /// Interface base para os registros do arquivo de remessa/retorno no padrão CNAB 400.
    /// Todo registro, independente do tipo consegue responder ao número dele na lista dos registros para
    /// poder fazer manipulações posteriores.
    /// </summary>
    public interface IRegistro : IItemDeRegistro
    {
        /// <summary>
        /// Monta a linha do registro
        /// </summary>
        /// <returns>A linha do registro de acordo com o tipo e banco em questão</returns>
        string MontarLinha();
    }
}
