namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract.Varredura
{
    /// <summary>
    /// Interface para definição do comportamento de leitura do conteúdo de um arquivo
    /// e a ser realizada a leitura do arquivo CNAB extraindo as informações dos lotes e dos registros
    /// contido neles.
    /// </summary>
    public interface IVarreduraFileReader
    {
        /// <summary>
        /// Gets o conteúdo do arquivo
        /// </summary>
        public string FileContent { get; }

        /// <summary>
        /// Gets o conteúdo já particionado do arquivo
        /// </summary>
        public FileWrapper FileWrapper { get; }

        /// <summary>
        /// Lê o arquivo de acordo com o archive type indicado
        /// </summary>
        /// <returns>Uma instância preenchida do arquivo CNAB 240</returns>
        public ArquivoCNAB240 Read();
    }
}
