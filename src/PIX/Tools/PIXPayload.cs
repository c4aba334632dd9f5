/*
 * Parses and builds PIX BR Code strings, which are sequences of TLV entries: a two-character id, a
 * two-digit length, and then that many characters of value. Parse walks the text into Fields,
 * splits the merchant account and additional data entries into SubFields, and records whether the
 * trailing four-character CRC16 matches. MontarPayloadComCRC appends the CRC tag and checksum to a
 * payload being built. Equality, hashing and string conversion all go by the raw BRCode text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace DraroLix.Solutions.Primitives.PIX.Tools
{
    [DebuggerDisplay("BRCode = {BRCode}, Fields.Count = {Fields.Count}")]
    public sealed class PIXPayload
    {
        /// <summary>
        /// Set once when the object is built, so it reflects the text given to Parse even if BRCode
        /// is reassigned later.
        /// </summary>
        private bool _validarCRC = false;
        /// <summary>
        /// Parse indexes this dictionary with string ids, so PIXFieldId must convert implicitly
        /// from string. A later entry with the same id replaces an earlier one.
        /// </summary>
        public Dictionary<PIXFieldId, PIXField> Fields { get; private set; } = new Dictionary<PIXFieldId, PIXField>();

        private PIXPayload(string payload, in bool validarCRC)
        {
            BRCode = payload;
            _validarCRC = validarCRC;
        }

        /// <summary>
        /// Cálculo do CRC16 conforme especificação do Pix
        /// </summary>
        private static string CalcularCRC16(in string input)
        {
            // This is CRC-16/CCITT-FALSE: start value 0xFFFF, polynomial 0x1021, most significant
            // bit first, with no final XOR. The cast keeps only the low eight bits of each UTF-16
            // unit, which matches a byte-wise CRC for ASCII text.
            ushort crc = 0xFFFF;

            foreach (char c in input)
            {
                crc ^= (ushort)(c << 8);
                for (int i = 0; i < 8; i++)
                {
                    if ((crc & 0x8000) != 0)
                        crc = (ushort)((crc << 1) ^ 0x1021);
                    else
                        crc <<= 1;
                }
            }

            // Always formats as four uppercase hex digits; for example, 0x1D3 becomes "01D3". This
            // keeps the CRC value at exactly four characters.
            return crc.ToString("X4");
        }

        private static string EnsureUri(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
                throw new ArgumentException("'url' cannot be null or whitespace.", nameof(url));

            if (!url.StartsWith("http"))
                url = "https://" + url;

            if (Uri.TryCreate(url, UriKind.Absolute, out var uri) && uri.Scheme == Uri.UriSchemeHttps)
                return uri.ToString();

            throw new ArgumentException("A URL fornecida não é válida ou não é um URI absoluto.", nameof(url));
        }

        /// <summary>
        /// Método seguro para conversão de string em int
        /// </summary>
        private static int ParseInt(string value)
        {
            if (!int.TryParse(value, out var result))
                throw new FormatException($"Não foi possível converter o valor '{value}' em inteiro.");

            return result;
        }

        /// <summary>
        /// Reads nested TLV entries the same way Parse does, but is lenient at the end: when the
        /// declared length runs past the end, the rest of the text is taken, and the position moves
        /// beyond the end so the loop stops. For example, "0003abc" gives id "00", length 3 and
        /// value "abc". A trailing fragment shorter than four characters makes Substring throw, and
        /// a non-numeric length throws FormatException.
        /// </summary>
        private static Dictionary<PIXFieldId, PIXField> ParseSubFields(string value)
        {
            var subFields = new Dictionary<PIXFieldId, PIXField>();

            int subPos = 0;
            while (subPos < value.Length)
            {
                string subId = value.Substring(subPos, 2);
                subPos += 2;

                int subLen = ParseInt(value.Substring(subPos, 2));
                subPos += 2;

                string subValue = (value.Length - subPos) > subLen
                    ? value.Substring(subPos, subLen)
                    : value.Substring(subPos);

                subPos += subLen;

                subFields[subId] = new PIXField
                {
                    Id = subId,
                    Value = subValue
                };
            }

            return subFields;
        }

        /// <summary>
        /// Retorna o conteúdo da linha do QrCode
        /// </summary>
        public string BRCode { get; set; }

        /// <summary>
        /// Código Pix Copia e Cola
        /// </summary>
        public string CopiaECola => this.BRCode;

        /// <summary>
        /// Retorna o payload do Pix atual
        /// </summary>
        public string Payload => this.BRCode;

        /// <summary>
        /// Converting a string parses it, so a blank string converts to null.
        /// </summary>
        public static implicit operator PIXPayload(string payload) => Parse(payload);

        /// <summary>
        /// A null payload converts to "" rather than null.
        /// </summary>
        public static implicit operator string(PIXPayload payload) => payload?.BRCode ?? "";

        /// <summary>
        /// Recebe um payload Pix sem CRC (incluindo o tag "6304")
        /// e retorna o payload completo com o CRC calculado
        /// </summary>
        public static string MontarPayloadComCRC(string payloadSemCRC)
        {
            // The checksum covers its own tag, so the tag is appended before the CRC is computed.
            // For example, "...5802BR" becomes "...5802BR6304" followed by four hex digits.
            var payloadComTagCRC = $"{payloadSemCRC}6304";
            var crc = CalcularCRC16(payloadComTagCRC);

            return $"{payloadComTagCRC}{crc}";
        }

        public static bool operator !=(PIXPayload left, PIXPayload right) => !(left == right);

        public static bool operator ==(PIXPayload left, PIXPayload right)
        {
            if (ReferenceEquals(left, right)) return true;
            if (left is null || right is null) return false;

            return string.Equals(left.BRCode, right.BRCode, StringComparison.Ordinal);
        }

        /// <summary>
        /// Decodifica o payload Pix e valida o CRC16
        /// </summary>
        public static PIXPayload Parse(string payload)
        {
            if (string.IsNullOrWhiteSpace(payload))
                return null;

            // The CRC is checked on the whole input before parsing, and parsing continues even
            // when the check fails, so callers must read ValidarCRC() themselves.
            var pixData = new PIXPayload(payload, ValidarCRC(payload));
            int pos = 0;

            while (pos < payload.Length)
            {
                // Stops quietly at a fragment too short to hold an id and a length, and keeps the
                // fields read so far. The CRC entry at the end is parsed as an ordinary field.
                if (pos + 4 > payload.Length)
                    break;

                string id = payload.Substring(pos, 2);
                pos += 2;

                // A non-numeric length throws FormatException out of Parse instead of ending the
                // loop.
                int length = ParseInt(payload.Substring(pos, 2));
                pos += 2;

                // Also stops, keeping what was read so far, when a declared length runs past the
                // end of the text.
                if (pos + length > payload.Length)
                    break;

                string value = payload.Substring(pos, length);
                var fieldData = new PIXField
                {
                    Id = id,
                    Value = value
                };

                pos += length;

                // Campos agregados (26 e 62)
                if (id == PIXFieldId.MerchantAccountInformation.Id || id == PIXFieldId.AdditionalDataFieldTemplate.Id)
                {
                    // The value is kept whole next to its parsed subfields. Because the subfield
                    // parser is stricter about short fragments, a malformed nested entry can still
                    // throw here.
                    fieldData.SubFields = ParseSubFields(value);
                }

                pixData.Fields[id] = fieldData;
            }

            return pixData;
        }

        /// <summary>
        /// Valida o CRC16 do Payload Pix
        /// </summary>
        public static bool ValidarCRC(string payloadCompleto)
        {
            // Input shorter than four characters is invalid. Otherwise the last four characters
            // are compared, ignoring case, with the CRC of everything before them, which includes
            // the "6304" tag.
            if (string.IsNullOrEmpty(payloadCompleto) || payloadCompleto.Length < 4)
                return false;

            var crcInformado = payloadCompleto.Substring(payloadCompleto.Length - 4);
            var dadosSemCRC = payloadCompleto.Substring(0, payloadCompleto.Length - 4);

            var crcCalculado = CalcularCRC16(dadosSemCRC);

            return string.Equals(crcCalculado, crcInformado, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return obj is PIXPayload payload &&
                   this == payload;
        }

        /// <summary>
        /// Busca um campo pelo ID
        /// </summary>
        public string GetFieldValue(PIXFieldId id)
        {
            // Returns null for an absent id instead of throwing.
            return Fields.ContainsKey(id) ? Fields[id].Value : null;
        }

        public override int GetHashCode()
        {
            // Uses the same BRCode text as the equality operators, so payloads that compare equal
            // also hash the same.
            return BRCode is null ? 0 : BRCode.GetHashCode();
        }

        public string GetPixUrl()
        {
            // Reads the URL subfield of the merchant account entry and normalizes it. When the
            // subfield is absent, null reaches EnsureUri, which throws ArgumentException.
            return EnsureUri(GetSubFieldValue(PIXFieldId.MerchantAccountInformation, PIXFieldId.MerchantAccount.Url));
        }

        /// <summary>
        /// Busca um Subcampo dentro de 26 ou 62
        /// </summary>
        public string GetSubFieldValue(PIXFieldId fieldId, string subFieldId)
        {
            // Returns null when either the field or the requested subfield is missing.
            if (!Fields.ContainsKey(fieldId) || !Fields[fieldId].SubFields.ContainsKey(subFieldId))
                return null;

            return Fields[fieldId].SubFields[subFieldId].Value;
        }

        public override string ToString() => BRCode;

        /// <summary>
        /// Returns the result stored at parse time, not a fresh check of the current BRCode.
        /// </summary>
        public bool ValidarCRC() => _validarCRC;
    }
}
