using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    /// <summary>
    /// Values 10 to 12, 14, 19, 25, 31 to 33 and 35 to 98 have no member; Sicredi's letters A to O are 20 plus the letter's place after A, so they are written in 2 digits. The rural kinds and Outros at 100 to 102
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

        [Description("Sicredi A - Duplicata Mercantil por Indicação")]
        A = 20,
        [Description("Sicredi B - Duplicata Rural")]
        B = 21,
        [Description("Sicredi C - Nota Promissória")]
        C = 22,
        [Description("Sicredi D - Nota Promissória Rural")]
        D = 23,
        [Description("Sicredi E - Nota de Seguros")]
        E = 24,
        [Description("Sicredi G - Recibo")]
        G = 26,
        [Description("Sicredi H - Letra de Câmbio")]
        H = 27,
        [Description("Sicredi I - Nota de Débito")]
        I = 28,
        [Description("Sicredi J - Duplicata de Serviço por Indicação")]
        J = 29,
        [Description("Sicredi K - Outros")]
        K = 30,
        [Description("Sicredi O - Boleto Proposta")]
        O = 34,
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
