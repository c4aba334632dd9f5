/*
 * Base for a CNAB240 field made of an inscription followed by a name, where the derived type fixes
 * the name width. Both the parsing constructor and the output use that width, so text read in and
 * text written out share one layout.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using System;


namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions
{
    /// <inheritdoc/>
    public abstract class InscricaoENomeBase : CampoBase
    {
        /// <inheritdoc/>
        protected abstract byte TamanhoDoCampoNome { get; }

        /// <inheritdoc/>
        public Inscricao16 Inscricao { set; get; }

        /// <inheritdoc/>
        public string Nome { set; get; }

        /// <inheritdoc cref="InscricaoENomeBase"/>
        public InscricaoENomeBase()
        {
            Inscricao = new Inscricao16();
        }

        /// <inheritdoc cref="InscricaoENomeBase"/>
        public InscricaoENomeBase(string substring)
        {
            // The line part is cut into two pieces, with widths 16 and TamanhoDoCampoNome: the
            // first becomes Inscricao and the second becomes Nome.
            var substrings = substring.Split(16, TamanhoDoCampoNome);

            Inscricao = new Inscricao16(substrings[0]);

            Nome = substrings[1];
        }

        /// <inheritdoc/>
        public override string GetLinePart()
        {
            // A null Inscricao adds nothing here, so the name then starts the text.
            return Inscricao?.ToString() + Nome.Format(TamanhoDoCampoNome);
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return GetLinePart();
        }

        /// <inheritdoc/>
        public override void Validate()
        {
            Inscricao?.Validate();

            Nome.ValidateMaxLength(TamanhoDoCampoNome, nameof(Nome));

            // The full text must be exactly 16 plus the name width long; with a width of 30, that
            // is 46 characters.
            this.ToString().ValidateLength(16 + TamanhoDoCampoNome, nameof(InscricaoENomeBase));
        }
    }
}
