namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract
{
    /// <summary>
    /// Define o contrato do segmento de serviço extraído da interface de <see cref="IItemDeRegistro"/> para implementar
    /// corretamente os membros comuns a <see cref="IRegistroHeaderDeLote"/>, <see cref="IRegistroDetalhe"/> e <see cref="IRegistroTrailerDeLote"/>
    /// </summary>
    public interface ICampoServico
    {
        /// <summary>
        /// Gets or sets o campo que indica o número do registro no lote
        /// </summary>
        public int NumeroDoRegistro { get; set; }
    }
}
