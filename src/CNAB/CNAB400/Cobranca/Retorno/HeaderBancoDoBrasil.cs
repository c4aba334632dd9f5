/*
 * Parses a Banco do Brasil return header line into the common Header fields, using that bank's own
 * column layout, whose widths add up to 400. The constructor names no base constructor, so
 * Header() runs first. Its defaults remain for fields not set here, such as UnidadeDensidade,
 * Densidade and Numero.
 */
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno;

//(posicoes de 01 a 400)
public class HeaderBancoDoBrasil : Header
{
    public HeaderBancoDoBrasil(string linha)
    {
        if (string.IsNullOrWhiteSpace(linha))
            throw new ArgumentException($"'{nameof(linha)}' cannot be null or whitespace.", nameof(linha));

        // Pieces 0, 5, 7, 10, 12, 14, 15 and 17 are not read. The bank and bank name are set to
        // constants rather than taken from the line.
        var partes = linha.Split(new int[] { 1, 1, 7, 2, 8, 7, 4, 1, 8, 1, 6, 30, 18, 6, 7, 42, 7, 238, 6 });

        Tipo = TipoDeRegistro400.Header;
        CodigoDaRemessa = partes[1].ToInt();
        LiteralOperacao = partes[2];
        CodigoDeServico = partes[3].ToInt();
        LiteralServico = partes[4];
        CodigoAgenciaBeneficiario = Agencia = partes[6].ToShort();
        Conta = partes[8].ToInt();
        ContaCobranca = partes[9].ToLong();
        NomeDaEmpresa = partes[11];
        Banco = Banco.BancoDoBrasil;
        NomeDoBanco = "Banco do Brasil";
        DataGeracaoArquivo = Geracao = partes[13].ToDate().GetValueOrDefault();
        Reservado1 = ""; //BBrasil not informs a ""
        CodigoDoBeneficiario = 0;
        Reservado2 = ""; //BBrasil not informs a ""
        SiglaEmpresaNoSistema = partes[16];
        Reservado3 = ""; //BBrasil not informs a ""
        NumeroSequenciaArquivo = 0; //BBrasil not informs a 0
        NumeroSequencialDoRegistroNoArquivo = partes[18].ToInt();
    }
}
