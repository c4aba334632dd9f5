/*
 * Lists the kinds of title stored in a short, with NaoDefinida = 0 as the value an unset field
 * holds.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.Billet
{
    /// <summary>
    /// Espécie do título/Espécie do documento segue o layout de remessa. Não confundir com Espécie do documento do cedente
    /// </summary>
    public enum EspecieTitulo : short
    {
        NaoDefinida=0,
        Cheque = 1,
        DuplicataMercantil = 2,
        DuplicataMercantilIndicacao = 3,
        DuplicataServico = 4,
        DuplicataServicoIndicacao = 5,
        DuplicataRural = 6,
        LetraCambio = 7,
        NotaCreditoComercial = 8,
        NotaCreditoExportacao = 9,
        NotaCreditoIndustrial = 10,
        NotaCreditoRural = 11,
        NotaPromissoria = 12,
        NotaPromissoriaRural = 13,
        TriplicataMercantil = 14,
        TriplicataServico = 15,
        NotaSeguro = 16,
        Recibo = 17,
        Fatura = 18,
        NotaDebito = 19,
        ApoliceSeguro = 20,
        MensalidadeEscolar = 21,
        ParcelaConsorcio = 22,
        NotaFiscal = 23,
        DocumentoDivida = 24,
        CedulaProdutoRural = 25,
        Warrant = 26,
        DividaAtivaEstados = 27,
        DividaAtivaMunicipios = 28,
        DividaAtivaUniao = 29,
        EncargosMunicipais = 30,
        CartaoDeCredito = 31,
        BoletoProposta = 32,
        BoletoAporte = 33,
        /// <summary>
        /// Values jump from 33 to 43, then run 44, 47, 50, 54 to 56 and 99. Casting an arbitrary
        /// number such as 34 therefore yields an unnamed value, so check it with Enum.IsDefined
        /// before using it.
        /// </summary>
        Contrato = 43,
        COSSeguros = 44,
        ReciboCondominio = 47,
        NotaPromissoriaDireta = 50,
        ContaPrestacaoServicos = 54,
        Financiamento = 55,
        EncargosCondominiais = 56,
        Outros = 99,
    }
}
