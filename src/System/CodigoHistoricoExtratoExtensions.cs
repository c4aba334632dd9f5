/*
 * Turns a statement history value into a code plus a bank description. It hands the work to an
 * IStatementHistoryCodeConverter taken from the shared provider.
 */
using DraroLix.Solutions.Primitives.Contract.Statement;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.Extrato;
using DraroLix.Solutions.Primitives.Exceptions;
using Microsoft.Extensions.DependencyInjection;

namespace System
{
	public static class CodigoHistoricoExtratoExtensions
	{
		public static (CodigoHistoricoExtrato Codigo, string DescricaoHistoricoBancario) ToCodigoHistoricoExtrato(this object value,
			Banco banco, string description, string additionalInfo = null)
		{
			// Resolved on every call; AddDraroLixPrimitivesServices must have been called with a
			// registration of this converter.
			var converter = PrimitivesServiceProvider.Instance.GetService<IStatementHistoryCodeConverter>();

			// The provider swallows resolution errors and returns null, so a missing registration
			// and a failed build both end up here.
			if (converter is null)
			{
				throw new DraroLixPrimitiveException(
					"O serviço de retorno de código de histórico de extrato não foi encontrado.");
			}

			// All four arguments pass to the converter unchanged, and its tuple is returned as is.
			return converter.To(value, banco, description, additionalInfo);
		}
	}
}
