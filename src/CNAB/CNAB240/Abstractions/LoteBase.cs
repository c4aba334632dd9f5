/*
 * A CNAB240 batch made of one header, a list of detail records and one trailer, with the header
 * and trailer types chosen by the derived class. Initialize creates any missing header or trailer
 * and initializes all parts for a bank. SetCounters stamps the header's batch number on every
 * record and numbers the details from 1. Totalize hands the whole batch to the trailer. GetContent
 * writes header, details and trailer as lines, with details sorted by their record number.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions
{
    /// <inheritdoc/>
    public abstract class LoteBase<THeader, TTrailer> : ILote
        where THeader : class, IRegistroHeaderDeLote, new()
        where TTrailer : class, IRegistroTrailerDeLote, new()
    {
        /// <inheritdoc cref="ILote.Header"/>
        public virtual THeader Header { set; get; }

        /// <inheritdoc cref="ILote.Header"/>
        IRegistroHeaderDeLote ILote.Header { get => Header; set => Header = value is THeader header ? header : throw new InvalidOperationException($"{value.GetType().FullName} não é conversível em {typeof(THeader).FullName}."); }

        /// <inheritdoc cref="ILote.Registros"/> 
        public virtual List<IRegistroDetalhe> Registros { set; get; }

        /// <inheritdoc cref="ILote.Trailer"/>
        public virtual TTrailer Trailer { set; get; }

        /// <inheritdoc cref="ILote.Trailer"/>
        IRegistroTrailerDeLote ILote.Trailer { get => Trailer; set => Trailer = value is TTrailer trailer ? trailer : throw new InvalidOperationException($"{value.GetType().FullName} não é conversível em {typeof(TTrailer).FullName}."); }

        /// <inheritdoc/>
        public LoteBase()
        {
            // The list starts empty, but the setter accepts null, so the methods below check for
            // it.
            Registros = new List<IRegistroDetalhe>();
        }

        /// <inheritdoc/>
        public virtual int ContarQuantidadeDeRegistros()
        {
            // The count includes header and trailer only when present. A header, three details and
            // a trailer give 5.
            var count = 0;

            if (Header != null)
                count++;

            count += Registros?.Count ?? 0;

            if (Trailer != null)
                count++;

            return count;
        }

        /// <inheritdoc cref="ILote.GetContent"/>
        public string GetContent()
        {
            var builder = new StringBuilder();

            if (Header != null)
                builder.AppendLine(Header.GetLine());

            if (Registros != null)
            {
                // Details are written in record-number order, not list order. Records with no
                // number sort first, and equal numbers keep their list order.
                var registros = Registros.OrderBy(cnab => cnab?.Servico?.NumeroDoRegistro);

                foreach (var registro in registros)
                    builder.AppendLine(registro.GetLine());
            }

            if (Trailer != null)
                builder.AppendLine(Trailer.GetLine());

            // The last AppendLine leaves a trailing line break, which is cut off here. An empty
            // batch yields an empty string.
            return builder.ToString().TrimEnd('\r', '\n');
        }

        /// <inheritdoc cref="ILote.Initialize(Banco?)"/>
        public virtual void Initialize(Banco? banco)
        {
            // A missing header is created through the new() constraint before it is initialized.
            if (Header == null)
                Header = new THeader();

            Header.Initialize(banco);

            if (Registros == null)
                Registros = new List<IRegistroDetalhe>();

            var registros = Registros.OrderBy(cnab => cnab?.Servico?.NumeroDoRegistro);

            foreach (var registro in registros)
                registro.Initialize(banco);

            if (Trailer == null)
                Trailer = new TTrailer();

            Trailer.Initialize(banco);
        }

        /// <inheritdoc cref="ILote.SetCounters"/>
        public virtual void SetCounters()
        {
            if (Registros != null)
            {
                // Numbering follows the current sort. Records numbered 5, 2 and 9 become 2→1, 5→2
                // and 9→3.
                var numeroDoRegistro = 0;
                var registros = Registros.OrderBy(cnab => cnab?.Servico?.NumeroDoRegistro);

                foreach (var registro in registros)
                {
                    // The batch number comes from the header, or 0 when the header or its control
                    // is missing.
                    registro.Controle.Lote = Header?.Controle?.Lote ?? 0;
                    registro.Servico.NumeroDoRegistro = ++numeroDoRegistro;
                }
            }

            // The trailer gets the same batch number as the records.
            if (Trailer?.Controle != null)
                Trailer.Controle.Lote = Header?.Controle?.Lote ?? 0;
        }

        /// <inheritdoc cref="ILote.Totalize"/>
        public virtual void Totalize()
        {
            // The trailer receives the whole batch, so it can read the header and records to fill
            // its totals.
            Trailer?.Totalize(this);
        }

        /// <inheritdoc cref="ILote.Validate"/>
        public void Validate()
        {
            // Checks run in the order header, details, trailer, and null parts are skipped.
            Header?.Validate();

            if (Registros != null)
            {
                var registros = Registros.OrderBy(cnab => cnab?.Servico?.NumeroDoRegistro);

                foreach (var registro in registros)
                    registro?.Validate();
            }

            Trailer?.Validate();
        }
    }
}
