namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract
{
    /// <summary>
    /// Interface que define o contrato de um header do lote no padrão do CNAB 240
    /// </summary>
    public interface IRegistroHeaderDeLote : IRegistro, IItemDeRegistro
    {
    }
}
