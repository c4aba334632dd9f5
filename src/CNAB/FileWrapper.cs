namespace DraroLix.Solutions.Primitives.CNAB
{
    using System.Globalization;
    using System.Linq;
    using System;
    using System.IO;
    using DraroLix.Solutions.Primitives.Enumerations;
    using System.Text.RegularExpressions;
    using Unimake;
    using System.Text.Json;
    using System.IO.Compression;


    public sealed class FileWrapper
    {
        /// <summary>
        /// Banco da conta relativa ao arquivo CNAB
        /// </summary>
        public Banco Banco { get; private set; }

        /// <summary>
        /// Identificacao da conta/CNPJ.
        /// </summary>
        public string CNPJ { get; private set; }

        public string Conta { get; private set; }

        /// <summary>
        /// Conteúdo do arquivo
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Data relativa a geração do arquivo.
        /// </summary>
        public DateTime Data { get; private set; }

        /// <summary>
        /// Nome do arquivo.\n
        /// Todo arquivo que é gerado deve possuir o formatoseguinte:\n
        /// CNPJ_TIPO_CODIGODOBANCO_NUMEROCONTA_DATA_CONTADOR.REM\n
        /// </summary>
        private string _nome;
        /// <summary>
        /// Setting the name re-parses CNPJ, Tipo, Banco, Conta and Data only when it matches the
        /// naming pattern; otherwise those keep their previous values.
        /// </summary>
        public string Name
        {
            get { return _nome; }
            private set
            {
                _nome = value;
                if (Isvalid())
                {
                    // Groups: 1 CNPJ, 2 type letters, 3 bank code, 4 account, 5-7 day, month and
                    // two-digit year, then '_' and a counter digit.
                    var groups = Regex
                                    .Match(_nome, @"^([0-9]*)_([a-zA-Z]*)_([0-9]*)_([0-9]*)_([0-9]{2})([0-9]{2})([0-9]{2})_[0-9].*$")
                                    .Groups;
                    // A date part that is not six digits passes Isvalid but not this pattern.
                    if (!groups[0].Success) return;

                    CNPJ = groups[1].Value;
                    Tipo = groups[2].Value;
                    Banco = UConvert.ToEnum<Banco>(groups[3].Value);
                    Conta = groups[4].Value;
                    // Parsed as day/month/year in pt-BR, e.g. "310124" becomes 31/01/24; an
                    // impossible date makes Parse throw.
                    Data = DateTime.Parse($"{groups[5].Value}/{groups[6].Value}/{groups[7].Value}", new CultureInfo("pt-br"));
                    //Contador não é extraído, não é importante ter essa informação pois nao devemos renomer o arquivo.
                }
            }
        }

        /// <summary>
        /// Tipo de arquivo
        /// </summary>
        public string Tipo { get; private set; }

        /// <summary>
        /// Tipo de Arquivo.
        /// </summary>
        public TipoDeArquivoCNAB TipoDeArquivo
        {
            get
            {
                // Any type outside these six throws, including the empty type of a name that never
                // matched.
                switch (Tipo)
                {
                    case "REM":
                        return TipoDeArquivoCNAB.Remessa;

                    case "RET":
                        return TipoDeArquivoCNAB.Retorno;

                    case "COB":
                        return TipoDeArquivoCNAB.Cobranca;

                    case "PAG":
                        return TipoDeArquivoCNAB.Pagamento;

                    case "EXT":
                        return TipoDeArquivoCNAB.Extrato;

                    case "VAR":
                        return TipoDeArquivoCNAB.Varredura;

                    default:
                        throw new NotImplementedException($"Tipo de arquivo '{Tipo}' não implementado.");
                }
            }
        }

        #region CONSTRUTORES

        /// <summary>
        /// Sobre carga do construtor. Nessa sobre carga tentamos format o 'Name' da instância de acordo
        /// com o acordado no requisito de nomeação de arquivos (FileName).
        /// </summary>
        public FileWrapper(string inscricao, TipoDeArquivoCNAB tipoDeArquivo, Banco banco, string numeroConta, DateTime data, string conteudo = "", bool remessa = false, int contador = 0)
        {
            // The extension is chosen only by 'remessa', independent of the type code in the name.
            var ext = remessa ? "REM" : "RET";

            var tipoArquivo = "Tipo de arquivo não definido.";
            switch (tipoDeArquivo)
            {
                case TipoDeArquivoCNAB.Remessa:
                    tipoArquivo = "REM";
                    break;

                case TipoDeArquivoCNAB.Retorno:
                    tipoArquivo = "RET";
                    break;


                case TipoDeArquivoCNAB.Cobranca:
                    tipoArquivo = "COB";
                    break;

                case TipoDeArquivoCNAB.Pagamento:
                    tipoArquivo = "PAG";
                    break;

                case TipoDeArquivoCNAB.Extrato:
                    tipoArquivo = "EXT";
                    break;

                case TipoDeArquivoCNAB.Varredura:
                    tipoArquivo = "VAR";
                    break;

                default:
                    throw new NotImplementedException(tipoArquivo);
            }

            // Bank code is padded to three digits, e.g. 1 becomes "001"; the date is ddMMyy so the
            // Name setter can parse it back.
            Name = $"{inscricao}_{tipoArquivo}_{$"{(short)banco}".PadLeft(3, '0')}_{numeroConta}_{data:ddMMyy}_{contador.Format(2)}.{ext}";
            Content = conteudo;
        }

        public FileWrapper(string filename, string content)
        {
            Name = filename;
            Content = content;
        }

        public FileWrapper(string filename) : this(filename, "") { }

        #endregion CONSTRUTORES

        #region Operator's

        /// <summary>
        /// Only the file name part of the path is kept and the content is left empty.
        /// </summary>
        public static implicit operator FileWrapper(string filename)
            => new FileWrapper(new FileInfo(filename).Name);

        #endregion Operator's

        #region METODOS

        public static FileWrapper ReadContent(string filename)
        {
            if (string.IsNullOrWhiteSpace(filename)) { throw new ArgumentException($"'{nameof(filename)}' não pode ser nulo ou vazio.", nameof(filename)); }

            var file = new FileInfo(filename);
            if (!file.Exists) { throw new FileNotFoundException("Arquivo não encontrado ou inacessível", filename); }

            var content = File.ReadAllText(file.FullName);

            return new FileWrapper(file.Name, content);
        }

        /// <summary>
        /// Troca o tipo do arquivo, trocando o campo Tipo e o nome da instância e retornando o NOME do arquivo com o tipo modificado.
        /// </summary>
        /// <param name="oldType">Velho tipo de arquivo(string)</param>
        /// <param name="newType">Novo tipo de arquivo(string)</param>
        /// <returns>Retorna o novo nome, sendo oldType substituido por newType.</returns>
        public string ChangeFileType(string oldType, string newType)
        {
            // Replaces every "_old_" segment in the name, not just the type field; the other
            // parsed fields are not re-read.
            Name = Name.Replace("_" + oldType + "_", "_" + newType + "_");
            Tipo = newType;

            return Name;
        }

        /// <summary>
        /// Teste aonde o argumento é um predicado do FileWrapper, compare com file wrapper, objeto ou valores
        /// explicitamente.
        /// </summary>
        /// <param name="predicate">Predicado</param>
        /// <returns>Retorna falso se o predicado for nulo, caso contrário retorna o resultado do predicado.</returns>
        public bool Is(Predicate<FileWrapper> predicate)
        {
            if (predicate is null) { return false; }

            return predicate(this);
        }

        public (bool isCNAB, string cnabOriginalName) IsCNAB()
        {
            // Only the first non-empty line is checked: 240 or 400 characters with no ';' is taken
            // as CNAB, which excludes CSV lines of the same length.
            if(!string.IsNullOrWhiteSpace(Content) && Content.Length > 0)
            {
                var firstLine = Content.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                if(firstLine != null)
                {
                    if(!firstLine.Contains(';') && (firstLine.Length == 240 || firstLine.Length == 400))
                    {
                        return (true, $"{Name}.original");
                    }
                }
            }

            return (false, string.Empty);
        }

        /// <summary>
        /// Looser than the pattern in the Name setter: the date part may be any number of digits,
        /// so a name can pass here and still not match there.
        /// </summary>
        public bool Isvalid()
            => Regex.IsMatch(_nome, @"^[0-9]*_[a-zA-Z]*_[0-9]*_[0-9]*_[0-9]*_[0-9].*$");

        #endregion METODOS
    }
}
