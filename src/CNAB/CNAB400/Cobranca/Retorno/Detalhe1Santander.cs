#pragma warning disable CS1591
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using static System.Extensions;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno
{
    /// <summary>
    /// Maps one 400-column detail line of a Santander collection return file onto the common
    /// Detalhe1 record. All parsing happens in the constructor.
    /// </summary>
    public class Detalhe1Santander : Detalhe1
    {
        /// <summary>
        /// Translates Santander's two-character occurrence code into the common enum. Codes with no
        /// case throw rather than fall back, so one unlisted code aborts reading the line. Codes 15
        /// and 25 both map to the same protest-confirmation value.
        /// </summary>
        private CodigoDeOcorrenciaDeRetorno ToCodigoDeOcorrenciaDeRetorno(string value)
        {
            switch (value)
            {
                case "01":
                    return CodigoDeOcorrenciaDeRetorno.BoletoNaoExiste;
                case "02":
                    return CodigoDeOcorrenciaDeRetorno.EntradaConfirmada;
                case "03":
                    return CodigoDeOcorrenciaDeRetorno.EntradaRejeitada;
                case "04":
                    return CodigoDeOcorrenciaDeRetorno.TransferenciaDaCarteiraSimples;
                case "05":
                    return CodigoDeOcorrenciaDeRetorno.TransferenciaDaCarteiraSimplesParaCessao;
                case "06":
                    return CodigoDeOcorrenciaDeRetorno.LiquidacaoNormal;
                case "07":
                    return CodigoDeOcorrenciaDeRetorno.LiquidacaoPorConta;
                case "08":
                    return CodigoDeOcorrenciaDeRetorno.LiquidacaoPorSaldo;
                case "09":
                    return CodigoDeOcorrenciaDeRetorno.BaixaSimplesOuAutomatica;
                case "10":
                    return CodigoDeOcorrenciaDeRetorno.BaixadoConformeInstrucao;
                case "11":
                    return CodigoDeOcorrenciaDeRetorno.BoletoEmCarteira;
                case "12":
                    return CodigoDeOcorrenciaDeRetorno.AbatimentoConcedido;
                case "13":
                    return CodigoDeOcorrenciaDeRetorno.AbatimentoCancelado;
                case "14":
                    return CodigoDeOcorrenciaDeRetorno.VencimentoAlterado;
                case "15":
                    return CodigoDeOcorrenciaDeRetorno.ConfirmaRecebimentoDeInstrucaoDeProtesto;
                case "16":
                    return CodigoDeOcorrenciaDeRetorno.BaixaPorTerSidoLiquidado;
                case "17":
                    return CodigoDeOcorrenciaDeRetorno.LiquidacaoEmCartorio;
                case "21":
                    return CodigoDeOcorrenciaDeRetorno.TituloEnviadoACartorioOuTarifa;
                case "22":
                    return CodigoDeOcorrenciaDeRetorno.RetiradoDeCartorioComManutencaoEmCarteira;
                case "24":
                    return CodigoDeOcorrenciaDeRetorno.CustasDeCartorioDistribuidor;
                case "25":
                    return CodigoDeOcorrenciaDeRetorno.ConfirmaRecebimentoDeInstrucaoDeProtesto;
                case "26":
                    return CodigoDeOcorrenciaDeRetorno.ConfirmaRecebimentoDeInstrucaoDeSustacaoDeProtestoOuTarifa;
                case "27":
                    return CodigoDeOcorrenciaDeRetorno.CancelarBoletoProtestado;
                case "35":
                    return CodigoDeOcorrenciaDeRetorno.ReconhecidoPeloPagador;
                case "36":
                    return CodigoDeOcorrenciaDeRetorno.NaoReconhecidoPeloPagador;
                case "37":
                    return CodigoDeOcorrenciaDeRetorno.RecusadoPelaCIP;
                case "38":
                    return CodigoDeOcorrenciaDeRetorno.ConfirmaRecebimentoDeInstrucaoDeNaoProtestar;
                case "39":
                    return CodigoDeOcorrenciaDeRetorno.NaoPermiteInstrucao;
                case "61":
                    return CodigoDeOcorrenciaDeRetorno.AlteracaoDoValorNominalDoBoleto;
                default:
                    // InvalidCastException is what callers see for an unknown bank code. The
                    // message keeps the raw value so the offending code can be found in the file.
                    throw new InvalidCastException($"Não foi possível converter a ocorrência '{value}' do Santander para o tipo '{nameof(CodigoDeOcorrenciaDeRetorno)}'");
            }
        }

        /// <summary>
        /// Throws InvalidCastException if the occurrence code at pi[10] is not one of the codes
        /// listed above.
        /// </summary>
        public Detalhe1Santander(string linha)
        {
            // These widths add up to exactly 400, so pi[n] is the n-th fixed-width field of the
            // line. For example, pi[10] covers columns 109-110 (1+2+14+4+8+8+25+8+37+1 = 108
            // columns come before it). Changing one width shifts every later index, so the
            // assignments below must be updated along with it.
            var pi = Extensions.Split(
                linha,
                new[]
                {
                    1, 2, 14, 4, 8, 8, 25, 8, 37, 1, 2, 6, 10, 8, 2, 3, 3, 3, 1, 6, 13, 3, 5, 2, 13,
                    13, 13, 13, 13, 13, 13, 13, 13, 1, 1, 1, 6, 36, 1, 2, 13, 13, 13, 1, 3, 2, 4, 2,
                    3, 6
                });

            // These fields are not read from the line. They get fixed values so the record is
            // fully populated.
            BoletoDDA = TipoDeBoletoDDA.EhBoletoDDA;
            Brancos7 = "";
            Brancos8 = "";
            Brancos9 = "";
            DAC = 0;
            DacAgenciaCobradora = 0;
            DacNossoNumero2 = 0;
            Especie = TipoDeEspecieDoTitulo.Outros;
            Liquidacao = "";
            Tipo = TipoDeRegistro400.Detalhe1OuTransacao1;
            Zeros1 = 0;
            Zeros2 = 0;
            TipoInscricao = pi[1].ToEnum<DraroLix.Solutions.Primitives.Enumerations.TipoDeInscricao>();
            Inscricao = pi[2].ToLong();
            Agencia = pi[3].ToShort();
            Conta = pi[4].ToInt();
            UsoDaEmpresa = pi[6];
            NossoNumero1 = pi[7].ToInt();
            NossoNumero2 = pi[13].ToInt();
            NossoNumero3 = pi[7].ToInt();
            Brancos1 = pi[8];
            CodigoCarteira = pi[9].ToChar();
            NumeroCarteira = pi[9].ToShort();
            InstrucaoCanceladaOuComplementoDaOcorrencia = pi[10].ToShort();
            // The same two columns also feed InstrucaoCanceladaOuComplementoDaOcorrencia as a
            // number. Here they go through the mapping, which can throw.
            Ocorrencia = ToCodigoDeOcorrenciaDeRetorno(pi[10]);
            // If the date does not parse, GetValueOrDefault stores default(DateTime) instead of
            // failing. The other dates stay nullable.
            DataOcorrencia = pi[11].ToDate(false).GetValueOrDefault();
            NumeroDocumento = pi[12].Trim();
            Mensagem = pi[15];
            Brancos2 = pi[18];
            DataVencimento = pi[19].ToDate(false);
            // Amount fields are read with two implied decimals, so "0000000012345" becomes 123.45.
            ValorNominal = pi[20].ToDecimal(2);
            ValorPrincipal = pi[20].ToDecimal(2);
            Banco = pi[21].ToEnum<DraroLix.Solutions.Primitives.Enumerations.Banco>();
            AgenciaCobradora = pi[22].ToInt();
            ValorDespesaCobranca = pi[24].ToDecimal(2);
            ValorIOF = pi[27].ToDecimal(2);
            ValorAbatimento = pi[28].ToDecimal(2);
            ValorDescontos = pi[29].ToDecimal(2);
            ValorTotalRecebido = pi[30].ToDecimal(2);
            ValorJurosMoraMulta = pi[31].ToDecimal(2);
            ValorOutrosCreditos = pi[32].ToDecimal(2);
            Brancos3 = pi[33];
            Brancos4 = pi[35];
            DataCredito = pi[36].ToDate(false);
            Nome = pi[37];
            Brancos5 = pi[44];
            Brancos6 = pi[47];
            NumeroSequenciaArquivo = pi[48].ToInt();
            NumeroSequencialDoRegistroNoArquivo = pi[49].ToInt();
        }
    }
}
