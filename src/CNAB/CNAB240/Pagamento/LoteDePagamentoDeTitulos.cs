using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Pagamento.Registro;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

/// <summary>
/// <para>
/// <b>Namespace: </b>DraroLix.Solutions.Primitives.CNAB.CNAB240.Pagamento.
/// </para>
/// <para>
/// Arquivo: LoteDePagamentoDeTitulos.cs.
/// </para>
/// <para>
/// Versao: 1.0.0.1.
/// </para>
/// </summary>
namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Pagamento
{
    /// <summary>
    /// <para>
    /// <b>Classe: </b>LoteDePagamentoDeTitulos.cs.
    /// </para>
    /// <para>
    /// Implementa o lote de pagamento a fornencedores.
    /// </para>
    /// <para>
    /// Após cada registro header de lote do lote de pagamento de títulos, deverão ser incluídos os registros detalhe
    /// segmentos A ou B e J, em sequência, formando os blocos de "operações de pagamento".
    /// Para cada segmento A deverá obrigatoriamente ser incluído um outro segmento A ou um segmento B e após cada
    /// segmento B deverá obrigatoriamente ser incluído um outro segmento B.
    /// </para>
    /// <para>
    /// Versao: 1.0.0.1.
    /// <para>
    /// <para>
    /// Data de criação: 01/02/2018.
    /// </para>
    /// </summary>
    public class LoteDePagamentoDeTitulos : LoteBase<HeaderDeLoteDePagamento, TrailerDeLoteDePagamento>
    {
    }
}
