/*
 * Models a CNAB240 billing detail record of segment H and reads one from a fixed-width line. The
 * parsing constructor splits the line into 22 columns totalling 240 and assigns them by position
 * to the control part, the service part and the segment's properties. Those properties cover the
 * drawer and guarantor, a second and a third discount, a fine, a rebate and two instruction lines.
 * Every segment property has a private setter, so outside code can only read them. A record made
 * with the parameterless constructor keeps them at their defaults.
 */
using System;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.Billet;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca.Registro
{
    /// <summary>
    /// Todos os campos CNAB240 SEGUIMENTO H conforme a documentação do FEBRAPAN
    /// </summary>
    public class DetalheSegmentoH : RegistroBase, CNAB.CNAB240.Contract.IRegistroDetalhe
    {
        public DetalheSegmentoH() : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            Servico = new ServicoDoDetalheComMovimentoRemessa { Segmento = 'H' };
        }

        public DetalheSegmentoH(Controle controle, string linha) : base(controle)
        {
            Servico = new ServicoDoDetalheComMovimentoRemessa { Segmento = 'H' };

            // Offsets follow from summing widths. The shared prefix 3+4+1+5+1+1+2 ends at 17, so
            // TipoInscricaoSacador sits at offset 17, and the two 40-column instruction lines fill
            // offsets 160 to 239. Columns 2 and 4 are read by no property.
            var campos = linha.Split(3, 4, 1, 5, 1, 1, 2, 1, 15, 40, 1, 8, 15, 1, 8, 15, 1, 8, 15, 15, 40, 40);

            Controle.Banco = campos[0].ToEnum<Banco>();
            Controle.Lote = campos[1].ToShort();
            // Registro is forced to the detail type regardless of what the passed Controle held.
            Controle.Registro = TipoDeRegistro240.RegistrosDeDetalhe;
            Servico.NumeroDoRegistro = campos[3].ToInt();
            Brancos = campos[5].Trim();
            CodigoDoMovimento = campos[6].ToEnum<CodigoDeMovimentoRetorno>();
            TipoInscricaoSacador = campos[7].ToEnum<TipoDeInscricao>();
            NumeroInscricaoSacador = campos[8].Trim();
            NomeSacadorAvalista = campos[9].Trim();
            // Each discount and the fine arrive as a type code, a date and a value, in that order.
            // The date goes through ToDateOrNull and the value through ToDecimalOrDefault, and
            // both are kept in nullable properties.
            TipoSegundoDesconto = campos[10].ToEnum<TipoDesconto>();
            DataSegundoDesconto = campos[11].ToDateOrNull();
            ValorSegundoDesconto = campos[12].ToDecimalOrDefault(2);
            TipoTerceiroDesconto = campos[13].ToEnum<TipoDesconto>();
            DataTerceiroDesconto = campos[14].ToDateOrNull();
            ValorTerceiroDesconto = campos[15].ToDecimalOrDefault(2);
            CodigoMulta = campos[16].ToEnum<TipoMulta>();
            DataDaMulta = campos[17].ToDateOrNull();
            ValorDaMulta = campos[18].ToDecimalOrDefault(2);
            // The rebate value stands alone, with no type or date column before it.
            ValorDoAbatimento = campos[19].ToDecimalOrDefault(2);
            InstrucaoPrimeiraLinha = campos[20].Trim();
            InstrucaoSegundaLinha = campos[21].Trim();
        }

        /// <summary>
        /// Read-only after construction; both constructors give it the segment letter H.
        /// </summary>
        public ICampoServico Servico { get; }

        public string Brancos { get; private set; }

        public CodigoDeMovimentoRetorno CodigoDoMovimento { get; private set; }

        public TipoMulta CodigoMulta { get; private set; }

        public DateTime? DataDaMulta { get; private set; }

        public DateTime? DataSegundoDesconto { get; private set; }

        public DateTime? DataTerceiroDesconto { get; private set; }

        public string InstrucaoPrimeiraLinha { get; private set; }

        public string InstrucaoSegundaLinha { get; private set; }

        public string NomeSacadorAvalista { get; private set; }

        public string NumeroInscricaoSacador { get; private set; }

        public TipoDeInscricao TipoInscricaoSacador { get; private set; }

        public TipoDesconto TipoSegundoDesconto { get; private set; }

        public TipoDesconto TipoTerceiroDesconto { get; private set; }

        public decimal? ValorDaMulta { get; private set; }

        public decimal? ValorDoAbatimento { get; private set; }

        public decimal? ValorSegundoDesconto { get; private set; }

        public decimal? ValorTerceiroDesconto { get; private set; }
    }
}
