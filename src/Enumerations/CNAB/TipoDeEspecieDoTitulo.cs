using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    /// <summary>
    /// Values 10 to 12, 14 and 19 to 98 have no member. The rural kinds and Outros at 100 to 102
    /// lie above Diversos at 99, and they still fit the byte backing, which allows up to 255.
    /// </summary>
    public enum TipoDeEspecieDoTitulo : byte
    {
        [Description("Duplicata Mercantil")]
        DuplicataMercantil = 1,

        [Description("Nota Promissória")]
        NotaPromissoria = 2,

        [Description("Nota de Seguro")]
        NotaDeSeguro = 3,

        [Description("Mensalidade Escolar")]
        MensalidadeEscolar = 4,

        [Description("Recibo")]
        Recibo = 5,

        [Description("Contrato")]
        Contrato = 6,

        [Description("Cosseguros")]
        Cosseguros = 7,

        [Description("Duplicata de Serviço")]
        DuplicataDeServico = 8,

        [Description("Letra de Cambio")]
        LetraDeCambio = 9,

        [Description("Nota de Débitos")]
        NotaDeDebitos = 13,

        [Description("Documento de Dívida")]
        DocumentoDeDivida = 15,

        [Description("Encargos Condominiais")]
        EncargosCondominiais = 16,

        [Description("Conta de Prestação de Serviços")]
        ContaDePrestacaoDeServicos = 17,

        [Description("Boleto de Proposta")]
        BoletoDeProposta = 18,

        [Description("Diversos")]
        Diversos = 99,

        [Description("Duplicata Rural")]
        DuplicataRural = 100,

        [Description("Nota Promissória Rural")]
        NotaPromissoriaRural = 101,

        [Description("Outros")]
        Outros = 102
    }
}
