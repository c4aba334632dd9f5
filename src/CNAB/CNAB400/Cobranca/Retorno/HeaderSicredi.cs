/*
 * Parses a Sicredi return header line, trimming its text fields because this layout pads them with
 * extra spaces. Header() runs first. Fields this layout lacks, such as Agencia, Conta,
 * ContaCobranca and NomeDaEmpresa, are not assigned.
 */
using System;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno;

//(posicoes de 01 a 400)
public class HeaderSicredi : Header
{
    public HeaderSicredi(string linha)
    {
        if (string.IsNullOrWhiteSpace(linha))
            throw new ArgumentException($"'{nameof(linha)}' cannot be null or whitespace.", nameof(linha));

        // Widths add up to 400. Pieces 0, 8, 12, 13 and 14 are not read. The date is taken from
        // eight columns, 95 to 102, where the other header layouts use six.
        var partes = linha.Split(new int[] { 
            1,
            1,
            7,
            2,
            15,
            5,
            14,
            31,
            3,
            15,
            8,
            8,
            7,
            272,
            5,
            6,
        });         
        Tipo = TipoDeRegistro400.Header; 
        CodigoDaRemessa = partes[1].ToInt(); 
        LiteralOperacao = partes[2].Trim(); //sicredi extra spaces
        CodigoDeServico = partes[3].ToInt();
        LiteralServico = partes[4].Trim();//sicredi extra one space
        CodigoAgenciaBeneficiario = partes[5].ToInt(); 
        InscricaoBeneficiario = partes[6].Trim();
        Reservado1 = partes[7].Trim();
        Banco = Banco.Sicredi;
        NomeDoBanco = partes[9].Trim();
        DataGeracaoArquivo = Geracao = partes[10].ToDate().GetValueOrDefault();
        Reservado2 = partes[11].Trim();
        NumeroSequencialDoRegistroNoArquivo = partes[15].ToInt();
    }
}
