// Stand-in for the maker's Unimake.Validators and Unimake.Validators.Exceptions (not available here):
// the CPF/CNPJ check digits, the range check and the validation exceptions that the library uses.
using Unimake.Validators.Exceptions;

namespace Unimake.Validators
{
    /// <summary>
    /// Valida um CPF pelos dígitos verificadores.
    /// </summary>
    public static class CPFValidator
    {
        /// <summary>
        /// Deixa em <paramref name="cpf"/> somente os dígitos e lança <see cref="ValidationException"/> se não for um CPF válido.
        /// </summary>
        public static bool Validate(ref string cpf)
        {
            cpf = UConvert.OnlyNumbers(cpf ?? "");

            if (cpf.Length != 11 || cpf.Distinct().Count() == 1 ||
                DocumentDigits.Digit(cpf[..9], 10) != cpf[9] - '0' ||
                DocumentDigits.Digit(cpf[..10], 11) != cpf[10] - '0')
            {
                throw new ValidationException($"O CPF '{cpf}' é inválido.");
            }

            return true;
        }
    }

    /// <summary>
    /// Valida um CNPJ pelos dígitos verificadores.
    /// </summary>
    public static class CNPJValidator
    {
        /// <summary>
        /// Deixa em <paramref name="cnpj"/> somente os dígitos e lança <see cref="ValidationException"/> se não for um CNPJ válido.
        /// </summary>
        public static bool Validate(ref string cnpj)
        {
            cnpj = UConvert.OnlyNumbers(cnpj ?? "");

            if (cnpj.Length != 14 || cnpj.Distinct().Count() == 1 ||
                DocumentDigits.Digit(cnpj[..12], 0) != cnpj[12] - '0' ||
                DocumentDigits.Digit(cnpj[..13], 0) != cnpj[13] - '0')
            {
                throw new ValidationException($"O CNPJ '{cnpj}' é inválido.");
            }

            return true;
        }
    }

    internal static class DocumentDigits
    {
        /// <summary>
        /// Dígito módulo 11. Com <paramref name="firstWeight"/> os pesos descem dele até 2 (CPF); com 0, ciclam de 2 a 9 da direita (CNPJ).
        /// </summary>
        public static int Digit(string digits, int firstWeight)
        {
            var sum = 0;

            for (var i = 0; i < digits.Length; i++)
            {
                var weight = firstWeight > 0 ? firstWeight - i : 2 + (digits.Length - 1 - i) % 8;
                sum += (digits[i] - '0') * weight;
            }

            var rest = sum % 11;
            return rest < 2 ? 0 : 11 - rest;
        }
    }
}

namespace Unimake.Validators.Exceptions
{
    /// <summary>
    /// Falha de validação de um valor.
    /// </summary>
    public class ValidationException : Exception
    {
        public ValidationException() { }

        public ValidationException(string message) : base(message) { }

        public ValidationException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// Um campo obrigatório não foi informado.
    /// </summary>
    public class RequiredFieldException : ValidationException
    {
        public RequiredFieldException(string fieldName) : base($"O campo '{fieldName}' é obrigatório e não foi informado.") => FieldName = fieldName;

        /// <summary>
        /// Nome do campo que faltou
        /// </summary>
        public string FieldName { get; }
    }

    /// <summary>
    /// Verificação de intervalo.
    /// </summary>
    public static class RangeValidator
    {
        /// <summary>
        /// <see langword="true"/> quando <paramref name="value"/> está entre <paramref name="min"/> e <paramref name="max"/>, inclusive.
        /// </summary>
        public static bool ValidateRange<T>(T value, T min, T max) where T : IComparable<T> =>
            value.CompareTo(min) >= 0 && value.CompareTo(max) <= 0;
    }
}
