using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;
using System.Text;

/// <summary>
/// <para>
/// <b>Namespace: </b>DraroLix.Solutions.Primitives.CNAB.CNAB240.Registro.
/// </para>
/// <para>
/// Arquivo: HeaderDeArquivo.cs.
/// </para>
/// <para>
/// Versao: 1.0.0.1.
/// </para>
/// </summary>
namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Registro
{
    /// <summary>
    /// <para>
    /// <b>Classe: </b>HeaderDeArquivo.cs.
    /// </para>
    /// <para>
    /// Implementa o header de arquivo.
    /// </para>
    /// <para>
    /// Versao: 1.0.0.1.
    /// <para>
    /// <para>
    /// Data de criação: 01/02/2018.
    /// </para>
    /// </summary>
    public class HeaderDeArquivo : RegistroBase
    {
        /// <summary>
        /// File section that follows the company block in the line. It is built with layout 20 in
        /// the parameterless constructor and re-parsed from its own slice when reading.
        /// </summary>
        public CampoArquivo Arquivo { get; set; }

        [JsonIgnore]
        public string Brancos1 { get; set; }

        public int Conta { get; set; }

        public Empresa85 Empresa { get; set; }

        public string NomeDoBanco { get; set; }

        public string ObservacoesBancarias { get; set; }

        public string ReservadoBanco { get; set; }

        public string ReservadoEmpresa { get; set; }

        [JsonIgnore]
        public string Van { get; set; }

        /// <summary>
        /// Header for a new remittance. Batch number 0 with the file-header record type marks this
        /// as the first record of the file.
        /// </summary>
        public HeaderDeArquivo()
            : base(
                new Controle
                {
                    Lote = 0,
                    Registro = TipoDeRegistro240.RegistroHeaderDeArquivo
                }
            )
        {
            // Fills the 10-character VAN slot by default. Callers can overwrite it before GetLine.
            Van = "NEXXERA";
            Empresa = new Empresa85();
            // Only the layout is preset here. The remittance/return code is left for the overload
            // below or for the caller.
            Arquivo = new CampoArquivo { LayoutDoArquivo = 20 };
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the VAN, company and layout defaults are
        /// already set before the code is applied.
        /// </summary>
        public HeaderDeArquivo(CodigoRemessaRetorno codigo) : this()
        {
            Arquivo.Codigo = codigo;
        }

        /// <summary>
        /// Reads a header from an existing line. The controle passed in comes from the first 8
        /// characters, already parsed by the caller, so the bank is known before the widths are
        /// chosen.
        /// </summary>
        public HeaderDeArquivo(Controle controle, string linha)
            : base(controle)
        {
            string[] campos;

            // For Sicoob the file section takes 29 characters and the bank-reserved area takes 20,
            // instead of 30 and 19. Both layouts still add up to 240: 8+9+85+30+10+30+19+20+29.
            if (Controle.Banco == Banco.Sicoob)
                campos = linha.Split(8, 9, 85, 30, 10, 29, 20, 20, 29);
            else
                campos = linha.Split(8, 9, 85, 30, 10, 30, 19, 20, 29);

            // Index 0 is the 8-character control prefix, already held by the base. Parsing starts
            // at index 1.
            Brancos1 = campos[1];
            Empresa = new Empresa85(campos[2]);
            NomeDoBanco = campos[3];
            Van = campos[4];
            // The controle is passed on so the file section can apply the same bank-specific
            // reading.
            Arquivo = new CampoArquivo(campos[5], controle);
            ReservadoBanco = campos[6];
            ReservadoEmpresa = campos[7];
            ObservacoesBancarias = campos[8];
        }

        /// <summary>
        /// <para>
        /// Implementação do método "GetLine".
        /// </para>
        /// <para>
        /// Retorna a linha a ser impressa no arquivo.
        /// </para>
        /// </summary>
        /// <returns>Obtêm a representação do campo em formato string do leiaute do CNAB</returns>
        public override string GetLine()
        {
            // Fields must be appended in the same order and width as the Split in the line
            // constructor, or a written file will not read back.
            var sb = new StringBuilder();

            sb.Append(base.GetLine());
            // Format pads or cuts each text field to its fixed width, so every value always takes
            // exactly its slot.
            sb.Append(Brancos1.Format(9));
            // Empresa and Arquivo write themselves through ToString and must produce 85 and 30
            // characters respectively.
            sb.Append(Empresa);
            sb.Append(NomeDoBanco.Format(30));
            sb.Append(Van.Format(10));
            sb.Append(Arquivo);
            // Sicoob's file section is one column shorter, so its bank-reserved area is 20 wide.
            sb.Append(ReservadoBanco.Format(Controle.Banco == Banco.Sicoob ? 20 : 19));
            sb.Append(ReservadoEmpresa.Format(20));
            sb.Append(ObservacoesBancarias.Format(29));

            return sb.ToString();
        }

        /// <summary>
        /// Passes the bank to the control part and from it to the file section, whose NSA width
        /// depends on it.
        /// </summary>
        public override void Initialize(Banco? banco)
        {
            base.Initialize(banco);

            if (Arquivo != null && Controle != null)
                Arquivo.Banco = Controle.Banco;
        }

        /// <summary>
        /// <para>
        /// Implementação do método "Validate".
        /// </para>
        /// <para>
        /// Realiza a validação dos dados fornecidos.
        /// </para>
        /// </summary>
        public override void Validate()
        {
            // Checks the control prefix first, then each field's maximum length in line order.
            base.Validate();

            Brancos1.ValidateMaxLength(9, nameof(Brancos1));
            // Composite fields are validated only when present. A null one is skipped here, but it
            // still affects GetLine below.
            Empresa?.Validate();
            NomeDoBanco.ValidateMaxLength(30, nameof(NomeDoBanco));
            Van.ValidateMaxLength(10, nameof(Van));
            Arquivo?.Validate();
            if (Controle.Banco == Banco.Sicoob)
                ReservadoBanco.ValidateMaxLength(20, nameof(ReservadoBanco));
            else
                ReservadoBanco.ValidateMaxLength(19, nameof(ReservadoBanco));

            ReservadoEmpresa.ValidateMaxLength(20, nameof(ReservadoEmpresa));
            ObservacoesBancarias.ValidateMaxLength(29, nameof(ObservacoesBancarias));

            // Final guard: whatever the individual checks allowed, the assembled record must be
            // exactly 240 characters.
            GetLine().ValidateLength(240, nameof(HeaderDeArquivo));
        }
    }
}
