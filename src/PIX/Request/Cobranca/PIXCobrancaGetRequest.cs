/*
 * Holds a query for a PIX charge by txId along with the beneficiary's bank, registration, agency
 * and account. Those four values live in private fields. The Beneficiario override rebuilds a
 * Beneficiario from them on every read and unpacks an assigned one back into them, so the flat
 * properties and Beneficiario stay in step.
 */
using DraroLix.Solutions.Primitives.Abstractions.PIX.Request;
using DraroLix.Solutions.Primitives.Billet.Models;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.PIX;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace DraroLix.Solutions.Primitives.PIX.Request.Cobranca
{
    public class PIXCobrancaGetRequest : PIXQrCodeRequestBase
    {
        private Banco _banco;
        private string _inscricao;
        private string _numeroAgencia;
        private string _numeroConta;

        public Banco Banco
        {
            get => _banco;
            set => _banco = value;
        }

        [IgnoreDataMember]
        public override Beneficiario Beneficiario
        {
            get
            {
                // Every read replaces base.Beneficiario with a fresh object, so changes made to a
                // previously returned instance are lost. Nome is filled with the registration
                // value.
                base.Beneficiario = new Beneficiario
                {
                    Inscricao = Inscricao,
                    Nome = Inscricao,
                    Conta = new ContaCorrente
                    {
                        Agencia = NumeroAgencia,
                        Banco = Banco,
                        Numero = NumeroConta
                    }
                };

                return base.Beneficiario;
            }
            set
            {
                base.Beneficiario = value;

                // A null part leaves the matching field unchanged. For example, a Beneficiario
                // with no Conta updates only the registration, and assigning null keeps all four
                // values.
                _banco = value?.Conta?.Banco ?? _banco;
                _inscricao = value?.Inscricao ?? _inscricao;
                _numeroAgencia = value?.Conta?.Agencia ?? _numeroAgencia;
                _numeroConta = value?.Conta?.Numero ?? _numeroConta;
            }
        }

        public string Inscricao
        {
            get => _inscricao;
            set => _inscricao = value;
        }

        public string NumeroAgencia
        {
            get => _numeroAgencia;
            set => _numeroAgencia = value;
        }

        public string NumeroConta
        {
            get => _numeroConta;
            set => _numeroConta = value;
        }

        [JsonProperty("tipoCob")]
        public TipoCobranca? TipoCobranca { get; set; }

        [JsonProperty("txId")]
        public string TxId { get; set; }
    }
}
