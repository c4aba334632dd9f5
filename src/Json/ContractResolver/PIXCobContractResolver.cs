/*
 * Newtonsoft.Json contract resolver that leaves a fixed set of PIX charge and request properties
 * out of written JSON. Each property built by the base resolver is matched against a list of
 * "TypeName.PropertyName" keys. On a match, the property gets a ShouldSerialize predicate that
 * always returns false.
 */
using DraroLix.Solutions.Primitives.Abstractions.PIX.Request;
using DraroLix.Solutions.Primitives.Abstractions.Request;
using DraroLix.Solutions.Primitives.PIX.Models;
using DraroLix.Solutions.Primitives.PIX.Models.Cobranca;
using DraroLix.Solutions.Primitives.PIX.Request;
using DraroLix.Solutions.Primitives.PIX.Request.Cobranca;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Linq;
using System.Reflection;

namespace DraroLix.Solutions.Primitives.Json.ContractResolver
{
    internal class PIXCobContractResolver : DefaultContractResolver
    {
        // Lista de propriedades que não serão serializadas.
        // O formato é [nome da classe da propriedade].[nome da propriedade]
        private static readonly string[] ignoredProperties = new[]
        {
            $"{typeof(Devedor).Name}.{nameof(Devedor.Inscricao)}",
            $"{typeof(Devedor).Name}.{nameof(Devedor.Cidade)}",
            $"{typeof(Devedor).Name}.{nameof(Devedor.CEP)}",
            $"{typeof(Devedor).Name}.{nameof(Devedor.Logradouro)}",
            $"{typeof(Devedor).Name}.{nameof(Devedor.UF)}",

            $"{typeof(Valor).Name}.{nameof(Valor.ValorLiquidado)}",

            $"{typeof(PIXCobrancaCreateRequest).Name}.{nameof(PIXCobrancaCreateRequest.TxIdPresent)}",
            $"{typeof(PIXQrCodeRequestBase).Name}.{nameof(PIXQrCodeRequestBase.QRCodeConfig)}",
            $"{typeof(PIXQrCodeRequestBase).Name}.{nameof(PIXQrCodeRequestBase.GerarQRCode)}",
            $"{typeof(RequestBase).Name}.{nameof(RequestBase.Testing)}",
            $"{typeof(PIXRequest).Name}.{nameof(PIXRequest.Beneficiario)}",
        };

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);
            // The key uses the type that declares the member, not the type being serialized, which
            // is why the inherited Testing is listed under RequestBase. Names carry no namespace,
            // so a same-named type and property elsewhere also matches.
            var key = $"{member.DeclaringType.Name}.{property.UnderlyingName}";

            if (ignoredProperties.Contains(key))
            {
                // Only writing is affected: the property stays in the contract and is still filled
                // when reading JSON.
                property.ShouldSerialize = instance => false; // Ignora a propriedade durante a serialização
            }

            // Properties not in the list keep whatever the base resolver decided.
            return property;
        }
    }
}
