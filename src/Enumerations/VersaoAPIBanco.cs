namespace DraroLix.Solutions.Primitives.Enumerations
{
    /// <summary>
    /// Versões de produtos suportados por cada banco
    /// </summary>
    public enum VersaoAPIBanco
    {
        /// <summary>
        /// Padrão em caso do banco não ter varias versões ou somente uma
        /// </summary>
        Padrao = 0,
        /// <summary>
        /// Versão Developers, https://developers.{bancox}.com.br
        /// </summary>
        Developers = 1,
        /// <summary>
        /// Versão Web Services, https://web.{bancox}.com.br
        /// </summary>
        WebService = 2,
        /// <summary>
        /// Versão v2, https://developers.{bancox}.com.br/v2/
        /// </summary>
        DevelopersV2 = 3,
        /// <summary>
        /// Versão v3, https://developers.{bancox}.com.br/v3/
        /// </summary>
        DevelopersV3 = 4,
        /// <summary>
        /// Versão v4, https://developers.{bancox}.com.br/v4/
        /// </summary>
        DevelopersV4 = 5,
    }

}
