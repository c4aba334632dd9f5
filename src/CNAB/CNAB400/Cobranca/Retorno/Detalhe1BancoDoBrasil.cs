/*
 * Reads a Banco do Brasil type-1 return line by its own fixed layout. The constructor cuts the
 * line into 58 slices, fills the fields the layout provides and sets the rest to fixed values. It
 * maps the two-character occurrence code through a table that accepts only the listed codes. The
 * inherited amount fallbacks of Detalhe1 still apply to the values set here.
 */
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using System;
using System.ComponentModel.DataAnnotations;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno
{
    public class Detalhe1BancoDoBrasil : Detalhe1
    {
        /// <summary>
        /// Maps the code at positions 109 and 110; "15" and "25" give the same member. Any unlisted
        /// code, such as "18" or "99", throws InvalidCastException, which Criar does not catch, so
        /// one unknown code stops the whole file from loading.
        /// </summary>
        private CodigoDeOcorrenciaDeRetorno ToCodigoDeOcorrenciaDeRetorno(string value)
        {
            switch (value)
            {
                case "01": return CodigoDeOcorrenciaDeRetorno.BoletoNaoExiste;
                case "02": return CodigoDeOcorrenciaDeRetorno.EntradaConfirmada;
                case "03": return CodigoDeOcorrenciaDeRetorno.EntradaRejeitada;
                case "04": return CodigoDeOcorrenciaDeRetorno.TransferenciaDaCarteiraSimples;
                case "05": return CodigoDeOcorrenciaDeRetorno.TransferenciaDaCarteiraSimplesParaCessao;
                case "06": return CodigoDeOcorrenciaDeRetorno.LiquidacaoNormal;
                case "07": return CodigoDeOcorrenciaDeRetorno.LiquidacaoPorConta;
                case "08": return CodigoDeOcorrenciaDeRetorno.LiquidacaoPorSaldo;
                case "09": return CodigoDeOcorrenciaDeRetorno.BaixaSimplesOuAutomatica;
                case "10": return CodigoDeOcorrenciaDeRetorno.BaixadoConformeInstrucao;
                case "11": return CodigoDeOcorrenciaDeRetorno.BoletoEmCarteira;
                case "12": return CodigoDeOcorrenciaDeRetorno.AbatimentoConcedido;
                case "13": return CodigoDeOcorrenciaDeRetorno.AbatimentoCancelado;
                case "14": return CodigoDeOcorrenciaDeRetorno.VencimentoAlterado;
                case "15": return CodigoDeOcorrenciaDeRetorno.ConfirmaRecebimentoDeInstrucaoDeProtesto;
                case "16": return CodigoDeOcorrenciaDeRetorno.BaixaPorTerSidoLiquidado;
                case "17": return CodigoDeOcorrenciaDeRetorno.LiquidacaoEmCartorio;
                case "21": return CodigoDeOcorrenciaDeRetorno.TituloEnviadoACartorioOuTarifa;
                case "22": return CodigoDeOcorrenciaDeRetorno.RetiradoDeCartorioComManutencaoEmCarteira;
                case "24": return CodigoDeOcorrenciaDeRetorno.CustasDeCartorioDistribuidor;
                case "25": return CodigoDeOcorrenciaDeRetorno.ConfirmaRecebimentoDeInstrucaoDeProtesto;
                case "26": return CodigoDeOcorrenciaDeRetorno.ConfirmaRecebimentoDeInstrucaoDeSustacaoDeProtestoOuTarifa;
                case "27": return CodigoDeOcorrenciaDeRetorno.CancelarBoletoProtestado;
                case "28": return CodigoDeOcorrenciaDeRetorno.DebitoMensalDeTarifasManutencaoDeTitulosVencidos;
                case "35": return CodigoDeOcorrenciaDeRetorno.ReconhecidoPeloPagador;
                case "36": return CodigoDeOcorrenciaDeRetorno.NaoReconhecidoPeloPagador;
                case "37": return CodigoDeOcorrenciaDeRetorno.RecusadoPelaCIP;
                case "38": return CodigoDeOcorrenciaDeRetorno.ConfirmaRecebimentoDeInstrucaoDeNaoProtestar;
                case "39": return CodigoDeOcorrenciaDeRetorno.NaoPermiteInstrucao;
                case "61": return CodigoDeOcorrenciaDeRetorno.AlteracaoDoValorNominalDoBoleto;
                default: throw new InvalidCastException($"Não foi possível converter a ocorrência '{value}' do BancoDoBrasil para o tipo 'CodigoDeOcorrenciaDeRetorno'");
            }
        }

        /// <summary>
        /// Chains to the parameterless Detalhe1 constructor rather than the one taking the line, so
        /// the fields are filled here.
        /// </summary>
        public Detalhe1BancoDoBrasil(string linha)
        {
            // The 58 widths add up to 400. In one-based positions, index 3 is 18–21, 5 is 23–30, 9
            // is 64–80, 20 is 107–108, 21 is 109–110, 22 is 111–116, 23 is 117–126, 25 is 147–152,
            // 26 is 153–165, 31 is 176–181, indices 33 to 40 run from 189 to 292 in 13-character
            // steps, and 57 is 395–400.
            var partes =
                linha.Split(new int[]
                    {
                        1, 2, 14, 4, 1, 8, 1, 7, 25, 17, 1, 1, 4, 2, 3, 3, 1, 5, 5, 1, 2, 2, 6, 10, 20, 6, 13, 3, 4, 1, 2, 6, 7,
                        13, 13, 13, 13, 13, 13, 13, 13, 13, 13, 1, 1, 12, 1, 9, 7, 9, 7, 9, 7, 9, 1, 1, 2, 6
                    });

            // Fields this layout does not carry get fixed values here, before the parsed ones
            // below.
            BoletoDDA = TipoDeBoletoDDA.NTelematicaOuComandoNaoEncontrado;
            Brancos7 = string.Empty;
            Brancos8 = string.Empty;
            Brancos9 = string.Empty;
            DAC = default;
            DacAgenciaCobradora = default;
            DacNossoNumero2 = default;
            Especie = TipoDeEspecieDoTitulo.Diversos;
            Liquidacao = string.Empty;
            Tipo = TipoDeRegistro400.Detalhe1OuTransacao1;
            Zeros1 = default;
            Zeros2 = default;
            TipoInscricao = TipoDeInscricao.IsentoNaoInformado;
            Inscricao = default;

            Brancos1 = partes[1];
            Agencia = partes[3].ToShort();
            Conta = partes[5].ToInt();
            UsoDaEmpresa = partes[8];
            // All three NossoNumero fields receive the same 17-character slice at positions 64 to
            // 80.
            NossoNumero1 = partes[9].ToLong();
            NossoNumero2 = partes[9].ToLong();
            NossoNumero3 = partes[9].ToLong();
            CodigoCarteira = partes[15].ToChar();
            NumeroCarteira = partes[20].ToShort();
            // With this zero, ComplementoDaOcorrencia and InstrucaoCancelada read as 0 for every
            // occurrence.
            InstrucaoCanceladaOuComplementoDaOcorrencia = 0;
            Ocorrencia = ToCodigoDeOcorrenciaDeRetorno(partes[21]);
            // An unreadable occurrence date becomes DateTime's default, while DataVencimento and
            // DataCredito keep null.
            DataOcorrencia = partes[22].ToDate(false).GetValueOrDefault();
            NumeroDocumento = partes[23].Trim();

            Brancos2 = partes[2];
            DataVencimento = partes[25].ToDate(false);
            ValorNominal = partes[26].ToDecimal(2);
            // ValorNominal and ValorPrincipal both come from positions 153 to 165, so the
            // principal fallback in Detalhe1 gives the same amount either way.
            ValorPrincipal = partes[26].ToDecimal(2);

            Banco = Banco.BancoDoBrasil;
            AgenciaCobradora = 0;
            ValorDespesaCobranca = partes[33].ToDecimal(2);
            ValorIOF = partes[35].ToDecimal(2);
            ValorAbatimento = partes[36].ToDecimal(2);
            ValorDescontos = partes[37].ToDecimal(2);
            // Taken from positions 254 to 266; only when that slice reads as zero does the
            // Detalhe1 getter compute the total from principal, interest, discounts and abatement.
            ValorTotalRecebido = partes[38].ToDecimal(2);
            ValorJurosMoraMulta = partes[39].ToDecimal(2);
            ValorOutrosCreditos = partes[40].ToDecimal(2);
            Brancos3 = string.Empty;
            Brancos4 = string.Empty;
            DataCredito = partes[31].ToDate(false);
            Nome = string.Empty;
            Brancos5 = string.Empty;
            Brancos6 = string.Empty;
            NumeroSequenciaArquivo = 0;
            // The record's sequence number comes from the last six characters of the line.
            NumeroSequencialDoRegistroNoArquivo = partes[57].ToInt();
        }
    }
}
