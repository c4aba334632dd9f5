/*
 * Holds the 8-character control prefix of a CNAB 240 line: bank code (3), batch number (4) and
 * record type (1). The string constructor cuts these widths out of a segment, and GetLinePart
 * writes them back in the same order. Validate checks each value's width, then checks that the
 * joined text is exactly 8 characters. Initialize lets a caller fill in the bank after
 * construction.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    public class Controle : CampoBase, IInitializable
    {
        public Banco Banco { get; set; }

        public int Lote { get; set; }

        public TipoDeRegistro240 Registro { get; set; }

        public Controle() { }

        public Controle(string substring) : base()
        {
            var parts = substring.Split(3, 4, 1);

            Banco = parts[0].ToEnumOrDefault<Banco>();

            Lote = parts[1].ToShort();

            Registro = parts[2].ToEnumOrDefault<TipoDeRegistro240>();
        }

        public override string GetLinePart()
        {
            return $"{Banco.Format(3)}{Lote.Format(4)}{Registro.Format(1)}";
        }

        /// <summary>
        /// A defined, known bank is left untouched, and a null banco changes nothing.
        /// </summary>
        public void Initialize(Banco? banco)
        {
            // Banco.Desconhecido (the default 0) counts as not set, so the file's bank reaches it.
            if ((Banco == Banco.Desconhecido || !Enum.IsDefined(typeof(Banco), Banco)) && banco.HasValue)
                Banco = banco.Value;
        }

        public override void Validate()
        {
            Banco.ValidateMaxLength(3, nameof(Banco));

            Lote.ValidateMaxLength(4, nameof(Lote));

            Registro.ValidateMaxLength(1, nameof(Registro));

            GetLinePart().ValidateLength(8, nameof(Controle));
        }
    }
}
