using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
	/// <summary>
	/// Campos do 015 a 017
	/// </summary>
	public sealed class CampoServicoDefault : ICampoServico
	{
		/// <summary>
		/// Referente ao Campo 015
		/// </summary>
		public static ICampoServico Default { get; }

		/// <inheritdoc />
		public int NumeroDoRegistro { get; set; }

		/// <inheritdoc />
		public char Segmento { get; set; }

		static CampoServicoDefault()
		{
			// One shared mutable instance; changing its properties affects every place that uses
			// Default.
			Default = new CampoServicoDefault
			{
				NumeroDoRegistro = 0,
				Segmento = ' '
			};
		}

		public CampoServicoDefault()
		{
		}
	}
}
