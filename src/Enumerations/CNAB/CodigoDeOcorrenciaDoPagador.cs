/*
 * Lists the payer's allegation codes as an int-backed enum whose values are grouped by hundreds,
 * each carrying a DescriptionAttribute with its Portuguese text. The hundreds digit selects a
 * block, and the last two digits number the entry inside it counting from 01. For example, 402
 * gives 402 / 100 = 4 and 402 % 100 = 2, which is the second entry of the address block.
 * Conversion to and from the number is a plain cast with no validation.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    /// <summary>
    /// Values reach 617, above the byte maximum of 255, so this enum needs a wider backing than the
    /// byte-backed ones. The default is 0, which is not a member, so an unset field matches no
    /// allegation.
    /// </summary>
    public enum CodigoDeOcorrenciaDoPagador : int
    {
        /// <summary>
        /// Block 1 (101 to 109) concerns the goods themselves: not received, late, damaged, not
        /// matching the order or invoice, already returned, or nothing owed at all.
        /// </summary>
        [Description("Pagador alega que não recebeu a mercadoria")]
        PagadorAlegaQueNaoRecebeuAMercadoria = 101,

        [Description("Pagador alega que a mercadoria chegou atrasada")]
        PagadorAlegaQueAMercadoriaChegouAtrasada = 102,

        [Description("Pagador alega que a mercadoria chegou avariada")]
        PagadorAlegaQueAMercadoriaChegouAvariada = 103,

        [Description("Pagador alega que a mercadoria não confere com o pedido")]
        PagadorAlegaQueAMercadoriaNaoConfereComOPedido = 104,

        [Description("Pagador alega que a mercadoria chegou incompleta")]
        PagadorAlegaQueAMercadoriaChegouIncompleta = 105,

        [Description("Pagador alega que a mercadoria está à disposição do beneficiário (verificar loja)")]
        PagadorAlegaQueAMercadoriaEstaADisposicaoDoBeneficiario = 106,

        [Description("Pagador alega que devolveu a mercadoria")]
        PagadorAlegaQueDevolveuAMercadoria = 107,

        [Description("Pagador alega que a mercadoria está em desacordo com a Nota Fiscal")]
        PagadorAlegaQueAMercadoriaEstaEmDesacordoComANotaFiscal = 108,

        [Description("Pagador alega que nada deve ou comprou. Negativa o título")]
        PagadorAlegaQueNadaDeveOuComprou = 109,

        /// <summary>
        /// Block 2 (201 to 208) concerns the invoice or duplicate: not received, cancelled order or
        /// duplicate, incorrect document or value, undue billing, or purchase order not found.
        /// </summary>
        [Description("Pagador alega que não recebeu a fatura")]
        PagadorAlegaQueNaoRecebeuAFatura = 201,

        [Description("Pagador alega que o pedido de compra foi cancelado e por isso não concorda com NF/fatura, por ter sido emitida fora do prazo (NF emitida após cancelamento do pedido de compra)")]
        PagadorAlegaQueOPedidoDeCompraFoiCancelado = 202,

        [Description("Pagador alega que a duplicata foi cancelada")]
        PagadorAlegaQueADuplicataFoiCancelada = 203,

        [Description("Pagador alega que não ter recebido a mercadoria (nota fiscal) ou fatura")]
        PagadorAlegaNaoTerRecebidoAMercadoria_NF_Ou_Fatura = 204,

        [Description("Pagador alega que a duplicata/fatura está incorreta")]
        PagadorAlegaQueADuplicataOuFaturaEstaIncorreta = 205,

        [Description("Pagador alega que o valor está incorreto")]
        PagadorAlegaQueOValorEstaIncorreto = 206,

        [Description("Pagador alega que o faturamento é indevido")]
        PagadorAlegaQueOFaturamentoEIndevido = 207,

        [Description("Pagador alega que não localizou o pedido de compra")]
        PagadorAlegaQueNaoLocalizouOPedidoDeCompra = 208,

        /// <summary>
        /// Block 3 (301 to 307) concerns the due date and payment timing. Several texts here end on
        /// a word such as "é", "para" or "em", so they read as lead-ins, and the date they point to
        /// is not held by this enum.
        /// </summary>
        [Description("Pagador alega que o vencimento correto é")]
        PagadorAlegaQueOVencimentoCorretoE = 301,

        [Description("Pagador solicita a prorrogação do vencimento para")]
        PagadorSolicitaAProrrogacaoDoVencimentoPara = 302,

        [Description("Pagador aceita se o vencimento prorrogado para")]
        PagadorAceitaSeOVencimentoProrrogadoPara = 303,

        [Description("Pagador alega que pagará o titulo em")]
        PagadorAlegaQuePagaraOTituloEm = 304,

        [Description("Pagador pagou o título diretamente ao beneficiário em")]
        PagadorPagouOTituloDiretamenteAoBeneficiarioEm = 305,

        [Description("Pagador pagará o título diretamente ao beneficiário em")]
        PagadorPagaraOTituloDiretamenteAoBeneficiarioEm = 306,

        [Description("Pagador não foi localizado")]
        PagadorNaoFoiLocalizado = 307,

        /// <summary>
        /// Block 4 (401 to 409) concerns the payer's address. The text for 409 also stops at
        /// "para", leaving the new address outside the enum.
        /// </summary>
        [Description("Confirmar o endereço")]
        ConfirmarEndereco = 401,

        [Description("Pagador mudou-se/transferiu-se de domicílio")]
        PagadorMudouSe_TransferiuDeDomicilio = 402,

        [Description("Pagador não recebe mais no endereço indicado")]
        PagadorNaoRecebeNoEnderecoIndicado = 403,

        [Description("Pagador desconhecido no local")]
        PagadorDesconhecidoNoLocal = 404,

        [Description("Pagador reside fora do perímetro")]
        PagadorResideForaDoPerimetro = 405,

        [Description("Pagador com endereço incompleto")]
        PagadorComEnderecoIncompleto = 406,

        /// <summary>
        /// This member name contains the accented letter ú, which C# allows in identifiers.
        /// References must use that exact spelling, and a search for an unaccented spelling will
        /// not find it.
        /// </summary>
        [Description("Não foi localizado o número constante no endereço do título")]
        NaoFoiLocalizadoONúmeroConstanteNoEnderecoDoTitulo = 407,

        [Description("Endereço não localizado ou não consta nos guias da cidade")]
        EnderecoNaoLocalizadoOuNaoConstaNosGuiasDaCidade = 408,

        [Description("Endereço do pagador alterado para")]
        EnderecoDoPagadorAlteradoPara = 409,

        /// <summary>
        /// Block 5 (501 to 505) concerns discounts, rebates and interest. The texts for 501 and 502
        /// end at "de", so the amount they introduce is not part of the enum.
        /// </summary>
        [Description("O pagador alega que tem desconto ou abatimento de")]
        PagadorAlegaQueTemDescontoOuAbatimentoDe = 501,

        [Description("O pagador solicita desconto ou abatimento de")]
        PagadorSolicitaDescontoOuAbatimentoDe = 502,

        [Description("O pagador solicita dispensa dos juros de mora")]
        PagadorSolicitaDispensaDosJurosDeMora = 503,

        [Description("O pagador se recusa a pagar juros")]
        PagadorSeRecusaAPagarJuros = 504,

        /// <summary>
        /// This name and PagadorEstaEmRegimeDeFalência below contain accented letters, so code must
        /// reference them with that exact spelling.
        /// </summary>
        [Description("O pagador se recusa a pagar comissão de permanência")]
        PagadorSeRecusaAPagarComissaoDePermanência = 505,

        /// <summary>
        /// Block 6 (601 to 617) is the largest, with 17 entries. It mixes the payer's legal or
        /// personal situation with the correspondent's handling of the title and the notary's
        /// refusal.
        /// </summary>
        [Description("O pagador está em regime de concordata")]
        PagadorEstaEmRegimeDeConcordata = 601,

        [Description("Pagador está em regime de falência")]
        PagadorEstaEmRegimeDeFalência = 602,

        [Description("Pagador alega que mantém entendimentos comPagadorr pagamento")]
        PagadorAlegaQueMantemEntendimentosComPagadorr = 603,

        [Description("Pagador está em entendimentos com o beneficiário")]
        PagadorEstaEmEntendimentosComOBeneficiario = 604,

        [Description("Pagador está viajando")]
        PagadorEstaViajando = 605,

        [Description("Pagador recusou-se a aceitar o título")]
        PagadorRecusouSeAAceitarOTitulo = 606,

        [Description("Pagador sustou o protesto judicialmente")]
        PagadorSustouProtestoJudicialmente = 607,

        [Description("Empregado recusou-se a receber o título")]
        EmpregadoRecusouSeAReceberTitulo = 608,

        [Description("Título reapresentado ao pagador")]
        TituloReapresentadoAoPagador = 609,

        [Description("Estamos nos dirigindo ao nosso correspondente")]
        EstamosNosDirigindoAoNossoCorrespondente = 610,

        [Description("Correspondente não se interessa pelo protesto")]
        CorrespondenteNaoSeInteressaPeloProtesto = 611,

        [Description("Pagador não atende aos avisos dePagadorr nossos correspondentes")]
        PagadorNaoAtendeAosAvisosDeNossosCorrespondentes = 612,

        [Description("Título está sendo encaminhado ao correspondente")]
        TituloEstaSendoEncaminhadoAoCorrespondente = 613,

        [Description("Entrega Franco de pagamento ao pagador")]
        EntregaFrancoDePagamentoAoPagador = 614,

        [Description("Entrega Franco de pagamento ao representante")]
        EntregaFrancoDePagamentoAoRepresentante = 615,

        [Description("Pagador alega que a entrega Franco de pagamento é difícil")]
        AEntregaFrancoDePagamentoEDificil = 616,

        /// <summary>
        /// 617 is the highest value, so the block's entries run 01 to 17 with none skipped.
        /// </summary>
        [Description("Título recusado pelo cartório")]
        TituloRecusadoPeloCartorio = 617
    }
}
