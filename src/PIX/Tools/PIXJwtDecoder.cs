/*
 * Fetches a PIX charge over HTTPS and returns it as a PixCobPayload. GetJwtPayloadAsync normalizes
 * the address with EnsureUri and reads the reply body. A 400 reply with a recognized violation
 * becomes a status-only payload, a 410 reply becomes the shared Concluida instance, and other
 * failures end in ThrowException. Any other reply is treated as a three-part JWT: PadBase64
 * prepares its middle segment for base64 decoding, and the result is deserialized from JSON.
 */
using DraroLix.Solutions.Primitives.Exceptions;
using DraroLix.Solutions.Primitives.PIX.Response;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Authentication;
using System.Text;
using System.Threading.Tasks;
using Unimake.Primitives;

namespace DraroLix.Solutions.Primitives.PIX.Tools
{
    public static class PIXJwtDecoder
    {
        /// <summary>
        /// When the first violation's Valor is in this list, it is returned as the payload status
        /// instead of raising an error.
        /// </summary>
        private static readonly string[] EMV_STATUS = ["ATIVA", "CONCLUIDA", "REMOVIDA_PELO_USUARIO_RECEBEDOR", "REMOVIDO_PELO_USUARIO_RECEBEDOR", "REMOVIDA_PELO_PSP", "PAGO"];

        private static Uri EnsureUri(string url)
        {
            if (!url.StartsWith("http"))
            {
                url = "https://" + url;
            }

            if (Uri.TryCreate(url, UriKind.Absolute, out var uri) &&
                uri.Scheme == Uri.UriSchemeHttps)
            {
                return uri;
            }

            throw new ArgumentException("A URL fornecida não é válida ou não é um URI absoluto.", nameof(url));
        }
        /// <summary>
        /// Maps base64url '-' and '_' back to '+' and '/' and pads to a multiple of four. For
        /// example, 10 characters get (4 - 10 % 4) % 4 = 2 '=' signs, and 8 characters get (4 - 0)
        /// % 4 = 0.
        /// </summary>
        private static string PadBase64(string base64)
        {
            base64 = base64.Replace('-', '+').Replace('_', '/');
            return base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '=');
        }
        /// <summary>
        /// Always throws, so the code after each call runs only when the checked condition held.
        /// </summary>
        private static void ThrowException(HttpResponseMessage response, string jwt)
        {
            throw new DraroLixPrimitiveException
            (
                "Erro ao obter o JWT da URL." + Environment.NewLine +
                "Response: " + jwt,
                response.StatusCode
            );
        }

        /// <summary>
        /// Obtém o payload do JWT a partir de uma URL.
        /// </summary>
        /// <param name="url">A URL que contém o JWT.</param>
        /// <returns>Um <see cref="PixCobPayload"/> com o payload do JWT.</returns>
        /// <exception cref="ArgumentException">Lançada se a URL estiver vazia ou inválida.</exception>
        /// <exception cref="Exception">Lançada se ocorrer um erro ao obter o JWT.</exception>
        public static async Task<PixCobPayload> GetJwtPayloadAsync(string url, SslProtocols? sslProtocols = null)
        {
            HttpClientHandler handler = null;
            if (string.IsNullOrWhiteSpace(url))
            {
                throw new ArgumentException("A URL não pode ser nula ou vazia.", nameof(url));
            }

            if (sslProtocols != null)
            {
                // The HttpClient built with this handler disposes the handler along with itself.
                handler = new HttpClientHandler { SslProtocols = sslProtocols.Value };
            }

            using (var httpClient = handler == null ? new HttpClient() : new HttpClient(handler))
            {
                var response = await httpClient.GetAsync(EnsureUri(url));

                // The body is read before the status check so it can be parsed as violations or
                // quoted in an error message.
                var jwt = await response.Content.ReadAsStringAsync();
                if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    var violationResponse = JsonConvert.DeserializeObject<PIXViolationResponse>(jwt);
                    if (violationResponse == null || violationResponse.Violacoes.IsNullOrEmpty())
                    {
                        ThrowException(response, jwt);
                    }

                    var erro = ExceptionHandler.Run(() => violationResponse.Violacoes.FirstOrDefault());
                    if (erro == null)
                    {
                        ThrowException(response, jwt);
                    }

                    // Valor becomes both TxId and status, with the INEXISTENTE status used when
                    // Valor is null.
                    if (erro.Razao.Equals("Cobrança Pix indisponível para pagamento.", StringComparison.OrdinalIgnoreCase))
                    {
                        return new PixCobPayload()
                        {
                            Status = erro.Valor ?? PixCobPayload.Inexistente.Status,
                            TxId = erro.Valor
                        };
                    }

                    // A 400 reply that matches neither case falls through to JWT parsing of the
                    // same body.
                    if (EMV_STATUS.Contains(erro.Valor))
                    {
                        return new PixCobPayload()
                        {
                            Status = erro.Valor ?? PixCobPayload.Inexistente.Status,
                        };
                    }
                }
                else if (response.StatusCode == HttpStatusCode.Gone)
                {
                    // Returns the shared static instance, so a caller that changes it affects
                    // every later 410 result.
                    return PixCobPayload.Concluida;
                }
                else if (!response.IsSuccessStatusCode)
                {
                    ThrowException(response, jwt);
                }


                if (string.IsNullOrWhiteSpace(jwt))
                {
                    throw new Exception("JWT vazio ou nulo retornado da URL.");
                }

                // Only the middle segment, which holds the claims, is decoded.
                var jwtParts = jwt.Split('.');
                if (jwtParts.Length != 3)
                {
                    throw new FormatException("JWT inválido. Esperado formato com 3 partes.");
                }

                var payloadBytes = Convert.FromBase64String(PadBase64(jwtParts[1]));
                return JsonConvert.DeserializeObject<PixCobPayload>(Encoding.UTF8.GetString(payloadBytes));
            }
        }
    }
}
