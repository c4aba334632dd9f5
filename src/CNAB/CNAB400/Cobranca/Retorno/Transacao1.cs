/*
 * Specializes the return detail for cheque data by overriding the base handlers for positions 71
 * to 82, 147 to 152 and 174 to 394. Each parse method is paired with a build method of the same
 * width, and Validate checks these fields and then the 400-character line.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno
{
	public class Transacao1 : DetalheOuTransacaoRetornoBase
	{
		#region Constructors

		public Transacao1()
		{
		}

		public Transacao1(string linha) : base(linha)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Newtonsoft orders properties by ascending Order and treats unset ones as -1, so
		/// AgenciaContaCheque and Zeros2 are serialized ahead of properties without an Order.
		/// </summary>
		[JsonProperty(Order = -90)]
		public string AgenciaContaCheque { get; set; }

		public string BandaMagnetica { get; set; }

		[JsonIgnore]
		public string Brancos5 { get; set; }

		[JsonIgnore]
		public string Brancos6 { get; set; }

		[JsonIgnore]
		public string Brancos7 { get; set; }

		[JsonIgnore]
		public string Brancos8 { get; set; }

		public string Motivo { get; set; }

		public decimal ValorDoCheque { get; set; }

		[JsonProperty(Order = -79)]
		public int Zeros2 { get; set; }

		[JsonIgnore]
		public string Zeros3 { get; set; }

		[JsonIgnore]
		public string Zeros4 { get; set; }

		[JsonIgnore]
		public string Zeros5 { get; set; }

		public override TipoDeRegistro400 Tipo { get; set; } = TipoDeRegistro400.Detalhe1OuTransacao1;

		#endregion

		#region Public Methods

		public override void Validate()
		{
			base.Validate();

			AgenciaContaCheque.ValidateMaxLength(12, nameof(AgenciaContaCheque));
			Zeros2.ValidateMaxLength(6, nameof(Zeros2));
			Brancos5.ValidateMaxLength(2, nameof(Brancos5));
			Zeros3.ValidateMaxLength(78, nameof(Zeros3));
			ValorDoCheque.ValidateMaxLength(11, 2, nameof(ValorDoCheque));
			Zeros4.ValidateMaxLength(26, nameof(Zeros4));
			Brancos6.ValidateMaxLength(9, nameof(Brancos6));
			Zeros5.ValidateMaxLength(23, nameof(Zeros5));
			BandaMagnetica.ValidateMaxLength(30, nameof(BandaMagnetica));
			Brancos7.ValidateMaxLength(23, nameof(Brancos7));
			Motivo.ValidateMaxLength(2, nameof(Motivo));
			Brancos8.ValidateMaxLength(15, nameof(Brancos8));

			MontarLinha().ValidateLength(400, nameof(Transacao1));
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Stored as an int, so leading zeros read from positions 147 to 152 are lost, and
		/// Montar147a152 writes the value back at width 6.
		/// </summary>
		protected override void Armazenar147a152(string part) => Zeros2 = part.ToInt();

		protected override void Armazenar174a394(string part)
		{
			// The widths sum to 221, the span of positions 174 to 394. ValorDoCheque starts after
			// 80 characters, at position 254, and Motivo sits at positions 378 and 379.
			var parte = part.Split(2, 78, 13, 26, 9, 23, 30, 23, 2, 15);
			Brancos5 = parte[0];
			Zeros3 = parte[1];
			ValorDoCheque = parte[2].ToDecimal(2);
			Zeros4 = parte[3];
			Brancos6 = parte[4];
			Zeros5 = parte[5];
			BandaMagnetica = parte[6];
			Brancos7 = parte[7];
			Motivo = parte[8];
			Brancos8 = parte[9];
		}

		protected override void Armazenar71a82(string part) => AgenciaContaCheque = part;

		protected override string Montar147a152() => Zeros2.Format(6);

		/// <summary>
		/// The order must match the Split list in Armazenar174a394. Zeros3 is the only text field
		/// written with FormatNumber rather than padded with spaces.
		/// </summary>
		protected override string Montar174a394()
		{
			return
				Brancos5.Format(2, ' ') +
				Zeros3.FormatNumber(78) +
				ValorDoCheque.Format(11, 2) +
				Zeros4.Format(26, ' ') +
				Brancos6.Format(9, ' ') +
				Zeros5.Format(23, ' ') +
				BandaMagnetica.Format(30, ' ') +
				Brancos7.Format(23, ' ') +
				Motivo.Format(2, ' ') +
				Brancos8.Format(15, ' ');
		}

		protected override string Montar71a82() => AgenciaContaCheque.Format(12, ' ');

		#endregion
	}
}
