/*
 * Turns a bank-specific history code, typed as object, into a CodigoHistoricoExtrato and a
 * description.
 */
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.Extrato;

namespace DraroLix.Solutions.Primitives.Contract.Statement
{
    public interface IStatementHistoryCodeConverter
    {
        (CodigoHistoricoExtrato codeType, string description) To(object @from, Banco banco, string description, string additionalInfo);
    }
}
