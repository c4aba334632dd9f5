/*
 * Parses one 400-column detail line of a Sicredi collection return file into the properties
 * inherited from Detalhe1. The constructor cuts the line with Extensions.Split into 33 fixed-width
 * pieces. It translates the DDA flag, occurrence code and document species through the three
 * private mappers and converts the remaining pieces with the string extension helpers. The
 * occurrence and species mappers throw InvalidCastException for unmapped text, which aborts
 * construction. Properties not taken from the line are given fixed values at the end of the
 * constructor.
 */
#pragma warning disable CS1591
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using static System.Extensions;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno
{
    public class Detalhe1Sicredi : Detalhe1
    {
        /// <summary>
        /// Only "2" gives EhBoletoDDA. Any other character, including a blank, gives NaoEhBoletoDDA.
        /// </summary>
        private TipoDeBoletoDDA? ToBoletoDDA(string value)
        {
            // The return type is nullable, but this method never produces null.
            return value == "2" ? TipoDeBoletoDDA.EhBoletoDDA : TipoDeBoletoDDA.NaoEhBoletoDDA;
        }

        /// <summary>
        /// Matches columns 109-110 exactly as cut, without trimming, so any code not listed,
        /// including a blank, throws.
        /// </summary>
        private CodigoDeOcorrenciaDeRetorno ToCodigoDeOcorrenciaDeRetorno(string value)
        {
            switch (value)
            {
                // 01 and 02 both become EntradaConfirmada, so the difference between them is lost
                // after mapping.
                case "01":
                case "02":
                    return CodigoDeOcorrenciaDeRetorno.EntradaConfirmada;
                case "03":
                    return CodigoDeOcorrenciaDeRetorno.EntradaRejeitada;
                case "06":
                    return CodigoDeOcorrenciaDeRetorno.LiquidacaoNormal;
                case "07":
                    return CodigoDeOcorrenciaDeRetorno.IntencaoDePagamento;
                case "09":
                    return CodigoDeOcorrenciaDeRetorno.BaixadoViaArquivo;
                case "10":
                    return CodigoDeOcorrenciaDeRetorno.BaixadoConformeInstrucao;
                case "12":
                    return CodigoDeOcorrenciaDeRetorno.AbatimentoConcedido;
                case "13":
                    return CodigoDeOcorrenciaDeRetorno.AbatimentoCancelado;
                case "14":
                    return CodigoDeOcorrenciaDeRetorno.VencimentoAlterado;
                case "15":
                    return CodigoDeOcorrenciaDeRetorno.LiquidacaoEmCartorio;
                case "17":
                    return CodigoDeOcorrenciaDeRetorno.LiquidacaoAposBaixa;
                case "19":
                    return CodigoDeOcorrenciaDeRetorno.ConfirmaRecebimentoDeInstrucaoDeProtesto;
                case "20":
                    return CodigoDeOcorrenciaDeRetorno.ConfirmaRecebimentoDeInstrucaoDeSustacaoDeProtestoOuTarifa;
                case "23":
                    return CodigoDeOcorrenciaDeRetorno.TituloEnviadoACartorioOuTarifa;
                case "24":
                    return CodigoDeOcorrenciaDeRetorno.EntradaRejeitadaPorCEPIrregular;
                case "27":
                    return CodigoDeOcorrenciaDeRetorno.BaixasRejeitadas;
                case "28":
                    return CodigoDeOcorrenciaDeRetorno.DebitoMensalDeTarifas;
                case "29":
                    return CodigoDeOcorrenciaDeRetorno.RejeitadoPeloPagador;
                case "30":
                    return CodigoDeOcorrenciaDeRetorno.AlteracaoOuExclusaoDeDadosRejeitados;
                case "32":
                    return CodigoDeOcorrenciaDeRetorno.InstrucoesRejeitadas;
                case "33":
                    return CodigoDeOcorrenciaDeRetorno.AlteracaoDeDadosNovaEntradaOuAlteracaoOuExclusaoDeDadosAcatada;
                case "34":
                    return CodigoDeOcorrenciaDeRetorno.RetiradoDeCartorioComManutencaoEmCarteira;
                case "35":
                    return CodigoDeOcorrenciaDeRetorno.AceiteDoPagador;
                case "78":
                    return CodigoDeOcorrenciaDeRetorno.ConfirmacaoDeRecebimentoDeInstrucaoDeEntradaEmNegativacaoExpressa;
                case "79":
                    return CodigoDeOcorrenciaDeRetorno.ConfirmacaoDeRecebimentoDeInstrucaoDeExclusaoDeEntradaEmNegativacaoExpressa;
                case "80":
                    return CodigoDeOcorrenciaDeRetorno.ConfirmacaoDeEntradaEmNegativacao;
                case "81":
                    return CodigoDeOcorrenciaDeRetorno.InstrucaoDeNegativacaoExpressaRejeitada;
                // Several codes share a result: 79 and 82 both give the exclusion confirmation,
                // and 81, 83 and 84 all give InstrucaoDeNegativacaoExpressaRejeitada.
                case "82":
                    return CodigoDeOcorrenciaDeRetorno.ConfirmacaoDeRecebimentoDeInstrucaoDeExclusaoDeEntradaEmNegativacaoExpressa;
                case "83":
                    return CodigoDeOcorrenciaDeRetorno.InstrucaoDeNegativacaoExpressaRejeitada;
                case "84":
                    return CodigoDeOcorrenciaDeRetorno.InstrucaoDeNegativacaoExpressaRejeitada;
                case "85":
                    return CodigoDeOcorrenciaDeRetorno.NegativacaoExpressaInformacional;
                default:
                    throw new InvalidCastException($"Não foi possível converter a ocorrência '{value}' do Sicredi para o tipo '{nameof(CodigoDeOcorrenciaDeRetorno)}'");
            }
        }

        /// <summary>
        /// Maps the single species column (column 175) to a letter of TipoDeEspecieDoTitulo. Only A
        /// to E, G to K and O are accepted, so F, any other letter or a blank throws.
        /// </summary>
        private TipoDeEspecieDoTitulo? ToTipoDeEspecieDoTitulo(string value)
        {
            switch (value)
            {
                case "A":
                    return TipoDeEspecieDoTitulo.A;
                case "B":
                    return TipoDeEspecieDoTitulo.B;
                case "C":
                    return TipoDeEspecieDoTitulo.C;
                case "D":
                    return TipoDeEspecieDoTitulo.D;
                case "E":
                    return TipoDeEspecieDoTitulo.E;
                case "G":
                    return TipoDeEspecieDoTitulo.G;
                case "H":
                    return TipoDeEspecieDoTitulo.H;
                case "I":
                    return TipoDeEspecieDoTitulo.I;
                case "J":
                    return TipoDeEspecieDoTitulo.J;
                case "K":
                    return TipoDeEspecieDoTitulo.K;
                case "O":
                    return TipoDeEspecieDoTitulo.O;
                default:
                    throw new InvalidCastException($"Não foi possível converter a espécie '{value}' do Sicredi para o tipo '{nameof(TipoDeEspecieDoTitulo)}'");
            }
        }

        /// <summary>
        /// Throws InvalidCastException if the occurrence code (partes[10]) or document type (partes[17])
        /// has no mapping.
        /// </summary>
        public Detalhe1Sicredi(string linha)
        {
            // The widths add up to 400, so partes[10] again covers columns 109-110 (108 columns
            // come before it) and the last piece, partes[32], covers columns 395-400. Changing any
            // width shifts every later index used below.
            var partes = Extensions.Split(
                linha,
                new[]
                {
                    1, 1, 11, 1, 5, 5, 1, 22, 15, 46, 2, 6, 10, 20, 6, 13, 9, 1, 13, 13, 26, 13, 13,
                    13, 13, 13, 2, 1, 23, 10, 8, 58, 6
                });

            Tipo = TipoDeRegistro400.Detalhe1OuTransacao1;
            CodigoCarteira = partes[1].ToChar();
            // Brancos1 to Brancos3 are set to null rather than read, while the later Brancos
            // properties keep the raw text of their pieces.
            Brancos1 = null;
            // The DDA flag is the one-column piece partes[6], at column 25.
            BoletoDDA = ToBoletoDDA(partes[6]);
            Brancos2 = null;
            // All three NossoNumero properties come from the same 15-column piece partes[8]
            // (columns 48-62).
            NossoNumero1 = partes[8].ToInt();
            NossoNumero2 = partes[8].ToInt();
            NossoNumero3 = partes[8].ToInt();
            Brancos3 = null;
            Ocorrencia = ToCodigoDeOcorrenciaDeRetorno(partes[10]);
            // A null date becomes default(DateTime) because DataOcorrencia is not nullable, while
            // the due and credit dates below keep null.
            DataOcorrencia = partes[11].ToDate(false).GetValueOrDefault();
            NumeroDocumento = partes[12].Trim();
            Brancos4 = partes[13];
            DataVencimento = partes[14].ToDate(false);
            // The 13-column amount at partes[15] (columns 153-165) fills both ValorNominal and
            // ValorPrincipal.
            ValorNominal = partes[15].ToDecimal(2);
            ValorPrincipal = partes[15].ToDecimal(2);
            Brancos5 = partes[16];
            // If the occurrence code is also unmapped, that exception is raised first, since its
            // mapper runs earlier in the constructor.
            Especie = ToTipoDeEspecieDoTitulo(partes[17]);
            ValorDespesaCobranca = partes[18].ToDecimal(2);
            // ValorDespesaProtesto is read from partes[19] here, while ValorIOF and
            // ValorOutrosCreditos are set to zero further down.
            ValorDespesaProtesto = partes[19].ToDecimal(2);
            Brancos6 = partes[20];
            ValorAbatimento = partes[21].ToDecimal(2);
            ValorDescontos = partes[22].ToDecimal(2);
            ValorTotalRecebido = partes[23].ToDecimal(2);
            // The record has one field for interest and fine, so the two 13-column amounts at
            // partes[24] and partes[25] are added together. For example, 1.50 + 2.00 gives 3.50.
            ValorJurosMoraMulta = partes[24].ToDecimal(2);
            ValorJurosMoraMulta += partes[25].ToDecimal(2);
            // partes[27], the single column 295, is not read.
            Brancos7 = partes[26];
            Brancos8 = partes[28];
            // The 10 trimmed columns 319-328 become an Ocorrencias value through that type's
            // explicit conversion from string.
            MotivoOcorrencia = (Ocorrencias)partes[29].Trim();
            DataCredito = partes[30].ToDate(false);
            Brancos9 = partes[31];
            // partes[32] is the 6-column record sequence number in columns 395-400.
            NumeroSequencialDoRegistroNoArquivo = partes[32].ToInt();
            // From here on, properties are given fixed values rather than read from the line, and
            // Banco is always Sicredi.
            Inscricao = 0;
            TipoInscricao = TipoDeInscricao.CPF;
            Agencia = 0;
            Conta = 0;
            UsoDaEmpresa = "";
            CodigoCarteira = ' ';
            NumeroCarteira = 0;
            InstrucaoCanceladaOuComplementoDaOcorrencia = 0;
            Mensagem = "";
            Banco = Banco.Sicredi;
            AgenciaCobradora = 0;
            ValorIOF = decimal.Zero;
            ValorOutrosCreditos = decimal.Zero;
            Nome = "";
            NumeroSequenciaArquivo = 0;
        }
    }
}
