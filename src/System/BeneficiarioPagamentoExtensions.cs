/*
 * Decides whether a payee is usable: it must not be null and needs a non-blank ISPB or Nome, or a
 * TipoContaBancaria whose IsValid returns true.
 */
using DraroLix.Solutions.Primitives.Payments.Model;

namespace System
{
	public static class BeneficiarioPagamentoExtensions
	{
		public static bool IsValid(this BeneficiarioPagamento beneficiario)
			=> beneficiario != null && (
				!string.IsNullOrWhiteSpace(beneficiario.ISPB) ||
				!string.IsNullOrWhiteSpace(beneficiario.Nome) ||
				beneficiario.TipoContaBancaria.IsValid());
	}
}
