using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Endereço do detentor da conta
    /// </summary>
    public class EnderecoEmpresa : CampoBase
    {
        public string CEP { get; set; }

        public string Cidade { get; set; }

        public string Complemento { get; set; }

        public string Logradouro { get; set; }

        public int NumeroLocal { get; set; }

        public string UF { get; set; }

        public EnderecoEmpresa() { }

        public EnderecoEmpresa(string substring) : base()
        {
            // The postal code arrives as a 5-column part and a 3-column part, which are joined
            // with a hyphen into one 9-character string.
            var parts = substring.Split(30, 5, 15, 20, 5, 3, 2);

            Logradouro = parts[0];

            NumeroLocal = parts[1].ToInt();

            Complemento = parts[2];

            Cidade = parts[3];

            // For example, parts "12345" and "678" become "12345-678".
            CEP = $"{parts[4]}-{parts[5]}";

            UF = parts[6];
        }

        public override string GetLinePart()
        {
            // Writing back assumes CEP is in the "NNNNN-NNN" form, taking indexes 0-4 and 6-8. A
            // shorter CEP makes Substring throw; a null CEP, like any null text field, is padded.
            return $"{Logradouro.Format(30, ' ')}{NumeroLocal.Format(5)}{Complemento.Format(15, ' ')}{Cidade.Format(20, ' ')}{(CEP?.Substring(0, 5)).Format(5, ' ')}{(CEP?.Substring(6, 3)).Format(3, ' ')}{UF.Format(2, ' ')}";
        }

        public override void Validate()
        {
            Logradouro.ValidateMaxLength(30, nameof(Logradouro));

            NumeroLocal.ValidateMaxLength(5, nameof(NumeroLocal));

            Complemento.ValidateMaxLength(15, nameof(Complemento));

            Cidade.ValidateMaxLength(20, nameof(Cidade));

            CEP.ValidateMaxLength(9, nameof(CEP));

            UF.ValidateMaxLength(2, nameof(UF));

            // Widths 30+5+15+20+5+3+2 sum to 80.
            GetLinePart().ValidateLength(80, nameof(EnderecoEmpresa));
        }
    }
}
