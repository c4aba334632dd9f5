/*
 * Parses one 400-column detail line of a Santander collection return file into the properties
 * inherited from Detalhe1. The constructor cuts the line into fixed-width pieces with
 * Extensions.Split and converts each piece it uses with the string extension helpers. It also
 * assigns fixed values to the properties it does not read from the line. The two-digit occurrence
 * code is translated by ToCodigoDeOcorrenciaDeRetorno, which throws for any code outside its
 * table, so an unknown code makes construction fail.
 */
#pragma warning disable CS1591
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using static System.Extensions;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno
{
    public class Detalhe1Santander : Detalhe1
    {
        /// <summary>
        /// Matches the two-column occurrence text exactly as cut from the line, with no trimming,
        /// so "6" or " 6" do not match "06" and throw. Codes missing from the table, such as 18 to
        /// 20, 23 and 28 to 34, also throw.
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
                // Both 15 and 25 map to ConfirmaRecebimentoDeInstrucaoDeProtesto, so the enum
                // value alone does not tell which of the two codes arrived.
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
                    // The message embeds the raw text, so a blank or shifted field shows up in it.
                    throw new InvalidCastException($"Não foi possível converter a ocorrência '{value}' do Santander para o tipo '{nameof(CodigoDeOcorrenciaDeRetorno)}'");
            }
        }

        /// <summary>
        /// Throws InvalidCastException if the occurrence code at partes[10] is not one of the codes
        /// listed above.
        /// </summary>
        public Detalhe1Santander(string linha)
        {
            // These widths add up to exactly 400, so partes[n] is the n-th fixed-width field of the
            // line. For example, partes[10] covers columns 109-110 (1+2+14+4+8+8+25+8+37+1 = 108
            // columns come before it). Changing one width shifts every later index, so the
            // assignments below must be updated along with it.
            var partes = Extensions.Split(
                linha,
                new[]
                {
                    1, 2, 14, 4, 8, 8, 25, 8, 37, 1, 2, 6, 10, 8, 2, 3, 3, 3, 1, 6, 13, 3, 5, 2, 13,
                    13, 13, 13, 13, 13, 13, 13, 13, 1, 1, 1, 6, 36, 1, 2, 13, 13, 13, 1, 3, 2, 4, 2,
                    3, 6
                });

            // These properties are not read from the line. Every Santander detail is marked as a
            // DDA boleto with species Outros, and the filler and check-digit properties get empty
            // or zero values.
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
            // partes[0], the first column, is not read; Tipo comes from the constant above. The
            // enum types are fully qualified because this file does not import their namespace.
            TipoInscricao = partes[1].ToEnum<DraroLix.Solutions.Primitives.Enumerations.TipoDeInscricao>();
            Inscricao = partes[2].ToLong();
            Agencia = partes[3].ToShort();
            Conta = partes[4].ToInt();
            UsoDaEmpresa = partes[6];
            // NossoNumero1 and NossoNumero3 both come from the 8-column piece partes[7] (columns
            // 63-70), while NossoNumero2 comes from partes[13] (columns 127-134).
            NossoNumero1 = partes[7].ToInt();
            NossoNumero2 = partes[13].ToInt();
            NossoNumero3 = partes[7].ToInt();
            Brancos1 = partes[8];
            // partes[9] is one column wide (column 108) and is read twice, once as a character and
            // once as a number.
            CodigoCarteira = partes[9].ToChar();
            NumeroCarteira = partes[9].ToShort();
            // The same columns 109-110 feed both this numeric complement and the occurrence
            // mapping on the next line. For example, "06" gives 6 here and LiquidacaoNormal there.
            InstrucaoCanceladaOuComplementoDaOcorrencia = partes[10].ToShort();
            Ocorrencia = ToCodigoDeOcorrenciaDeRetorno(partes[10]);
            // ToDate returns a nullable value here. GetValueOrDefault turns a null result into
            // default(DateTime) because DataOcorrencia is not nullable, whereas DataVencimento and
            // DataCredito keep the null.
            DataOcorrencia = partes[11].ToDate(false).GetValueOrDefault();
            NumeroDocumento = partes[12].Trim();
            Mensagem = partes[15];
            Brancos2 = partes[18];
            DataVencimento = partes[19].ToDate(false);
            // The 13-column amount at partes[20] (columns 153-165) fills both ValorNominal and
            // ValorPrincipal.
            ValorNominal = partes[20].ToDecimal(2);
            ValorPrincipal = partes[20].ToDecimal(2);
            Banco = partes[21].ToEnum<DraroLix.Solutions.Primitives.Enumerations.Banco>();
            AgenciaCobradora = partes[22].ToInt();
            // Not every 13-column amount is read: partes[25] and partes[26] lie between the
            // collection expense and IOF and are skipped.
            ValorDespesaCobranca = partes[24].ToDecimal(2);
            ValorIOF = partes[27].ToDecimal(2);
            ValorAbatimento = partes[28].ToDecimal(2);
            ValorDescontos = partes[29].ToDecimal(2);
            ValorTotalRecebido = partes[30].ToDecimal(2);
            ValorJurosMoraMulta = partes[31].ToDecimal(2);
            ValorOutrosCreditos = partes[32].ToDecimal(2);
            Brancos3 = partes[33];
            Brancos4 = partes[35];
            DataCredito = partes[36].ToDate(false);
            Nome = partes[37];
            Brancos5 = partes[44];
            Brancos6 = partes[47];
            // The last two pieces are the 3-column file sequence (columns 392-394) and the
            // 6-column record sequence (columns 395-400).
            NumeroSequenciaArquivo = partes[48].ToInt();
            NumeroSequencialDoRegistroNoArquivo = partes[49].ToInt();
        }
    }
}
