namespace DraroLix.Solutions.Primitives.PIX.Tools
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Representa o identificador de um campo PIX.
    /// </summary>
    [DebuggerDisplay("{Id,nq}")]
    public sealed class PIXFieldId
    {
        /// <summary>
        /// Construtor privado da classe para criação de um identificador.
        /// </summary>
        /// <param name="id">O identificador do campo PIX.</param>
        /// <exception cref="ArgumentNullException">Lançada se o identificador fornecido for nulo.</exception>
        private PIXFieldId(string id)
        {
            // Null is rejected here, so every instance, including one made by the implicit
            // conversion from string, has a non-null Id. Converting a null string throws
            // ArgumentNullException.
            this.Id = id ?? throw new ArgumentNullException("Id", "O identificador não pode ser nulo.");
        }

        /// <summary>
        /// O identificador do campo PIX.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// Identificador de exemplo para alterar o campo No. 62 do arquivo PIX (modelo de campo do documento adicional).
        /// </summary>
        public static readonly PIXFieldId AdditionalDataFieldTemplate = "62";

        /// <summary>
        /// Identificador de exemplo para alterar o campo No. 58 do arquivo PIX (código do país).
        /// </summary>
        public static readonly PIXFieldId CountryCode = "58";

        /// <summary>
        /// Identificador de exemplo para alterar o campo No. 63 do arquivo PIX (CRC).
        /// </summary>
        public static readonly PIXFieldId CRC = "63";

        /// <summary>
        /// Identificador de exemplo para alterar o campo No. 26 do arquivo PIX (informações da conta do merchant).
        /// </summary>
        public static readonly PIXFieldId MerchantAccountInformation = "26";

        /// <summary>
        /// Identificador de exemplo para alterar o campo No. 52 do arquivo PIX (categoria do merchant).
        /// </summary>
        public static readonly PIXFieldId MerchantCategoryCode = "52";

        /// <summary>
        /// Identificador de exemplo para alterar o campo No. 60 do arquivo PIX (cidade do merchant).
        /// </summary>
        public static readonly PIXFieldId MerchantCity = "60";

        /// <summary>
        /// Identificador de exemplo para alterar o campo No. 59 do arquivo PIX (nome do merchant).
        /// </summary>
        public static readonly PIXFieldId MerchantName = "59";

        /// <summary>
        /// Identificador de exemplo para alterar o campo No. 00 do arquivo PIX (indicador formato do payload).
        /// </summary>
        public static readonly PIXFieldId PayloadFormatIndicator = "00";

        /// <summary>
        /// Identificador de exemplo para alterar o campo No. 01 do arquivo PIX (método de ativação do ponto).
        /// </summary>
        public static readonly PIXFieldId PointOfInitiationMethod = "01";

        /// <summary>
        /// Identificador de exemplo para alterar o campo No. 54 do arquivo PIX (valor da transação).
        /// </summary>
        public static readonly PIXFieldId TransactionAmount = "54";

        /// <summary>
        /// Identificador de exemplo para alterar o campo No. 53 do arquivo PIX (moeda da transação).
        /// </summary>
        public static readonly PIXFieldId TransactionCurrency = "53";

        /// <summary>
        /// Identificadores dos subcampos do modelo de dados adicionais (campo No. 62) do arquivo PIX.
        /// </summary>
        public static class AdditionalData
        {
            /// <summary>
            /// Identificador de exemplo para alterar o campo/subcampo No. 05 do arquivo PIX (label do documento adicional de referência).
            /// </summary>
            public static readonly PIXFieldId ReferenceLabel = "05";
        }

        /// <summary>
        /// Identificador de exemplo para alterar campos/subcampos da conta do merchant no arquivo PIX.
        /// </summary>
        public static class MerchantAccount
        {
            /// <summary>
            /// Identificador do campo/subcampo da descrição (campo No. 26 / subcampo No. 02).
            /// </summary>
            public static readonly PIXFieldId Description = "02";

            /// <summary>
            /// Identificador do campo/subcampo do GUI (campo No. 26 / subcampo No. 00).
            /// </summary>
            public static readonly PIXFieldId GUI = "00";

            /// <summary>
            /// Identificador do campo/subcampo da chave PIX (campo No. 26 / subcampo No. 01).
            /// </summary>
            public static readonly PIXFieldId Key = "01";

            /// <summary>
            /// Identificador do campo/subcampo do URL (campo No. 26 / subcampo No. 25).
            /// </summary>
            public static readonly PIXFieldId Url = "25";
        }

        /// <summary>
        /// Converte uma string para uma instância de <see cref="PIXFieldId"/>.
        /// </summary>
        /// <param name="id">O identificador do campo PIX a ser convertido.</param>
        public static implicit operator PIXFieldId(string id) => new PIXFieldId(id);

        /// <summary>
        /// Converte uma instância de <see cref="PIXFieldId"/> para uma string.
        /// </summary>
        /// <param name="id">A instância de <see cref="PIXFieldId"/> a ser convertida.</param>
        public static implicit operator string(PIXFieldId id) => id?.Id ?? string.Empty;

        /// <summary>
        /// Operador de desigualdade que verifica se dois identificadores são diferentes.
        /// </summary>
        public static bool operator !=(PIXFieldId left, PIXFieldId right) => !(left == right);

        /// <summary>
        /// Operador de igualdade para comparação de duas instâncias de <see cref="PIXFieldId"/>.
        /// </summary>
        public static bool operator ==(PIXFieldId left, PIXFieldId right)
        {
            // This also covers both sides being null, so null == null is true.
            if (ReferenceEquals(left, right))
            {
                return true;
            }

            // Exactly one side is null here, so they are unequal.
            if (left is null || right is null)
            {
                return false;
            }

            // This is an ordinal, case-sensitive comparison of the text, so "01" and "1" are
            // different ids and leading zeros must be kept. Separate instances built from the same
            // string are equal, which lets them match as keys in PIXField.SubFields. Because only
            // the text counts, MerchantAccount.GUI equals PayloadFormatIndicator (both "00"), so a
            // subfield id is meaningful only inside its parent's SubFields. GetHashCode uses the
            // same Id, which keeps hashing consistent with this.
            return string.Equals(left.Id, right.Id, StringComparison.Ordinal);
        }

        /// <summary>
        /// Verifica se o objeto fornecido é igual à instância atual de <see cref="PIXFieldId"/>.
        /// </summary>
        public override bool Equals(object obj) => obj is PIXFieldId other && this == other;

        /// <summary>
        /// Retorna o código de hash da instância de <see cref="PIXFieldId"/>.
        /// </summary>
        public override int GetHashCode() => Id?.GetHashCode() ?? 0;

        /// <summary>
        /// Retorna a representação em string do objeto.
        /// </summary>
        public override string ToString() => Id ?? string.Empty;
    }
}
