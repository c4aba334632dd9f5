using DraroLix.Solutions.Primitives.Enumerations;
using Unimake.Validators;


namespace DraroLix.Solutions.Primitives.Billet.Models
{
    /// <summary>
    /// Dados da pessoa (Física ou Jurídica).
    /// </summary>
    public class Favorecido
    {
        /// <summary>
        /// Aviso de lançamento
        /// </summary>
        public string Aviso { set; get; }

        /// <summary>
        /// Bairro onde mora o pagador do título
        /// </summary>
        public string Bairro { set; get; }

        /// <summary>
        /// Código do Banco na câmara de compensação
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public Banco? Banco { set; get; }

        /// <summary>
        /// CEP do endereço (Somente números)
        /// </summary>
        public string CEP { set; get; }

        /// <summary>
        /// Municipio do endereço
        /// </summary>
        public string Cidade { set; get; }

        /// <summary>
        /// Complemento do endereço, caso exista
        /// </summary>
        public string Complemento { set; get; }

        /// <summary>
        /// Dados da conta corrente.
        /// </summary>
        public ContaCorrente Conta { set; get; }

        /// <summary>
        /// Número da inscrição.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public string Inscricao { set; get; }

        /// <summary>
        /// Logradouro onde mora o pagador do título
        /// </summary>
        public string Logradouro { set; get; }

        /// <summary>
        /// Favorecido do título.
        /// </summary>
        public string Nome { set; get; }

        /// <summary>
        /// Número da residência do endereço (Máximo 6 caracteres)
        /// </summary>
        public int NumeroLocal { set; get; }

        /// <summary>
        /// Tipo da inscrição (1 - CPF, 2 - CNPJ).
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public TipoDeInscricao? TipoInscricao { set; get; }

        /// <summary>
        /// Estado do endereço (Somente letras)
        /// </summary>
        public string UF { set; get; }

        ///<inheritdoc/>
        public void Validate()
        {
            Logradouro.ValidateMaxLength(30, nameof(Favorecido) + "." + nameof(Logradouro));
            // The numeric house number is checked against a length of 5 characters.
            NumeroLocal.ValidateMaxLength(5, nameof(Favorecido) + "." + nameof(NumeroLocal));
            Complemento.ValidateMaxLength(15, nameof(Favorecido) + "." + nameof(Complemento));
            Bairro.ValidateMaxLength(15, nameof(Favorecido) + "." + nameof(Bairro));
            Cidade.ValidateMaxLength(20, nameof(Favorecido) + "." + nameof(Cidade));
            UF.ValidateMaxLength(2, nameof(Favorecido) + "." + nameof(UF));
            CEP.ValidateRequiredField(nameof(Favorecido) + "." + nameof(CEP));
            CEP.ValidateMaxLength(9, nameof(Favorecido) + "." + nameof(CEP));
            // As in Endereco, CEP takes 8 digits or 9 characters with a hyphen.
            CEP.ValidateMinimumLength(nameof(Favorecido) + "." + nameof(CEP), 8);

            // The inscription is checked only for CPF or CNPJ types; a null or other type skips
            // document validation.
            switch (TipoInscricao)
            {
                case TipoDeInscricao.CPF:
                    {
                        var inscricao = Inscricao;
                        // The validator takes a copy by reference, so any change it makes to the
                        // inscription is not written back to the property.
                        CPFValidator.Validate(ref inscricao);

                        break;
                    }
                case TipoDeInscricao.CNPJ:
                    {
                        var inscricao = Inscricao;
                        CNPJValidator.Validate(ref inscricao);

                        break;
                    }
            }
        }
    }
}
