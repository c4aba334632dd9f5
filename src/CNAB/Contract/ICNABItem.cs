namespace DraroLix.Solutions.Primitives.CNAB.Contract
{
    /// <summary>
    /// Marca um item (registro) de um arquivo CNAB, seja 240 ou 400
    /// </summary>
    public interface ICNABItem
    {
    }
}
