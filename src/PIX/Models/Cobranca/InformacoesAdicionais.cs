using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.PIX.Models.Cobranca
{
    /// <summary>
    /// Informação adicional (nome e valor) mostrada ao pagador
    /// </summary>
    public class InformacoesAdicionais
    {
        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("valor")]
        public string Valor { get; set; }
    }
}
