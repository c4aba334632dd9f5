/*
 * Maps a charge location from JSON: its creation time, numeric id, location string and charge
 * type.
 */
using DraroLix.Solutions.Primitives.Enumerations.PIX;
using Newtonsoft.Json;
using System;

namespace DraroLix.Solutions.Primitives.PIX.Models
{
    public class Loc
    {
        [JsonProperty("criacao")]
        public DateTimeOffset Criacao { get; set; }

        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("location")]
        public string Location { get; set; }

        [JsonProperty("tipoCob")]
        public TipoCobranca TipoCobranca { get; set; }
    }
}
