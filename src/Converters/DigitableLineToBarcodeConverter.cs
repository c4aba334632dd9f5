/*
 * Turns a typed line of a Brazilian payment slip into its 44-digit barcode. It classifies the
 * input by length and first digits, then picks a conversion. A 47-digit bank slip has its fields
 * reordered and its field check digits dropped. A 48-digit utility or tax line loses one check
 * digit per block. Any other input, including an existing 44-digit barcode, is returned unchanged,
 * and empty input returns an empty string.
 */
#region Usings

using DraroLix.Solutions.Primitives.Enumerations;
using System;
using Unimake;

#endregion Usings

namespace DraroLix.Solutions.Primitives.Converters
{
    /// <summary>
    /// Linha Digitável para Código de BARRAS
    /// </summary>
    public static class DigitableLineToBarcodeConverter
    {
        private static DigitableLineType GetLineType(string digitableLine)
        {
            // A 48-digit line that does not start with 8 is classed as Unknown and is returned as
            // typed.
            if (digitableLine.Length == 44) { return DigitableLineType.CodigoDeBarras44; }

            if (digitableLine.Length == 47) { return DigitableLineType.Boleto; }

            if (digitableLine.Length == 48 && digitableLine.StartsWith("8"))
            {
                // A second digit of 6 or 7 marks a utility line and any other digit a tax line.
                // Both are converted the same way.
                if (digitableLine[1] == '6' || digitableLine[1] == '7')
                {
                    return DigitableLineType.Concessionaria;
                }

                return DigitableLineType.Tributo;

            }

            return DigitableLineType.Unknown;
        }

        /// <summary>
        /// Recupera código de barras de um BOLETO a partir da linha digitável.
        /// </summary>
        /// <param name="digitableLine">Parâmetro 'digitableLine' da assinatura do método</param>
        /// <returns>Código de barras de Boleto</returns>
        private static string ToBarcodeBoleto(string digitableLine)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(digitableLine))
                {
                    throw new ArgumentNullException("O parâmetro 'digitableLine' não pode ser vazio ou nulo.", innerException: null);
                }

                if (digitableLine.Length != 47)
                {
                    throw new ArgumentOutOfRangeException("O parâmetro 'digitableLine' deve ter 47 posições.", innerException: null);
                }

                // Only digits are kept after the length check.
                digitableLine = UConvert.OnlyNumbers(digitableLine).ToString();

                // The widths add up to 47, and each field gets its own slice. Slices 4, 6 and 8
                // are the one-digit check digits that close the first three typed fields.
                string[] digitableLineParts = digitableLine.Split(new int[] { 3, 1, 4, 1, 1, 10, 1, 10, 1, 1, 4, 10 });

                // The barcode order is bank (3), currency (1), general check digit (1), due factor
                // (4) and amount (10), followed by the 25-digit free field. That free field is
                // rebuilt from slices 2, 3, 5 and 7 (4+1+10+10).
                return digitableLineParts[0] + digitableLineParts[1] + digitableLineParts[9] + digitableLineParts[10] + digitableLineParts[11] +
                       digitableLineParts[2] + digitableLineParts[3] + digitableLineParts[5] + digitableLineParts[7];
            }
            catch (Exception ex)
            {

                // Any failure, including the two argument checks above, surfaces as a plain
                // Exception that carries the line as it stood at that point.
                throw new Exception($"O erro '{ex.Message}' ocorreu ao validar a linha digitável '{digitableLine}'.");
            }
        }

        private static string ToBarcodeConcessionaria(string digitableLine)
        {

            return ToBarcodeTributos(digitableLine);
        }

        private static string ToBarcodeTributos(string digitableLine)
        {
            // The line is four blocks of 12 digits, each ending in its check digit. Keeping 11
            // digits of each block skips positions 11, 23, 35 and 47, giving 4 × 11 = 44 digits.
            var firstBlock = digitableLine.Substring(0, 11);
            var secondBlock = digitableLine.Substring(12, 11);
            var thirdBlock = digitableLine.Substring(24, 11);
            var fourthBlock = digitableLine.Substring(36, 11);

            return firstBlock + secondBlock + thirdBlock + fourthBlock;
        }

        /// <summary>
        /// Recupera o Código de Barras de uma linha digitável
        /// </summary>
        /// <param name="digitableLine">Linha digitável do qual será feita a conversão</param>
        /// <returns>String contendo o Código de Barras resultante da conversão</returns>
        public static string ToBarcode(string digitableLine)
        {
            if (string.IsNullOrWhiteSpace(digitableLine)) { return string.Empty; }

            var lineType = GetLineType(digitableLine);
            switch (lineType)
            {
                case DigitableLineType.Boleto:
                    return ToBarcodeBoleto(digitableLine);

                case DigitableLineType.Tributo:
                    return ToBarcodeTributos(digitableLine);

                case DigitableLineType.Concessionaria:
                    return ToBarcodeConcessionaria(digitableLine);

                //Nestes 2 casos devolve o a linha digitável original
                case DigitableLineType.CodigoDeBarras44:
                case DigitableLineType.Unknown:
                default:
                    return digitableLine;
            }
        }
    }
}
