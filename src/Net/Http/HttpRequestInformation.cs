using System.Collections.Generic;

namespace DraroLix.Solutions.Primitives.Net.Http
{
    /// <summary>
    ///  Classe responsável por conter todas as informações de retorno base de uma requisição externa
    /// </summary>
    public sealed class HttpRequestInformation
    {
        /// <summary>
        /// Corpo de retorno da requisição
        /// </summary>
        public object Body { get; set; }

        /// <summary>
        /// Cabeçalho de retorno da requisição
        /// </summary>
        public Dictionary<string, string[]> Headers { get; set; }

        /// <summary>
        /// Host da requisição
        /// </summary>
        public string Host { get; set; }

        /// <summary>
        /// Método utiizado na requisição
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// Endpoint da requisição
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Parametros QueryString da requisição
        /// </summary>
        public string QueryString { get; set; }

        /// <summary>
        /// Schema da requisição
        /// </summary>
        public string Schema { get; set; }
    }
}
