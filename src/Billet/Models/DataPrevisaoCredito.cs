using DraroLix.Solutions.Primitives.Enumerations;
using Newtonsoft.Json;
using System;
using System.Text.Json.Serialization;


namespace DraroLix.Solutions.Primitives.Billet.Models
{
    /// <summary>
    /// Data de previsão de crédito, que é a data em que a cobrança será
    /// liquidada e creditada na conta do Cooperado.
    /// <para/>
    /// <para/>
    /// A data de crédito na conta corrente do cooperado, depende da modalidade de engarrafamento. <br/>
    /// Quando a modalidade for "Engarrafamento", também mencionada na BAG como "Averbação", o prazo para crédito é após as 20 horas de D+2 da data de registro. <br/>
    /// Quando a modalidade for "Registrada", o prazo para crédito é D+1, depois das 10 horas.
    /// </summary>
    public sealed class DataPrevisaoCredito
    {
        /// <summary>
        /// The parameterless constructor is private so callers use Default or give both date and
        /// behaviour.
        /// </summary>
        private DataPrevisaoCredito() { }

        /// <summary>
        /// Instância padrão, sem data prevista e com comportamento padrão.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public static DataPrevisaoCredito Default { get; } = new DataPrevisaoCredito
        {
            DataPrevistaCredito = null,
            Comportamento = ComportamentoDataPrevisaoCredito.Padrao,
        };

        /// <summary>
        /// Obtém uma instância de <see cref="DataPrevisaoCredito"/> com a data prevista informada.
        /// </summary>
        /// <param name="dataPrevistaCredito"></param>
        /// <param name="comportamento"></param>
        public DataPrevisaoCredito(DateTime dataPrevistaCredito, ComportamentoDataPrevisaoCredito comportamento)
        {
            DataPrevistaCredito = dataPrevistaCredito;
            Comportamento = comportamento;
        }

        /// <summary>
        /// Data esperada para crédito na conta do cooperado. <br/>
        /// Formato YYYYMMDD, conforme <see href="https://en.wikipedia.org/wiki/ISO_8601"/>.
        /// </summary>
        public DateTime? DataPrevistaCredito { set; get; }

        /// <summary>
        /// Comportamento da data de previsão de crédito. Informações "fake" devem ser informados em ambiente de produção.
        /// <para/>
        /// <paramref name="Padrao"/> <br/>
        /// <paramref name="SemInformacao"/> <br/>
        /// <paramref name="FakeImediato"/> <br/>
        /// <paramref name="FakeLongoPrazo"/> <br/>
        /// <paramref name="FakePadrao"/>
        /// </summary>
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter))]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ComportamentoDataPrevisaoCredito Comportamento { set; get; }
    }
}
