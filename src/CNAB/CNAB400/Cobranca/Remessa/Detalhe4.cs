/*
 * Models a type 4 detail record of a CNAB 400 collection remittance. It holds a
 * NumeroCarteira/NossoNumero block, fourteen repeated Agencia/Conta/DAC/Valor groups and a
 * TipoValor flag. Armazenar30a394 cuts its slice of the line into 61 fixed-width fields, and
 * Montar30a394 writes them back in the same order and widths, while DetalheBase handles the rest
 * of the 400-character line. Validate checks every field against its width, then checks that the
 * assembled line is exactly 400 characters long.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Contract;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Remessa
{
    public class Detalhe4 : DetalheBase
    {
        /// <summary>
        /// Derived field initialisers run before the base constructor, so DetalheBase already sees
        /// Detalhe4 while it handles a line passed to the other constructor.
        /// </summary>
        public override TipoDeRegistro400 Tipo { get; set; } = TipoDeRegistro400.Detalhe4;

        public Detalhe4() => Tipo = TipoDeRegistro400.Detalhe4;

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="linha">Linha do registro</param>
        public Detalhe4(string linha) : base(linha)
        {
        }

        /// <summary>
        /// Three-digit field at the start of the slice; Validate limits it to three digits, so
        /// values above 999 fail.
        /// </summary>
        public short NumeroCarteira { get; set; }

        /// <summary>
        /// Não exibe o DAC
        /// </summary>
        public int NossoNumero { get; set; }

        /// <summary>
        /// One-character field read right after the eight-character NossoNumero; Validate limits it
        /// to one digit.
        /// </summary>
        public byte DacNossoNumero { get; set; }

        /// <summary>
        /// Número seqüencial para tipo 4 deve ser 02
        /// </summary>
        public byte SequenciaTipo4 { get; set; }

        /// <summary>
        /// Group 1 of 14. Each group is Agencia (4), Conta (7), DAC (1) and Valor (13 characters
        /// when read), 25 characters in all. Group n therefore starts at offset 14 + 25 × (n − 1)
        /// within the slice: group 1 at 14, group 14 at 339.
        /// </summary>
        public short Agencia1 { get; set; }

        /// <summary>
        /// Seven digits always fit an int, so parsing this field cannot overflow.
        /// </summary>
        public int Conta1 { get; set; }

        /// <summary>
        /// One-character field paired with Agencia1 and Conta1, limited to one digit by Validate.
        /// </summary>
        public byte DAC1 { get; set; }

        /// <summary>
        /// Valor da parcela, com ultimos dois dígitos decimais
        /// </summary>
        public decimal Valor1 { get; set; }

        /// <summary>
        /// Group 2 starts at offset 39 of the slice (14 + 25) and is read from posicoes[8] to
        /// posicoes[11].
        /// </summary>
        public short Agencia2 { get; set; }

        public int Conta2 { get; set; }

        public byte DAC2 { get; set; }

        /// <summary>
        /// Valor da parcela, com ultimos dois dígitos decimais
        /// </summary>
        public decimal Valor2 { get; set; }

        /// <summary>
        /// Group 3 starts at offset 64 and is read from posicoes[12] to posicoes[15].
        /// </summary>
        public short Agencia3 { get; set; }

        public int Conta3 { get; set; }

        public byte DAC3 { get; set; }

        /// <summary>
        /// Valor da parcela, com ultimos dois dígitos decimais
        /// </summary>
        public decimal Valor3 { get; set; }

        /// <summary>
        /// Group 4 starts at offset 89 and is read from posicoes[16] to posicoes[19].
        /// </summary>
        public short Agencia4 { get; set; }

        public int Conta4 { get; set; }

        public byte DAC4 { get; set; }

        /// <summary>
        /// Valor da parcela, com ultimos dois dígitos decimais
        /// </summary>
        public decimal Valor4 { get; set; }

        /// <summary>
        /// Group 5 starts at offset 114 and is read from posicoes[20] to posicoes[23].
        /// </summary>
        public short Agencia5 { get; set; }

        public int Conta5 { get; set; }

        public byte DAC5 { get; set; }

        /// <summary>
        /// Valor da parcela, com ultimos dois dígitos decimais
        /// </summary>
        public decimal Valor5 { get; set; }

        /// <summary>
        /// Group 6 starts at offset 139 and is read from posicoes[24] to posicoes[27].
        /// </summary>
        public short Agencia6 { get; set; }

        public int Conta6 { get; set; }

        public byte DAC6 { get; set; }

        /// <summary>
        /// Valor da parcela, com ultimos dois dígitos decimais
        /// </summary>
        public decimal Valor6 { get; set; }

        /// <summary>
        /// Group 7 starts at offset 164 and is read from posicoes[28] to posicoes[31].
        /// </summary>
        public short Agencia7 { get; set; }

        public int Conta7 { get; set; }

        public byte DAC7 { get; set; }

        /// <summary>
        /// Valor da parcela, com ultimos dois dígitos decimais
        /// </summary>
        public decimal Valor7 { get; set; }

        /// <summary>
        /// Group 8 starts at offset 189 and is read from posicoes[32] to posicoes[35].
        /// </summary>
        public short Agencia8 { get; set; }

        public int Conta8 { get; set; }

        public byte DAC8 { get; set; }

        /// <summary>
        /// Valor da parcela, com ultimos dois dígitos decimais
        /// </summary>
        public decimal Valor8 { get; set; }

        /// <summary>
        /// Group 9 starts at offset 214 and is read from posicoes[36] to posicoes[39].
        /// </summary>
        public short Agencia9 { get; set; }

        public int Conta9 { get; set; }

        public byte DAC9 { get; set; }

        /// <summary>
        /// Valor da parcela, com ultimos dois dígitos decimais
        /// </summary>
        public decimal Valor9 { get; set; }

        /// <summary>
        /// Group 10 starts at offset 239 and is read from posicoes[40] to posicoes[43].
        /// </summary>
        public short Agencia10 { get; set; }

        public int Conta10 { get; set; }

        public byte DAC10 { get; set; }

        /// <summary>
        /// Valor da parcela, com ultimos dois dígitos decimais
        /// </summary>
        public decimal Valor10 { get; set; }

        /// <summary>
        /// Group 11 starts at offset 264 and is read from posicoes[44] to posicoes[47].
        /// </summary>
        public short Agencia11 { get; set; }

        public int Conta11 { get; set; }

        public byte DAC11 { get; set; }

        /// <summary>
        /// Valor da parcela, com ultimos dois dígitos decimais
        /// </summary>
        public decimal Valor11 { get; set; }

        /// <summary>
        /// Group 12 starts at offset 289 and is read from posicoes[48] to posicoes[51].
        /// </summary>
        public short Agencia12 { get; set; }

        public int Conta12 { get; set; }

        public byte DAC12 { get; set; }

        /// <summary>
        /// Valor da parcela, com ultimos dois dígitos decimais
        /// </summary>
        public decimal Valor12 { get; set; }

        /// <summary>
        /// Group 13 starts at offset 314 and is read from posicoes[52] to posicoes[55].
        /// </summary>
        public short Agencia13 { get; set; }

        public int Conta13 { get; set; }

        public byte DAC13 { get; set; }

        /// <summary>
        /// Valor da parcela, com ultimos dois dígitos decimais
        /// </summary>
        public decimal Valor13 { get; set; }

        /// <summary>
        /// Group 14 spans offsets 339 to 363 and is read from posicoes[56] to posicoes[59], leaving
        /// offset 364 for TipoValor.
        /// </summary>
        public short Agencia14 { get; set; }

        public int Conta14 { get; set; }

        public byte DAC14 { get; set; }

        /// <summary>
        /// Valor da parcela, com ultimos dois dígitos decimais
        /// </summary>
        public decimal Valor14 { get; set; }

        /// <summary>
        /// Last field of the slice, one character wide, parsed with ToEnum and written back with
        /// Format(1).
        /// </summary>
        public TipoDeValor TipoValor { get; set; }

        /// <summary>
        /// The widths passed to Split add up to 365 characters: 14 for the NumeroCarteira block, 14
        /// × 25 for the groups and 1 for TipoValor.
        /// </summary>
        protected override void Armazenar30a394(string part)
        {
            // Slices come back in the order of the widths, so group n sits at posicoes[4n] to
            // posicoes[4n + 3]. Adding or removing a width shifts every later index here, in
            // Montar30a394 and in Validate.
            var posicoes = part.Split(3, 8, 1, 2, 4, 7, 1, 13, 4, 7, 1, 13, 4, 7, 1, 13, 4, 7, 1, 13, 4, 7, 1, 13, 4, 7, 1, 13, 4, 7, 1, 13, 4, 7, 1, 13, 4, 7, 1, 13, 4, 7, 1, 13, 4, 7, 1, 13, 4, 7, 1, 13, 4, 7, 1, 13, 4, 7, 1, 13, 1);
            NumeroCarteira = posicoes[0].ToShort();
            NossoNumero = posicoes[1].ToInt();
            DacNossoNumero = posicoes[2].ToByte();
            SequenciaTipo4 = posicoes[3].ToByte();
            Agencia1 = posicoes[4].ToShort();
            Conta1 = posicoes[5].ToInt();
            DAC1 = posicoes[6].ToByte();
            // ToDecimal(2) places two decimals into the 13 characters read. For example,
            // 0000000012345 becomes 123.45.
            Valor1 = posicoes[7].ToDecimal(2);
            Agencia2 = posicoes[8].ToShort();
            Conta2 = posicoes[9].ToInt();
            DAC2 = posicoes[10].ToByte();
            Valor2 = posicoes[11].ToDecimal(2);
            Agencia3 = posicoes[12].ToShort();
            Conta3 = posicoes[13].ToInt();
            DAC3 = posicoes[14].ToByte();
            Valor3 = posicoes[15].ToDecimal(2);
            Agencia4 = posicoes[16].ToShort();
            Conta4 = posicoes[17].ToInt();
            DAC4 = posicoes[18].ToByte();
            Valor4 = posicoes[19].ToDecimal(2);
            Agencia5 = posicoes[20].ToShort();
            Conta5 = posicoes[21].ToInt();
            DAC5 = posicoes[22].ToByte();
            Valor5 = posicoes[23].ToDecimal(2);
            Agencia6 = posicoes[24].ToShort();
            Conta6 = posicoes[25].ToInt();
            DAC6 = posicoes[26].ToByte();
            Valor6 = posicoes[27].ToDecimal(2);
            Agencia7 = posicoes[28].ToShort();
            Conta7 = posicoes[29].ToInt();
            DAC7 = posicoes[30].ToByte();
            Valor7 = posicoes[31].ToDecimal(2);
            Agencia8 = posicoes[32].ToShort();
            Conta8 = posicoes[33].ToInt();
            DAC8 = posicoes[34].ToByte();
            Valor8 = posicoes[35].ToDecimal(2);
            Agencia9 = posicoes[36].ToShort();
            Conta9 = posicoes[37].ToInt();
            DAC9 = posicoes[38].ToByte();
            Valor9 = posicoes[39].ToDecimal(2);
            Agencia10 = posicoes[40].ToShort();
            Conta10 = posicoes[41].ToInt();
            DAC10 = posicoes[42].ToByte();
            Valor10 = posicoes[43].ToDecimal(2);
            Agencia11 = posicoes[44].ToShort();
            Conta11 = posicoes[45].ToInt();
            DAC11 = posicoes[46].ToByte();
            Valor11 = posicoes[47].ToDecimal(2);
            Agencia12 = posicoes[48].ToShort();
            Conta12 = posicoes[49].ToInt();
            DAC12 = posicoes[50].ToByte();
            Valor12 = posicoes[51].ToDecimal(2);
            Agencia13 = posicoes[52].ToShort();
            Conta13 = posicoes[53].ToInt();
            DAC13 = posicoes[54].ToByte();
            Valor13 = posicoes[55].ToDecimal(2);
            Agencia14 = posicoes[56].ToShort();
            Conta14 = posicoes[57].ToInt();
            DAC14 = posicoes[58].ToByte();
            Valor14 = posicoes[59].ToDecimal(2);
            // posicoes[60] is the 61st and last slice: 4 block fields, 14 × 4 group fields and
            // this one.
            TipoValor = posicoes[60].ToEnum<TipoDeValor>();
        }

        /// <summary>
        /// Must mirror Armazenar30a394 field for field and width for width. The block before the
        /// groups writes 3 + 8 + 1 + 2 = 14 characters, the same 14 that Split reads.
        /// </summary>
        protected override string Montar30a394() => NumeroCarteira.Format(3) + NossoNumero.Format(8) + DacNossoNumero.Format(1) +
                SequenciaTipo4.Format(2) + Agencia1.Format(4) + Conta1.Format(7) + DAC1.Format(1) + Valor1.Format(11, 2) +
                Agencia2.Format(4) + Conta2.Format(7) + DAC2.Format(1) + Valor2.Format(11, 2) + Agencia3.Format(4) + Conta3.Format(7) + DAC3.Format(1) + Valor3.Format(11, 2) +
                Agencia4.Format(4) + Conta4.Format(7) + DAC4.Format(1) + Valor4.Format(11, 2) + Agencia5.Format(4) + Conta5.Format(7) + DAC5.Format(1) + Valor5.Format(11, 2) +
                Agencia6.Format(4) + Conta6.Format(7) + DAC6.Format(1) + Valor6.Format(11, 2) + Agencia7.Format(4) + Conta7.Format(7) + DAC7.Format(1) + Valor7.Format(11, 2) +
                Agencia8.Format(4) + Conta8.Format(7) + DAC8.Format(1) + Valor8.Format(11, 2) + Agencia9.Format(4) + Conta9.Format(7) + DAC9.Format(1) + Valor9.Format(11, 2) +
                Agencia10.Format(4) + Conta10.Format(7) + DAC10.Format(1) + Valor10.Format(11, 2) + Agencia11.Format(4) + Conta11.Format(7) + DAC11.Format(1) + Valor11.Format(11, 2) +
                Agencia12.Format(4) + Conta12.Format(7) + DAC12.Format(1) + Valor12.Format(11, 2) + Agencia13.Format(4) + Conta13.Format(7) + DAC13.Format(1) + Valor13.Format(11, 2) +
                Agencia14.Format(4) + Conta14.Format(7) + DAC14.Format(1) + Valor14.Format(11, 2) + TipoValor.Format(1);

        /// <summary>
        /// Runs the base checks first, then each field's limit, and checks the whole line last.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            // Each limit equals the width used by Split and Montar30a394, so a value that passes
            // here fits its column.
            NumeroCarteira.ValidateMaxLength(3, nameof(NumeroCarteira));
            NossoNumero.ValidateMaxLength(8, nameof(NossoNumero));
            DacNossoNumero.ValidateMaxLength(1, nameof(DacNossoNumero));
            SequenciaTipo4.ValidateMaxLength(2, nameof(SequenciaTipo4));
            Agencia1.ValidateMaxLength(4, nameof(Agencia1));
            Conta1.ValidateMaxLength(7, nameof(Conta1));
            DAC1.ValidateMaxLength(1, nameof(DAC1));
            // Valor limits take the pair 11 and 2, the same arguments given to Format, rather than
            // the 13 characters Split reads.
            Valor1.ValidateMaxLength(11, 2, nameof(Valor1));
            Agencia2.ValidateMaxLength(4, nameof(Agencia2));
            Conta2.ValidateMaxLength(7, nameof(Conta2));
            DAC2.ValidateMaxLength(1, nameof(DAC2));
            Valor2.ValidateMaxLength(11, 2, nameof(Valor2));
            Agencia3.ValidateMaxLength(4, nameof(Agencia3));
            Conta3.ValidateMaxLength(7, nameof(Conta3));
            DAC3.ValidateMaxLength(1, nameof(DAC3));
            Valor3.ValidateMaxLength(11, 2, nameof(Valor3));
            Agencia4.ValidateMaxLength(4, nameof(Agencia4));
            Conta4.ValidateMaxLength(7, nameof(Conta4));
            DAC4.ValidateMaxLength(1, nameof(DAC4));
            Valor4.ValidateMaxLength(11, 2, nameof(Valor4));
            Agencia5.ValidateMaxLength(4, nameof(Agencia5));
            Conta5.ValidateMaxLength(7, nameof(Conta5));
            DAC5.ValidateMaxLength(1, nameof(DAC5));
            Valor5.ValidateMaxLength(11, 2, nameof(Valor5));
            Agencia6.ValidateMaxLength(4, nameof(Agencia6));
            Conta6.ValidateMaxLength(7, nameof(Conta6));
            DAC6.ValidateMaxLength(1, nameof(DAC6));
            Valor6.ValidateMaxLength(11, 2, nameof(Valor6));
            Agencia7.ValidateMaxLength(4, nameof(Agencia7));
            Conta7.ValidateMaxLength(7, nameof(Conta7));
            DAC7.ValidateMaxLength(1, nameof(DAC7));
            Valor7.ValidateMaxLength(11, 2, nameof(Valor7));
            Agencia8.ValidateMaxLength(4, nameof(Agencia8));
            Conta8.ValidateMaxLength(7, nameof(Conta8));
            DAC8.ValidateMaxLength(1, nameof(DAC8));
            Valor8.ValidateMaxLength(11, 2, nameof(Valor8));
            Agencia9.ValidateMaxLength(4, nameof(Agencia9));
            Conta9.ValidateMaxLength(7, nameof(Conta9));
            DAC9.ValidateMaxLength(1, nameof(DAC9));
            Valor9.ValidateMaxLength(11, 2, nameof(Valor9));
            Agencia10.ValidateMaxLength(4, nameof(Agencia10));
            Conta10.ValidateMaxLength(7, nameof(Conta10));
            DAC10.ValidateMaxLength(1, nameof(DAC10));
            Valor10.ValidateMaxLength(11, 2, nameof(Valor10));
            Agencia11.ValidateMaxLength(4, nameof(Agencia11));
            Conta11.ValidateMaxLength(7, nameof(Conta11));
            DAC11.ValidateMaxLength(1, nameof(DAC11));
            Valor11.ValidateMaxLength(11, 2, nameof(Valor11));
            Agencia12.ValidateMaxLength(4, nameof(Agencia12));
            Conta12.ValidateMaxLength(7, nameof(Conta12));
            DAC12.ValidateMaxLength(1, nameof(DAC12));
            Valor12.ValidateMaxLength(11, 2, nameof(Valor12));
            Agencia13.ValidateMaxLength(4, nameof(Agencia13));
            Conta13.ValidateMaxLength(7, nameof(Conta13));
            DAC13.ValidateMaxLength(1, nameof(DAC13));
            Valor13.ValidateMaxLength(11, 2, nameof(Valor13));
            Agencia14.ValidateMaxLength(4, nameof(Agencia14));
            Conta14.ValidateMaxLength(7, nameof(Conta14));
            DAC14.ValidateMaxLength(1, nameof(DAC14));
            Valor14.ValidateMaxLength(11, 2, nameof(Valor14));

            // ValidateValue runs with true before the one-character width check on TipoValor.
            TipoValor.ValidateValue(nameof(TipoValor), true);
            TipoValor.ValidateMaxLength(1, nameof(TipoValor));

            // Requires the full line to be exactly 400 characters. The slice accounts for 14 + 14
            // × 25 + 1 = 365 of them only when each Valor formatted with Format(11, 2) takes the
            // 13 characters Split reads.
            MontarLinha().ValidateLength(400, nameof(Detalhe4));
        }
    }
}
