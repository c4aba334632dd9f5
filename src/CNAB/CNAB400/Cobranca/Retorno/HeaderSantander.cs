/*
 * Parses a Santander return header line into the common Header fields. It reads every piece except
 * the record type and the three-column bank code, which are replaced by constants. No base
 * constructor is named, so Header() runs first.
 */
using System;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno;

//(posicoes de 01 a 400)
public class HeaderSantander : Header
{
    public HeaderSantander(string linha)
    {
        if (string.IsNullOrWhiteSpace(linha))
            throw new ArgumentException($"'{nameof(linha)}' cannot be null or whitespace.", nameof(linha));

        // Widths add up to 400. The date comes from columns 95 to 100, the bank name from 80 to
        // 94, and the file sequence from 392 to 394, before the record sequence in 395 to 400.
        var partes = linha.Split(new int[] { 1, 1, 7, 2, 15, 4, 8, 8, 30, 3, 15, 6, 8, 9, 268, 4, 2, 3, 6 });

        Tipo = TipoDeRegistro400.Header;
        CodigoDaRemessa = partes[1].ToInt();
        LiteralOperacao = partes[2];
        CodigoDeServico = partes[3].ToInt();
        LiteralServico = partes[4];
        CodigoAgenciaBeneficiario = Agencia = partes[5].ToShort();
        Conta = partes[6].ToInt();
        ContaCobranca = partes[7].ToLong();
        NomeDaEmpresa = partes[8];
        Banco = Banco.Santander;
        NomeDoBanco = partes[10];
        DataGeracaoArquivo = Geracao = partes[11].ToDate().GetValueOrDefault();
        Reservado1 = partes[12];
        CodigoDoBeneficiario = partes[13].ToLong();
        Reservado2 = partes[14];
        SiglaEmpresaNoSistema = partes[15];
        Reservado3 = partes[16];
        NumeroSequenciaArquivo = partes[17].ToInt();
        NumeroSequencialDoRegistroNoArquivo = partes[18].ToInt();
    }
}
