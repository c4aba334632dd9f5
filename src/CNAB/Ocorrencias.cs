using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace DraroLix.Solutions.Primitives.CNAB
{
    /// <summary>
    /// Classe que representa as ocorrenciass do CNAB. CNAB é um tipo de arquivo que contém instruções para o pagamento de boletos bancários. Essa classe é utilizada para representar os ocorrencias do CNAB.
    /// </summary>
    [DebuggerDisplay("{GetDebuggerDisplay(),nq}")]
    public sealed class Ocorrencias : IEquatable<Ocorrencias>, ICloneable
    {
        /// <summary>
        /// Construtor da classe Ocorrencias.
        /// </summary>
        /// <param name="code">Código da Ocorrencia</param>
        /// <param name="description">Descrição da Ocorrencia</param>
        private Ocorrencias(string code, string description)
        {
            // This constructor stores the code exactly as given, with no trimming or upper-casing,
            // so every table entry must already be written in upper case with no spaces. Otherwise
            // a normalized code coming from text would never compare equal to it.
            Codigo = code;
            Ocorrencia = description;
        }

        /// <summary>
        /// Json.NET calls this constructor and matches the "codigo" parameter to the Codigo
        /// property by name. So a deserialized instance takes its description from the table below,
        /// not from the JSON, and only the code makes the round trip.
        /// </summary>
        [JsonConstructor]
        private Ocorrencias(string codigo)
        {
            // The fallback text is set first so every early return below leaves a readable
            // description. It uses the raw argument, so " zz " shows up with its spaces in the
            // message.
            Ocorrencia = $"Ocorrência desconhecida. Código: {codigo}";
            // The code is normalized before lookup, so " ab " becomes "AB" and finds
            // OcorrenciasAB. A null argument becomes "", which keeps Codigo non-null for
            // GetHashCode and Format.
            Codigo = codigo?.Trim()?.ToUpper() ?? "";

            // An empty or null code keeps the fallback description and yields a new instance, not
            // the Empty field, though it still compares equal to Empty because both codes are "".
            if(string.IsNullOrEmpty(Codigo))
            {
                return;
            }

            // The lookup depends on the naming pattern "Ocorrencias" + code, so renaming a field
            // or changing a field's code out of step with its name breaks the text-to-description
            // mapping. For example, "B1" resolves to the field OcorrenciasB1.
            var fieldName = "Ocorrencias" + Codigo;
            // GetField with no binding flags finds only public fields. A code with no matching
            // field, such as "XB", stops here and keeps the fallback description.
            var ocorrenciaInfo = typeof(Ocorrencias).GetField(fieldName);
            if (ocorrenciaInfo == null)
            {
                return;
            }

            // GetValue returns null if the field has not been assigned yet, for instance when this
            // runs during the static field initializers. In that case the pattern fails and the
            // fallback text stays.
            if (ocorrenciaInfo.GetValue(null) is Ocorrencias infos)
            {
                // Only the description is copied. The result is a fresh instance, not the cached
                // field, so callers must compare with == or Equals, never by reference.
                Ocorrencia = infos?.Ocorrencia ?? $"Ocorrência desconhecida. Código: {codigo}";
            }
        }

        /// <summary>
        /// Método que cria uma nova instancia Ocorrencias com base em um codigo
        /// </summary>
        /// <param name="codigo">Código a ser utilizado na criação do nomenclator</param>
        /// <returns>Retorna um Ocorrencias com base no Código</returns>
        private static Ocorrencias Create(string codigo)
        {
            // Every call builds a new instance and performs a reflection lookup. There is no
            // caching.
            return new Ocorrencias(codigo);
        }

        /// <summary>
        /// The debugger shows the same shortened "code:description..." form as ToString.
        /// </summary>
        private string GetDebuggerDisplay()
        {
            return ToString();
        }

        /// <summary>
        /// Ocorrencias vazio
        /// </summary>
        public static readonly Ocorrencias Empty = new Ocorrencias("", "");
        
        /// <summary>
        /// Crédito ou Débito Efetivado → Este código indica que o pagamento foi confirmado
        /// </summary>
        public static readonly Ocorrencias Ocorrencias00 = new Ocorrencias("00", "Crédito ou Débito Efetivado → Este código indica que o pagamento foi confirmado");
        /// <summary>
        /// Insuficiência de Fundos/Débito Não Efetuado
        /// </summary>
        public static readonly Ocorrencias Ocorrencias01 = new Ocorrencias("01", "Insuficiência de Fundos/Débito Não Efetuado");
        /// <summary>
        /// Crédito ou Débito Cancelado pelo Pagador/Credor
        /// </summary>
        public static readonly Ocorrencias Ocorrencias02 = new Ocorrencias("02", "Crédito ou Débito Cancelado pelo Pagador/Credor");
        /// <summary>
        /// Débito Autorizado pela Agência – Efetuado
        /// </summary>
        public static readonly Ocorrencias Ocorrencias03 = new Ocorrencias("03", "Débito Autorizado pela Agência – Efetuado");
        /// <summary>
        /// Conta Corrente de Débito Bloqueada.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias34 = new Ocorrencias("34", "Conta Corrente de Débito Bloqueada.");
        /// <summary>
        /// Conta corrente/Poupança para Crédito Bloqueado.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias40 = new Ocorrencias("40", "Conta corrente/Poupança para Crédito Bloqueado.");
        /// <summary>
        /// Código de Barras Inválido. Informado o código de barras não numérico, zerado ou DAC inválido.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias42 = new Ocorrencias("42", "Código de Barras Inválido. Informado o código de barras não numérico, zerado ou DAC inválido.");
        /// <summary>
        /// Data desconto inválida. Data de desconto informada está incorreta.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias51 = new Ocorrencias("51", "Data desconto inválida. Data de desconto informada está incorreta.");
        /// <summary>
        /// Data desconto maior que data vencimento. Data de desconto informada é maior que a data do vencimento do título.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias52 = new Ocorrencias("52", "Data desconto maior que data vencimento. Data de desconto informada é maior que a data do vencimento do título.");
        /// <summary>
        /// Valor do desconto inválido. Valor do desconto informado está incorreto.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias54 = new Ocorrencias("54", "Valor do desconto inválido. Valor do desconto informado está incorreto.");
        /// <summary>
        /// Compromisso de Agendamento Automático já processado. Desbloqueio de título cancelado, pago ou devolvido.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias55 = new Ocorrencias("55", "Compromisso de Agendamento Automático já processado. Desbloqueio de título cancelado, pago ou devolvido.");
        /// <summary>
        /// Compromisso de Agendamento Automático incorreto. Desbloqueio de Título com dados incorretos.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias56 = new Ocorrencias("56", "Compromisso de Agendamento Automático incorreto. Desbloqueio de Título com dados incorretos.");
        /// <summary>
        /// Divergência na Indicação da AG, CC, nome ou CNPJ/CPF do favorecido.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias57 = new Ocorrencias("57", "Divergência na Indicação da AG, CC, nome ou CNPJ/CPF do favorecido.");
        /// <summary>
        /// Compromisso de Agendamento Automático não encontrado. Desbloqueio de título inexistente, confirmar dados.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias58 = new Ocorrencias("58", "Compromisso de Agendamento Automático não encontrado. Desbloqueio de título inexistente, confirmar dados.");
        /// <summary>
        /// Compromisso de Agendamento Automático com valor inválido. Valor informado do título desbloqueado está incorreto/inválido.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias59 = new Ocorrencias("59", "Compromisso de Agendamento Automático com valor inválido. Valor informado do título desbloqueado está incorreto/inválido.");
        /// <summary>
        /// Compromisso de Agendamento Automático Data vencimento inválida. Data de vencimento do título desbloqueado está incorreta/ inválida.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias60 = new Ocorrencias("60", "Compromisso de Agendamento Automático Data vencimento inválida. Data de vencimento do título desbloqueado está incorreta/ inválida.");
        /// <summary>
        /// Número do Documento da parcela Cobrança Não Registrado inválido (Código do Cedente).
        /// </summary>
        public static readonly Ocorrencias Ocorrencias61 = new Ocorrencias("61", "Número do Documento da parcela Cobrança Não Registrado inválido (Código do Cedente).");
        /// <summary>
        /// Valor do Lançamento da parcela Cobrança Não Registrada inválido.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias62 = new Ocorrencias("62", "Valor do Lançamento da parcela Cobrança Não Registrada inválido.");
        /// <summary>
        /// Código do Documento da parcela Cobrança Não Registrada inválido. O código do documento informado no campo Finalidade encontra-se incorreto, zerado, não numérico, em branco ou com os dígitos verificadores incorretos.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias63 = new Ocorrencias("63", "Código do Documento da parcela Cobrança Não Registrada inválido. O código do documento informado no campo Finalidade encontra-se incorreto, zerado, não numérico, em branco ou com os dígitos verificadores incorretos.");
        /// <summary>
        /// Data do vencimento da parcela Cobrança Não Registrada inválida. A data de vencimento informada encontra-se incorreta, não numérica ou em formato diferente de DDMMAAAA.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias64 = new Ocorrencias("64", "Data do vencimento da parcela Cobrança Não Registrada inválida. A data de vencimento informada encontra-se incorreta, não numérica ou em formato diferente de DDMMAAAA.");
        /// <summary>
        /// Parcela \"Cobrança Não Registrada\" já cadastrada. A parcela \"Cobrança Não Registrada\" informada já se encontra cadastrada no Sistema para pagamento.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias65 = new Ocorrencias("65", "Parcela \"Cobrança Não Registrada\" já cadastrada. A parcela \"Cobrança Não Registrada\" informada já se encontra cadastrada no Sistema para pagamento.");
        /// <summary>
        /// Valor acima de R$- 999.999.999,99. Compromisso não agendado (recusado) devido o valor ser acima de 1 (um) bilhão de Reais.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias66 = new Ocorrencias("66", "Valor acima de R$- 999.999.999,99. Compromisso não agendado (recusado) devido o valor ser acima de 1 (um) bilhão de Reais.");
        /// <summary>
        /// Conta Corrente vinculada irregular. Não houve o cadastramento da conta corrente que terá a movimentação dos cheques salários. Contate seu gerente.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias67 = new Ocorrencias("67", "Conta Corrente vinculada irregular. Não houve o cadastramento da conta corrente que terá a movimentação dos cheques salários. Contate seu gerente.");
        /// <summary>
        /// Bloqueio/Cancelamento indeferido para cheque salário. Solicitação de bloqueio ou cancelamento não aceita face os cheques já terem sido emitidos.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias68 = new Ocorrencias("68", "Bloqueio/Cancelamento indeferido para cheque salário. Solicitação de bloqueio ou cancelamento não aceita face os cheques já terem sido emitidos.");
        /// <summary>
        /// Cheque salário incompatível com tipo de Pagamento. O processo de emissão de cheque salário é específico para os Tipos de Serviços/Pagamentos referentes à Família Salários (\"30\" ao \"33\"), diferente destes o Sistema recusará a solicitação.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias69 = new Ocorrencias("69", "Cheque salário incompatível com tipo de Pagamento. O processo de emissão de cheque salário é específico para os Tipos de Serviços/Pagamentos referentes à Família Salários (\"30\" ao \"33\"), diferente destes o Sistema recusará a solicitação.");
        /// <summary>
        /// Título Inativo. Título informado para ser liquidado não se encontra mais pendente para pagamento, ou seja, está baixado, devolvido ou liquidado.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias72 = new Ocorrencias("72", "Título Inativo. Título informado para ser liquidado não se encontra mais pendente para pagamento, ou seja, está baixado, devolvido ou liquidado.");
        /// <summary>
        /// Título bloqueado pelo cedente. Título informado para ser liquidado encontra-se com instruções do cedente para não aceitar a liquidação do mesmo, favor contatar com o cedente.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias73 = new Ocorrencias("73", "Título bloqueado pelo cedente. Título informado para ser liquidado encontra-se com instruções do cedente para não aceitar a liquidação do mesmo, favor contatar com o cedente.");
        /// <summary>
        /// Título inexistente.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias74 = new Ocorrencias("74", "Título inexistente.");
        /// <summary>
        /// Cedente informado inexistente.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias75 = new Ocorrencias("75", "Cedente informado inexistente.");
        /// <summary>
        /// CPF/CNPJ do credor divergente/Inválido.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias76 = new Ocorrencias("76", "CPF/CNPJ do credor divergente/Inválido.");
        /// <summary>
        /// Agência e/ou CONTA CORRENTE encerrada. O Banco favorecido devolveu o pagamento (DOC) informando que a agência ou conta corrente do favorecido mencionada encontra-se encerrada. Verificar com o favorecido os dados novos ou corretos.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias77 = new Ocorrencias("77", "Agência e/ou CONTA CORRENTE encerrada. O Banco favorecido devolveu o pagamento (DOC) informando que a agência ou conta corrente do favorecido mencionada encontra-se encerrada. Verificar com o favorecido os dados novos ou corretos.");
        /// <summary>
        /// Agência e/ou CONTA CORRENTE inválida/inexistente. O Banco favorecido devolveu o pagamento (DOC) informando que a agência ou conta corrente do favorecido mencionada é inválida. Verificar com o favorecido os dados corretos.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias78 = new Ocorrencias("78", "Agência e/ou CONTA CORRENTE inválida/inexistente. O Banco favorecido devolveu o pagamento (DOC) informando que a agência ou conta corrente do favorecido mencionada é inválida. Verificar com o favorecido os dados corretos.");
        /// <summary>
        /// Dados do Credor inválido.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias79 = new Ocorrencias("79", "Dados do Credor inválido.");
        /// <summary>
        /// Motivo não esclarecido. Trata-se de uma ocorrência que poderá ser utilizada pelos Bancos favorecidos quando de uma devolução sem motivos existentes na tabela fornecida pelo Banco do Brasil e/ou TecBan, para maiores informações haverá necessidade de pesquisas junto ao Banco favorecido.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias80 = new Ocorrencias("80", "Motivo não esclarecido. Trata-se de uma ocorrência que poderá ser utilizada pelos Bancos favorecidos quando de uma devolução sem motivos existentes na tabela fornecida pelo Banco do Brasil e/ou TecBan, para maiores informações haverá necessidade de pesquisas junto ao Banco favorecido.");
        /// <summary>
        /// Processo indisponível no momento. O processo solicitado encontra-se desativado temporariamente para motivos de acertos, maiores informações queira contatar.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias81 = new Ocorrencias("81", "Processo indisponível no momento. O processo solicitado encontra-se desativado temporariamente para motivos de acertos, maiores informações queira contatar.");
        /// <summary>
        /// Tipo de Conta diferenciada. Refere-se a informação do tipo de conta corrente existente entre os Bancos envolvidos pela transferência de Titularidade, ou seja, no cadastro do banco remetente o tipo de conta é individual ou conjunta e no banco recebedor encontra-se diferente, não havendo, então, o aceite da transferência pelo banco recebedor.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias83 = new Ocorrencias("83", "Tipo de Conta diferenciada. Refere-se a informação do tipo de conta corrente existente entre os Bancos envolvidos pela transferência de Titularidade, ou seja, no cadastro do banco remetente o tipo de conta é individual ou conjunta e no banco recebedor encontra-se diferente, não havendo, então, o aceite da transferência pelo banco recebedor.");
        /// <summary>
        /// Título Pago em duplicidade. Título informado para quitação já se encontra pago.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias90 = new Ocorrencias("90", "Título Pago em duplicidade. Título informado para quitação já se encontra pago.");
        /// <summary>
        /// Valor a pagar igual a zeros. Valor a ser pago encontra-se irregular (zerado).
        /// </summary>
        public static readonly Ocorrencias Ocorrencias92 = new Ocorrencias("92", "Valor a pagar igual a zeros. Valor a ser pago encontra-se irregular (zerado).");
        /// <summary>
        /// Valor desconto maior que título. Valor do desconto está maior do que se encontra informado no título original e/ou maior que o valor nominal do título.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias93 = new Ocorrencias("93", "Valor desconto maior que título. Valor do desconto está maior do que se encontra informado no título original e/ou maior que o valor nominal do título.");
        /// <summary>
        /// Valor do título não confere. Valor a ser pago não confere com o valor nominal ou real do título (ate R$- 0,99 de diferença maior/menor não haverá recusa).
        /// </summary>
        public static readonly Ocorrencias Ocorrencias94 = new Ocorrencias("94", "Valor do título não confere. Valor a ser pago não confere com o valor nominal ou real do título (ate R$- 0,99 de diferença maior/menor não haverá recusa).");
        /// <summary>
        /// Título já baixado.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias95 = new Ocorrencias("95", "Título já baixado.");
        /// <summary>
        /// Título já devolvido.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias96 = new Ocorrencias("96", "Título já devolvido.");
        /// <summary>
        /// Título já liquidado.
        /// </summary>
        public static readonly Ocorrencias Ocorrencias97 = new Ocorrencias("97", "Título já liquidado.");
        /// <summary>
        /// Controle Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAA = new Ocorrencias("AA", "Controle Inválido.");
        /// <summary>
        /// Tipo de Operação Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAB = new Ocorrencias("AB", "Tipo de Operação Inválido.");
        /// <summary>
        /// Tipo de Serviço Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAC = new Ocorrencias("AC", "Tipo de Serviço Inválido.");
        /// <summary>
        /// Forma de Lançamento Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAD = new Ocorrencias("AD", "Forma de Lançamento Inválida.");
        /// <summary>
        /// Tipo/Número de Inscrição Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAE = new Ocorrencias("AE", "Tipo/Número de Inscrição Inválido.");
        /// <summary>
        /// Código de Convênio Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAF = new Ocorrencias("AF", "Código de Convênio Inválido.");
        /// <summary>
        /// Agência/Conta Corrente/DV Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAG = new Ocorrencias("AG", "Agência/Conta Corrente/DV Inválido");
        /// <summary>
        /// Nº Sequencial do Registro no Lote Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAH = new Ocorrencias("AH", "Nº Sequencial do Registro no Lote Inválido.");
        /// <summary>
        /// Código de Segmento de Detalhe Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAI = new Ocorrencias("AI", "Código de Segmento de Detalhe Inválido.");
        /// <summary>
        /// Tipo de Movimento Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAJ = new Ocorrencias("AJ", "Tipo de Movimento Inválido.");
        /// <summary>
        /// Código da Câmara de Compensação do Banco Favorecido/Depositário Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAK = new Ocorrencias("AK", "Código da Câmara de Compensação do Banco Favorecido/Depositário Inválido.");
        /// <summary>
        /// Código do Banco Favorecido ou Depositário Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAL = new Ocorrencias("AL", "Código do Banco Favorecido ou Depositário Inválido.");
        /// <summary>
        /// Agência Mantenedora da Conta Corrente do Favorecido Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAM = new Ocorrencias("AM", "Agência Mantenedora da Conta Corrente do Favorecido Inválida.");
        /// <summary>
        /// Conta Corrente/DV do Favorecido Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAN = new Ocorrencias("AN", "Conta Corrente/DV do Favorecido Inválido.");
        /// <summary>
        /// Nome do Favorecido Não Informado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAO = new Ocorrencias("AO", "Nome do Favorecido Não Informado.");
        /// <summary>
        /// Data Lançamento Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAP = new Ocorrencias("AP", "Data Lançamento Inválido.");
        /// <summary>
        /// Tipo/Quantidade da Moeda Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAQ = new Ocorrencias("AQ", "Tipo/Quantidade da Moeda Inválida.");
        /// <summary>
        /// Valor do Lançamento Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAR = new Ocorrencias("AR", "Valor do Lançamento Inválido.");
        /// <summary>
        /// Aviso ao Favorecido - Identificação Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAS = new Ocorrencias("AS", "Aviso ao Favorecido - Identificação Inválida.");
        /// <summary>
        /// Tipo/Número de Inscrição do Favorecido Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAT = new Ocorrencias("AT", "Tipo/Número de Inscrição do Favorecido Inválido.");
        /// <summary>
        /// Logradouro do Favorecido Não Informado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAU = new Ocorrencias("AU", "Logradouro do Favorecido Não Informado.");
        /// <summary>
        /// Nº do Local do Favorecido Não Informado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAV = new Ocorrencias("AV", "Nº do Local do Favorecido Não Informado.");
        /// <summary>
        /// Cidade do Favorecido Não Informada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAW = new Ocorrencias("AW", "Cidade do Favorecido Não Informada.");
        /// <summary>
        /// CEP/Complemento do Favorecido Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAX = new Ocorrencias("AX", "CEP/Complemento do Favorecido Inválido.");
        /// <summary>
        /// Sigla do Estado do Favorecido Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAY = new Ocorrencias("AY", "Sigla do Estado do Favorecido Inválida.");
        /// <summary>
        /// Código/Nome do Banco Depositário Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasAZ = new Ocorrencias("AZ", "Código/Nome do Banco Depositário Inválido.");
        /// <summary>
        /// Data limite para pagamento invalido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasB1 = new Ocorrencias("B1", "Data limite para pagamento invalido");
        /// <summary>
        /// Validação do titulo indisponível
        /// </summary>
        public static readonly Ocorrencias OcorrenciasB2 = new Ocorrencias("B2", "Validação do titulo indisponível");
        /// <summary>
        /// Inclusão efetuada sem validação do titulo
        /// </summary>
        public static readonly Ocorrencias OcorrenciasB3 = new Ocorrencias("B3", "Inclusão efetuada sem validação do titulo");
        /// <summary>
        /// Tipo boleto não admite juros/multa/desc./abatimento
        /// </summary>
        public static readonly Ocorrencias OcorrenciasB4 = new Ocorrencias("B4", "Tipo boleto não admite juros/multa/desc./abatimento");
        /// <summary>
        /// Valor da barra divergente invalido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasB5 = new Ocorrencias("B5", "Valor da barra divergente invalido");
        /// <summary>
        /// Código/Nome da Agência Depositária Não Informado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBA = new Ocorrencias("BA", "Código/Nome da Agência Depositária Não Informado.");
        /// <summary>
        /// Seu Número Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBB = new Ocorrencias("BB", "Seu Número Inválido.");
        /// <summary>
        /// Nosso Número Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBC = new Ocorrencias("BC", "Nosso Número Inválido.");
        /// <summary>
        /// Inclusão Efetuada com Sucesso.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBD = new Ocorrencias("BD", "Inclusão Efetuada com Sucesso.");
        /// <summary>
        /// Alteração Efetuada com Sucesso.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBE = new Ocorrencias("BE", "Alteração Efetuada com Sucesso.");
        /// <summary>
        /// Exclusão Efetuada com Sucesso.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBF = new Ocorrencias("BF", "Exclusão Efetuada com Sucesso.");
        /// <summary>
        /// Agência/Conta Impedida Legalmente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBG = new Ocorrencias("BG", "Agência/Conta Impedida Legalmente.");
        /// <summary>
        /// Empresa não pagou salário.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBH = new Ocorrencias("BH", "Empresa não pagou salário.");
        /// <summary>
        /// Falecimento do mutuário
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBI = new Ocorrencias("BI", "Falecimento do mutuário");
        /// <summary>
        /// Empresa não enviou remessa do mutuário
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBJ = new Ocorrencias("BJ", "Empresa não enviou remessa do mutuário");
        /// <summary>
        /// Empresa não enviou remessa no vencimento
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBK = new Ocorrencias("BK", "Empresa não enviou remessa no vencimento");
        /// <summary>
        /// Valor da parcela inválida
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBL = new Ocorrencias("BL", "Valor da parcela inválida");
        /// <summary>
        /// Identificação do contrato inválida
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBM = new Ocorrencias("BM", "Identificação do contrato inválida");
        /// <summary>
        /// Operação de Consignação Incluída com Sucesso
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBN = new Ocorrencias("BN", "Operação de Consignação Incluída com Sucesso");
        /// <summary>
        /// Operação de Consignação Alterada com Sucesso
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBO = new Ocorrencias("BO", "Operação de Consignação Alterada com Sucesso");
        /// <summary>
        /// Operação de Consignação Excluída com Sucesso
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBP = new Ocorrencias("BP", "Operação de Consignação Excluída com Sucesso");
        /// <summary>
        /// Operação de Consignação Liquidada com Sucesso
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBQ = new Ocorrencias("BQ", "Operação de Consignação Liquidada com Sucesso");
        /// <summary>
        /// Identificador de Pagamento Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBR = new Ocorrencias("BR", "Identificador de Pagamento Inválido");
        /// <summary>
        /// Pagamento em agência do mesmo estado do favorecido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBS = new Ocorrencias("BS", "Pagamento em agência do mesmo estado do favorecido");
        /// <summary>
        /// Ano de Competência Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBT = new Ocorrencias("BT", "Ano de Competência Inválido");
        /// <summary>
        /// Mês de Competência Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBU = new Ocorrencias("BU", "Mês de Competência Inválido");
        /// <summary>
        /// Código de Operação para o sistema BLV inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBV = new Ocorrencias("BV", "Código de Operação para o sistema BLV inválido");
        /// <summary>
        /// Código do Pagamento invalido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBW = new Ocorrencias("BW", "Código do Pagamento invalido");
        /// <summary>
        /// Competência 13 não pode ser antecipada
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBX = new Ocorrencias("BX", "Competência 13 não pode ser antecipada");
        /// <summary>
        /// CPF - CGC do creditado não corresponde Agencia e Contas do creditado
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBY = new Ocorrencias("BY", "CPF - CGC do creditado não corresponde Agencia e Contas do creditado");
        /// <summary>
        /// Período de competência invalido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasBZ = new Ocorrencias("BZ", "Período de competência invalido");
        /// <summary>
        /// Código de Barras - Código do Banco Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCA = new Ocorrencias("CA", "Código de Barras - Código do Banco Inválido");
        /// <summary>
        /// Código de Barras - Código da Moeda Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCB = new Ocorrencias("CB", "Código de Barras - Código da Moeda Inválido");
        /// <summary>
        /// Código de Barras - Dígito Verificador Geral Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCC = new Ocorrencias("CC", "Código de Barras - Dígito Verificador Geral Inválido");
        /// <summary>
        /// Código de Barras - Valor do Título Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCD = new Ocorrencias("CD", "Código de Barras - Valor do Título Inválido");
        /// <summary>
        /// Código de Barras - Campo Livre Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCE = new Ocorrencias("CE", "Código de Barras - Campo Livre Inválido");
        /// <summary>
        /// Valor do Documento Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCF = new Ocorrencias("CF", "Valor do Documento Inválido");
        /// <summary>
        /// Valor do Abatimento Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCG = new Ocorrencias("CG", "Valor do Abatimento Inválido");
        /// <summary>
        /// Valor do Desconto Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCH = new Ocorrencias("CH", "Valor do Desconto Inválido");
        /// <summary>
        /// Valor de Mora Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCI = new Ocorrencias("CI", "Valor de Mora Inválido");
        /// <summary>
        /// Valor da Multa Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCJ = new Ocorrencias("CJ", "Valor da Multa Inválido");
        /// <summary>
        /// Valor do IR Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCK = new Ocorrencias("CK", "Valor do IR Inválido");
        /// <summary>
        /// Valor do ISS Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCL = new Ocorrencias("CL", "Valor do ISS Inválido");
        /// <summary>
        /// Valor do IOF Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCM = new Ocorrencias("CM", "Valor do IOF Inválido");
        /// <summary>
        /// Valor de Outras Deduções Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCN = new Ocorrencias("CN", "Valor de Outras Deduções Inválido");
        /// <summary>
        /// Valor de Outros Acréscimos Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCO = new Ocorrencias("CO", "Valor de Outros Acréscimos Inválido");
        /// <summary>
        /// Valor do INSS Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCP = new Ocorrencias("CP", "Valor do INSS Inválido");
        /// <summary>
        /// Código de pagamento de Guia da Previdência Social inválido. O código encontra-se inválido, não numérico ou zerado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCQ = new Ocorrencias("CQ", "Código de pagamento de Guia da Previdência Social inválido. O código encontra-se inválido, não numérico ou zerado.");
        /// <summary>
        /// Competência inválida. O período competência informado encontra-se incorreto, não numérico, em formato diferente de MMAAAA, zerado, mês maior que \"12\", mês igual a \"0\"ou ano menor que \"1940\".
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCR = new Ocorrencias("CR", "Competência inválida. O período competência informado encontra-se incorreto, não numérico, em formato diferente de MMAAAA, zerado, mês maior que \"12\", mês igual a \"0\"ou ano menor que \"1940\".");
        /// <summary>
        /// Código/Identificação do contribuinte inválida. A identificação do contribuinte encontra-se inválida, não numérica ou zerada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCS = new Ocorrencias("CS", "Código/Identificação do contribuinte inválida. A identificação do contribuinte encontra-se inválida, não numérica ou zerada.");
        /// <summary>
        /// Outros erros.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCT = new Ocorrencias("CT", "Outros erros.");
        /// <summary>
        /// Número do lote inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCU = new Ocorrencias("CU", "Número do lote inválido.");
        /// <summary>
        /// Produto demonstrativo de pagamento não contratado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCV = new Ocorrencias("CV", "Produto demonstrativo de pagamento não contratado.");
        /// <summary>
        /// Quantidade de registros maior que 999999.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCW = new Ocorrencias("CW", "Quantidade de registros maior que 999999.");
        /// <summary>
        /// Soma das faturas difere do pagamento
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCX = new Ocorrencias("CX", "Soma das faturas difere do pagamento");
        /// <summary>
        /// Recusa todo arquivo.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCY = new Ocorrencias("CY", "Recusa todo arquivo.");
        /// <summary>
        /// Valor do CSLL inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasCZ = new Ocorrencias("CZ", "Valor do CSLL inválido.");
        /// <summary>
        /// Finalidade do holerite inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasD0 = new Ocorrencias("D0", "Finalidade do holerite inválida.");
        /// <summary>
        /// Mês de competência do holerite inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasD1 = new Ocorrencias("D1", "Mês de competência do holerite inválido.");
        /// <summary>
        /// Dia da competência do holerite inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasD2 = new Ocorrencias("D2", "Dia da competência do holerite inválido.");
        /// <summary>
        /// Centro de custo inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasD3 = new Ocorrencias("D3", "Centro de custo inválido.");
        /// <summary>
        /// Campo numérico da funcional inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasD4 = new Ocorrencias("D4", "Campo numérico da funcional inválido.");
        /// <summary>
        /// Data início de férias não numérica.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasD5 = new Ocorrencias("D5", "Data início de férias não numérica.");
        /// <summary>
        /// Data início de férias inconsistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasD6 = new Ocorrencias("D6", "Data início de férias inconsistente.");
        /// <summary>
        /// Data fim de férias não numérico.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasD7 = new Ocorrencias("D7", "Data fim de férias não numérico.");
        /// <summary>
        /// Data fim de férias inconsistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasD8 = new Ocorrencias("D8", "Data fim de férias inconsistente.");
        /// <summary>
        /// Número de dependentes IR inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasD9 = new Ocorrencias("D9", "Número de dependentes IR inválido.");
        /// <summary>
        /// Código da Receita Invalido/Incorreto. O Código da Receita encontra-se invalido não numérico ou zerado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDA = new Ocorrencias("DA", "Código da Receita Invalido/Incorreto. O Código da Receita encontra-se invalido não numérico ou zerado.");
        /// <summary>
        /// Banco não está operando C/TED. Banco não está operando com TED momentaneamente ou de forma permanente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDB = new Ocorrencias("DB", "Banco não está operando C/TED. Banco não está operando com TED momentaneamente ou de forma permanente.");
        /// <summary>
        /// Numero Referencia Invalido/Incorreto.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDC = new Ocorrencias("DC", "Numero Referencia Invalido/Incorreto.");
        /// <summary>
        /// Duplicidade de DOC
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDD = new Ocorrencias("DD", "Duplicidade de DOC");
        /// <summary>
        /// Valor Receita Bruta Invalido/Incorreto. O Valor Receita Bruta encontra-se invalido, não numérico ou zerado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDE = new Ocorrencias("DE", "Valor Receita Bruta Invalido/Incorreto. O Valor Receita Bruta encontra-se invalido, não numérico ou zerado.");
        /// <summary>
        /// Valor total dos descontos inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDF = new Ocorrencias("DF", "Valor total dos descontos inválido.");
        /// <summary>
        /// Percentual Informado Invalido/Incorreto. O Percentual encontra-se invalido não numérico ou zerado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDG = new Ocorrencias("DG", "Percentual Informado Invalido/Incorreto. O Percentual encontra-se invalido não numérico ou zerado.");
        /// <summary>
        /// Valor Liquido informado diferente do calculado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDH = new Ocorrencias("DH", "Valor Liquido informado diferente do calculado.");
        /// <summary>
        /// Valor do salário base inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDI = new Ocorrencias("DI", "Valor do salário base inválido.");
        /// <summary>
        /// Base de cálculo IRRF inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDJ = new Ocorrencias("DJ", "Base de cálculo IRRF inválida.");
        /// <summary>
        /// Base de cálculo FGTS inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDK = new Ocorrencias("DK", "Base de cálculo FGTS inválida.");
        /// <summary>
        /// Forma de pagamento incompatível com holerite.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDL = new Ocorrencias("DL", "Forma de pagamento incompatível com holerite.");
        /// <summary>
        /// E-mail do favorecido inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDM = new Ocorrencias("DM", "E-mail do favorecido inválido.");
        /// <summary>
        /// Número de depend. Salário família inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDN = new Ocorrencias("DN", "Número de depend. Salário família inválido.");
        /// <summary>
        /// Número de horas semanal inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDO = new Ocorrencias("DO", "Número de horas semanal inválido.");
        /// <summary>
        /// Salário de contribuição INSS inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDP = new Ocorrencias("DP", "Salário de contribuição INSS inválido.");
        /// <summary>
        /// Salário de contribuição FGTS inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDQ = new Ocorrencias("DQ", "Salário de contribuição FGTS inválido.");
        /// <summary>
        /// Fornecedor não cadastrado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDR = new Ocorrencias("DR", "Fornecedor não cadastrado.");
        /// <summary>
        /// Compromisso/Tributo não cadastrado
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDS = new Ocorrencias("DS", "Compromisso/Tributo não cadastrado");
        /// <summary>
        /// Duplicidade de Título.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDT = new Ocorrencias("DT", "Duplicidade de Título.");
        /// <summary>
        /// Autorização inválida pre. Conferência msg.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDU = new Ocorrencias("DU", "Autorização inválida pre. Conferência msg.");
        /// <summary>
        /// Transação inválida – Redigitação pendente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDV = new Ocorrencias("DV", "Transação inválida – Redigitação pendente.");
        /// <summary>
        /// Compromisso já debitado do cliente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDW = new Ocorrencias("DW", "Compromisso já debitado do cliente.");
        /// <summary>
        /// Cob. Agência débito = Agência p/ pagamento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDX = new Ocorrencias("DX", "Cob. Agência débito = Agência p/ pagamento.");
        /// <summary>
        /// Data pagamento feriado agência pagamento ou agência débito.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDY = new Ocorrencias("DY", "Data pagamento feriado agência pagamento ou agência débito.");
        /// <summary>
        /// Autorização via arquivo não permitida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasDZ = new Ocorrencias("DZ", "Autorização via arquivo não permitida.");
        /// <summary>
        /// Tipo de movimento holerite inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasE0 = new Ocorrencias("E0", "Tipo de movimento holerite inválido.");
        /// <summary>
        /// Valor 01 do holerite / informe inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasE1 = new Ocorrencias("E1", "Valor 01 do holerite / informe inválido.");
        /// <summary>
        /// Valor 02 do holerite / informe inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasE2 = new Ocorrencias("E2", "Valor 02 do holerite / informe inválido.");
        /// <summary>
        /// Valor 03 do holerite / informe inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasE3 = new Ocorrencias("E3", "Valor 03 do holerite / informe inválido.");
        /// <summary>
        /// Valor 04 do holerite / informe inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasE4 = new Ocorrencias("E4", "Valor 04 do holerite / informe inválido.");
        /// <summary>
        /// Data de vencimento ou valor inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasE5 = new Ocorrencias("E5", "Data de vencimento ou valor inválido.");
        /// <summary>
        /// Tipo de documento do compromisso não cadastrado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasE6 = new Ocorrencias("E6", "Tipo de documento do compromisso não cadastrado.");
        /// <summary>
        /// Dados incompletos para pagamento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasE7 = new Ocorrencias("E7", "Dados incompletos para pagamento.");
        /// <summary>
        /// Dados incompletos para pagamento com DOC.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasE8 = new Ocorrencias("E8", "Dados incompletos para pagamento com DOC.");
        /// <summary>
        /// Pagamento CC faltando dados.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasE9 = new Ocorrencias("E9", "Pagamento CC faltando dados.");
        /// <summary>
        /// Compromisso versus agência para pagamento incompleto.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEA = new Ocorrencias("EA", "Compromisso versus agência para pagamento incompleto.");
        /// <summary>
        /// Compromisso já autorizado ou bloqueado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEB = new Ocorrencias("EB", "Compromisso já autorizado ou bloqueado.");
        /// <summary>
        /// Compromisso já cadastrado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEC = new Ocorrencias("EC", "Compromisso já cadastrado.");
        /// <summary>
        /// Código de instrução inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasED = new Ocorrencias("ED", "Código de instrução inválido.");
        /// <summary>
        /// Agência/cliente esta diferente do registro header.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEF = new Ocorrencias("EF", "Agência/cliente esta diferente do registro header.");
        /// <summary>
        /// Falta registro numérico XXXX.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEG = new Ocorrencias("EG", "Falta registro numérico XXXX.");
        /// <summary>
        /// Registro fora de ordem.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEH = new Ocorrencias("EH", "Registro fora de ordem.");
        /// <summary>
        /// Número sequencial do registro deve ser numérico.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEI = new Ocorrencias("EI", "Número sequencial do registro deve ser numérico.");
        /// <summary>
        /// Cliente diferente em relação ao informado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEJ = new Ocorrencias("EJ", "Cliente diferente em relação ao informado.");
        /// <summary>
        /// Compromisso não pode ser bloqueado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEK = new Ocorrencias("EK", "Compromisso não pode ser bloqueado.");
        /// <summary>
        /// Compromisso não pode ser desbloqueado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEL = new Ocorrencias("EL", "Compromisso não pode ser desbloqueado.");
        /// <summary>
        /// Código de alegação inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEM = new Ocorrencias("EM", "Código de alegação inválido.");
        /// <summary>
        /// Descrição de alegação inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEN = new Ocorrencias("EN", "Descrição de alegação inválida.");
        /// <summary>
        /// Registro rejeitado na crítica prévia.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEO = new Ocorrencias("EO", "Registro rejeitado na crítica prévia.");
        /// <summary>
        /// Data inválida para tipo de pagamento \"CHQ\".
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEP = new Ocorrencias("EP", "Data inválida para tipo de pagamento \"CHQ\".");
        /// <summary>
        /// TED inferior ao valor mínimo.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEQ = new Ocorrencias("EQ", "TED inferior ao valor mínimo.");
        /// <summary>
        /// Conta destino não é conta investimento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasER = new Ocorrencias("ER", "Conta destino não é conta investimento.");
        /// <summary>
        /// Não permitido, valor acima do limite.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasES = new Ocorrencias("ES", "Não permitido, valor acima do limite.");
        /// <summary>
        /// Tipo de doc igual doc para CCI.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasET = new Ocorrencias("ET", "Tipo de doc igual doc para CCI.");
        /// <summary>
        /// Agência ou conta investimento inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEU = new Ocorrencias("EU", "Agência ou conta investimento inválida.");
        /// <summary>
        /// Inclusão inválida para CAB.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEV = new Ocorrencias("EV", "Inclusão inválida para CAB.");
        /// <summary>
        /// Cliente não credita CM.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEW = new Ocorrencias("EW", "Cliente não credita CM.");
        /// <summary>
        /// Registro não encontrado no SPB.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEX = new Ocorrencias("EX", "Registro não encontrado no SPB.");
        /// <summary>
        /// Conta BI não aceita favorecido PF.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEY = new Ocorrencias("EY", "Conta BI não aceita favorecido PF.");
        /// <summary>
        /// Favorecido deve ser diferente de instituição financeira (BI).
        /// </summary>
        public static readonly Ocorrencias OcorrenciasEZ = new Ocorrencias("EZ", "Favorecido deve ser diferente de instituição financeira (BI).");
        /// <summary>
        /// Banco favorecido fora da clearing.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasF0 = new Ocorrencias("F0", "Banco favorecido fora da clearing.");
        /// <summary>
        /// Lit. Serviço deve ser igual PGFORNECEDORES.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasF1 = new Ocorrencias("F1", "Lit. Serviço deve ser igual PGFORNECEDORES.");
        /// <summary>
        /// Data de pagamento não é dia útil.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasF2 = new Ocorrencias("F2", "Data de pagamento não é dia útil.");
        /// <summary>
        /// Valor de pagamento deve ser zeros.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasF3 = new Ocorrencias("F3", "Valor de pagamento deve ser zeros.");
        /// <summary>
        /// Código moeda e valor pagamento preenchidos.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasF4 = new Ocorrencias("F4", "Código moeda e valor pagamento preenchidos.");
        /// <summary>
        /// Arquivo já foi processado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasF5 = new Ocorrencias("F5", "Arquivo já foi processado.");
        /// <summary>
        /// Agência fornecedor diferente da do cliente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasF6 = new Ocorrencias("F6", "Agência fornecedor diferente da do cliente.");
        /// <summary>
        /// Contra entrega valida somente CHQ/Recibo.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasF7 = new Ocorrencias("F7", "Contra entrega valida somente CHQ/Recibo.");
        /// <summary>
        /// Nome agência favorecido deve ser preenchido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasF8 = new Ocorrencias("F8", "Nome agência favorecido deve ser preenchido.");
        /// <summary>
        /// Não existe agência do real na praça.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasF9 = new Ocorrencias("F9", "Não existe agência do real na praça.");
        /// <summary>
        /// Código da remessa deve ser 1 ou 2.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFA = new Ocorrencias("FA", "Código da remessa deve ser 1 ou 2.");
        /// <summary>
        /// Número de sequência deve ser 000001.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFB = new Ocorrencias("FB", "Número de sequência deve ser 000001.");
        /// <summary>
        /// Tipo de operação deve ser E, I ou S.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFC = new Ocorrencias("FC", "Tipo de operação deve ser E, I ou S.");
        /// <summary>
        /// Sigla Legenda deve ser diferente de brancos.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFD = new Ocorrencias("FD", "Sigla Legenda deve ser diferente de brancos.");
        /// <summary>
        /// Identificação título cliente deve ser preenchido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFE = new Ocorrencias("FE", "Identificação título cliente deve ser preenchido.");
        /// <summary>
        /// Valor em outra moeda deve ser preenchido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFF = new Ocorrencias("FF", "Valor em outra moeda deve ser preenchido.");
        /// <summary>
        /// CONFIRMING - Compromisso Liquidado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFG = new Ocorrencias("FG", "CONFIRMING - Compromisso Liquidado.");
        /// <summary>
        /// Código antecipa pagamento deve ser 0 ou 1.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFH = new Ocorrencias("FH", "Código antecipa pagamento deve ser 0 ou 1.");
        /// <summary>
        /// Arquivo remessa do cliente está vazio.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFI = new Ocorrencias("FI", "Arquivo remessa do cliente está vazio.");
        /// <summary>
        /// Data de pagamento não útil em São Paulo.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFJ = new Ocorrencias("FJ", "Data de pagamento não útil em São Paulo.");
        /// <summary>
        /// Cliente não cadastrado no cadastro de sacados.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFK = new Ocorrencias("FK", "Cliente não cadastrado no cadastro de sacados.");
        /// <summary>
        /// Número de sequência não numérico.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFL = new Ocorrencias("FL", "Número de sequência não numérico.");
        /// <summary>
        /// AG. Reg. Transação diferente do header.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFM = new Ocorrencias("FM", "AG. Reg. Transação diferente do header.");
        /// <summary>
        /// CTA. Reg. Transação diferente do header.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFN = new Ocorrencias("FN", "CTA. Reg. Transação diferente do header.");
        /// <summary>
        /// Arquivo sem registro do tipo detalhe.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFO = new Ocorrencias("FO", "Arquivo sem registro do tipo detalhe.");
        /// <summary>
        /// Registro tipo header com número do sequencial inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFP = new Ocorrencias("FP", "Registro tipo header com número do sequencial inválido.");
        /// <summary>
        /// A sua ordem deve ser 0 ou 1.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFQ = new Ocorrencias("FQ", "A sua ordem deve ser 0 ou 1.");
        /// <summary>
        /// Valor débito ultrapassa limite conveniado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFR = new Ocorrencias("FR", "Valor débito ultrapassa limite conveniado.");
        /// <summary>
        /// Sinistro não pode ser alterado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFS = new Ocorrencias("FS", "Sinistro não pode ser alterado.");
        /// <summary>
        /// Título novado não pode ser alterado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFT = new Ocorrencias("FT", "Título novado não pode ser alterado.");
        /// <summary>
        /// Título novado não pode ser excluído.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFU = new Ocorrencias("FU", "Título novado não pode ser excluído.");
        /// <summary>
        /// Título novado não poder ser cancelado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFV = new Ocorrencias("FV", "Título novado não poder ser cancelado.");
        /// <summary>
        /// Código de barras não deve ser preenchido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFW = new Ocorrencias("FW", "Código de barras não deve ser preenchido.");
        /// <summary>
        /// Agência do complemento diferente do registro movimento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFX = new Ocorrencias("FX", "Agência do complemento diferente do registro movimento.");
        /// <summary>
        /// Conta do complemento diferente do registro movimento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFY = new Ocorrencias("FY", "Conta do complemento diferente do registro movimento.");
        /// <summary>
        /// Postecipação/Antecipação não permitida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasFZ = new Ocorrencias("FZ", "Postecipação/Antecipação não permitida.");
        /// <summary>
        /// Inv. Entrega – Vr título diferente de Vr informado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasG0 = new Ocorrencias("G0", "Inv. Entrega – Vr título diferente de Vr informado.");
        /// <summary>
        /// Inv. Entrega – DT entrega > DT movimento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasG1 = new Ocorrencias("G1", "Inv. Entrega – DT entrega > DT movimento.");
        /// <summary>
        /// Inv. Entrega – DT entrega < DT movimento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasG2 = new Ocorrencias("G2", "Inv. Entrega – DT entrega < DT movimento.");
        /// <summary>
        /// Inv. Cancela – ver situação do título.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasG3 = new Ocorrencias("G3", "Inv. Cancela – ver situação do título.");
        /// <summary>    
        /// Inv. Cancela – ver situação/forma pagamento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasG4 = new Ocorrencias("G4", "Inv. Cancela – ver situação/forma pagamento.");
        /// <summary>
        /// Inv. Cancela – cancelar até data pagamento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasG5 = new Ocorrencias("G5", "Inv. Cancela – cancelar até data pagamento.");
        /// <summary>
        /// Inv. Anulação – ver situação do título.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasG6 = new Ocorrencias("G6", "Inv. Anulação – ver situação do título.");
        /// <summary>
        /// Inv. Anulação – ver forma de pagamento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasG7 = new Ocorrencias("G7", "Inv. Anulação – ver forma de pagamento.");
        /// <summary>
        /// Float do pagamento em desacordo com o convênio.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasG8 = new Ocorrencias("G8", "Float do pagamento em desacordo com o convênio.");
        /// <summary>
        /// Antec. Ao fornec. – convertido para crédito em conta.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasG9 = new Ocorrencias("G9", "Antec. Ao fornec. – convertido para crédito em conta.");
        /// <summary>
        /// Falta registro tipo transação.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGA = new Ocorrencias("GA", "Falta registro tipo transação.");
        /// <summary>
        /// Dados cadastrais Clie. Devem ser preenchido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGB = new Ocorrencias("GB", "Dados cadastrais Clie. Devem ser preenchido.");
        /// <summary>
        /// Valor moeda e valor pagamento preenchido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGC = new Ocorrencias("GC", "Valor moeda e valor pagamento preenchido.");
        /// <summary>
        /// Pagamento cheque somente em reais.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGD = new Ocorrencias("GD", "Pagamento cheque somente em reais.");
        /// <summary>
        /// Moeda dólar, real, visa só p/ CC.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGE = new Ocorrencias("GE", "Moeda dólar, real, visa só p/ CC.");
        /// <summary>
        /// Título não registro na cobrança.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGF = new Ocorrencias("GF", "Título não registro na cobrança.");
        /// <summary>
        /// Registro de detalhe fora da sequencia.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGG = new Ocorrencias("GG", "Registro de detalhe fora da sequencia.");
        /// <summary>
        /// Título não está em aberto.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGH = new Ocorrencias("GH", "Título não está em aberto.");
        /// <summary>
        /// Título não pertence ao cliente (sacado).
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGI = new Ocorrencias("GI", "Título não pertence ao cliente (sacado).");
        /// <summary>
        /// Título não pode ser pago fora mês vencimento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGJ = new Ocorrencias("GJ", "Título não pode ser pago fora mês vencimento.");
        /// <summary>
        /// Título em cartório ou protestado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGK = new Ocorrencias("GK", "Título em cartório ou protestado.");
        /// <summary>
        /// Empresa administradora inexistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGL = new Ocorrencias("GL", "Empresa administradora inexistente.");
        /// <summary>
        /// Pagamento caixa só na agência do cliente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGM = new Ocorrencias("GM", "Pagamento caixa só na agência do cliente.");
        /// <summary>
        /// Bairro deve ser preenchido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGN = new Ocorrencias("GN", "Bairro deve ser preenchido.");
        /// <summary>
        /// Não é possível incluir esse título.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGO = new Ocorrencias("GO", "Não é possível incluir esse título.");
        /// <summary>
        /// Inv. Substituição – título fora prazo.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGP = new Ocorrencias("GP", "Inv. Substituição – título fora prazo.");
        /// <summary>
        /// Inv. Substituição – título não \"em aberto\".
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGQ = new Ocorrencias("GQ", "Inv. Substituição – título não \"em aberto\".");
        /// <summary>
        /// Substituição até a data de provisão.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGR = new Ocorrencias("GR", "Substituição até a data de provisão.");
        /// <summary>
        /// Na substituição, número do título deve ser informado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGS = new Ocorrencias("GS", "Na substituição, número do título deve ser informado.");
        /// <summary>
        /// Invalida a substituição.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGT = new Ocorrencias("GT", "Invalida a substituição.");
        /// <summary>
        /// Inv. Exclusão – título não \"em aberto\".
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGU = new Ocorrencias("GU", "Inv. Exclusão – título não \"em aberto\".");
        /// <summary>
        /// Exclusão até a data de provisão.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGV = new Ocorrencias("GV", "Exclusão até a data de provisão.");
        /// <summary>
        /// Na exclusão, número do título deve ser informado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGW = new Ocorrencias("GW", "Na exclusão, número do título deve ser informado.");
        /// <summary>
        /// Inv. Entrega – forma de pagamento diferente de CH ou REC.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGX = new Ocorrencias("GX", "Inv. Entrega – forma de pagamento diferente de CH ou REC.");
        /// <summary>
        /// Inv. Entrega – ver situação do título.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGY = new Ocorrencias("GY", "Inv. Entrega – ver situação do título.");
        /// <summary>
        /// Inv. Entrega – ag. Pagadora diferente de ag. Cedente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasGZ = new Ocorrencias("GZ", "Inv. Entrega – ag. Pagadora diferente de ag. Cedente.");
        /// <summary>
        /// Contas origem e destino não são iguais.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasH0 = new Ocorrencias("H0", "Contas origem e destino não são iguais.");
        /// <summary>
        /// Arquivo sem trailer.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasH1 = new Ocorrencias("H1", "Arquivo sem trailer.");
        /// <summary>
        /// Mutuário sem crédito na competência.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasH2 = new Ocorrencias("H2", "Mutuário sem crédito na competência.");
        /// <summary>
        /// Não descontado – outros motivos.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasH3 = new Ocorrencias("H3", "Não descontado – outros motivos.");
        /// <summary>
        /// Retorno de Crédito não pago.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasH4 = new Ocorrencias("H4", "Retorno de Crédito não pago.");
        /// <summary>
        /// Cancelamento de empréstimo retroativo.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasH5 = new Ocorrencias("H5", "Cancelamento de empréstimo retroativo.");
        /// <summary>
        /// Outros Motivos de Glosa.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasH6 = new Ocorrencias("H6", "Outros Motivos de Glosa.");
        /// <summary>
        /// Margem consignável excedida para o mutuário acima do prazo do contrato.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasH7 = new Ocorrencias("H7", "Margem consignável excedida para o mutuário acima do prazo do contrato.");
        /// <summary>
        /// Mutuário desligado do empregador.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasH8 = new Ocorrencias("H8", "Mutuário desligado do empregador.");
        /// <summary>
        /// Mutuário afastado por licença.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasH9 = new Ocorrencias("H9", "Mutuário afastado por licença.");
        /// <summary>
        /// Lote Não Aceito.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHA = new Ocorrencias("HA", "Lote Não Aceito.");
        /// <summary>
        /// Inscrição da Empresa Inválida para o Contrato.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHB = new Ocorrencias("HB", "Inscrição da Empresa Inválida para o Contrato.");
        /// <summary>
        /// Convênio com a Empresa Inexistente/Inválido para o Contrato.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHC = new Ocorrencias("HC", "Convênio com a Empresa Inexistente/Inválido para o Contrato.");
        /// <summary>
        /// Agência/Conta Corrente da Empresa Inexistente/Inválido para o Contrato.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHD = new Ocorrencias("HD", "Agência/Conta Corrente da Empresa Inexistente/Inválido para o Contrato.");
        /// <summary>
        /// Tipo de Serviço Inválido para o Contrato.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHE = new Ocorrencias("HE", "Tipo de Serviço Inválido para o Contrato.");
        /// <summary>
        /// Conta Corrente da Empresa com Saldo Insuficiente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHF = new Ocorrencias("HF", "Conta Corrente da Empresa com Saldo Insuficiente.");
        /// <summary>
        /// Lote de Serviço Fora de Sequência.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHG = new Ocorrencias("HG", "Lote de Serviço Fora de Sequência.");
        /// <summary>
        /// Lote de Serviço Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHH = new Ocorrencias("HH", "Lote de Serviço Inválido.");
        /// <summary>
        /// Arquivo não aceito.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHI = new Ocorrencias("HI", "Arquivo não aceito.");
        /// <summary>
        /// Tipo de Registro Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHJ = new Ocorrencias("HJ", "Tipo de Registro Inválido.");
        /// <summary>
        /// Código Remessa / Retorno Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHK = new Ocorrencias("HK", "Código Remessa / Retorno Inválido.");
        /// <summary>
        /// Versão de layout inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHL = new Ocorrencias("HL", "Versão de layout inválida.");
        /// <summary>
        /// Mutuário não identificado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHM = new Ocorrencias("HM", "Mutuário não identificado.");
        /// <summary>
        /// Tipo do beneficio não permite empréstimo.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHN = new Ocorrencias("HN", "Tipo do beneficio não permite empréstimo.");
        /// <summary>
        /// Beneficio cessado/suspenso.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHO = new Ocorrencias("HO", "Beneficio cessado/suspenso.");
        /// <summary>
        /// Beneficio possui representante legal.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHP = new Ocorrencias("HP", "Beneficio possui representante legal.");
        /// <summary>
        /// Beneficio é do tipo PA (Pensão alimentícia).
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHQ = new Ocorrencias("HQ", "Beneficio é do tipo PA (Pensão alimentícia).");
        /// <summary>
        /// Quantidade de contratos permitida excedida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHR = new Ocorrencias("HR", "Quantidade de contratos permitida excedida.");
        /// <summary>
        /// Beneficio não pertence ao Banco informado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHS = new Ocorrencias("HS", "Beneficio não pertence ao Banco informado.");
        /// <summary>
        /// Início do desconto informado já ultrapassado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHT = new Ocorrencias("HT", "Início do desconto informado já ultrapassado.");
        /// <summary>
        /// Número da parcela inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHU = new Ocorrencias("HU", "Número da parcela inválida.");
        /// <summary>
        /// Quantidade de parcela inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHV = new Ocorrencias("HV", "Quantidade de parcela inválida.");
        /// <summary>
        /// Margem consignável excedida para o mutuário dentro do prazo do contrato.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHW = new Ocorrencias("HW", "Margem consignável excedida para o mutuário dentro do prazo do contrato.");
        /// <summary>
        /// Empréstimo já cadastrado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHX = new Ocorrencias("HX", "Empréstimo já cadastrado.");
        /// <summary>
        /// Empréstimo inexistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHY = new Ocorrencias("HY", "Empréstimo inexistente.");
        /// <summary>
        /// Empréstimo já encerrado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasHZ = new Ocorrencias("HZ", "Empréstimo já encerrado.");
        /// <summary>
        /// Pagamento exclusivo em Cartório
        /// </summary>
        public static readonly Ocorrencias OcorrenciasI1 = new Ocorrencias("I1", "Pagamento exclusivo em Cartório");
        /// <summary>
        /// Conta destino não pertence ao titular da CCI.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIA = new Ocorrencias("IA", "Conta destino não pertence ao titular da CCI.");
        /// <summary>
        /// Antec. Fornec. Liquidada – pgto. Desvincul.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIB = new Ocorrencias("IB", "Antec. Fornec. Liquidada – pgto. Desvincul.");
        /// <summary>
        /// Compromisso excluído – forma pgto. não def.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIC = new Ocorrencias("IC", "Compromisso excluído – forma pgto. não def.");
        /// <summary>
        /// Pagto. Vinculado a empréstimo ao fornec.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasID = new Ocorrencias("ID", "Pagto. Vinculado a empréstimo ao fornec.");
        /// <summary>
        /// Devolvido pela compensação.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIE = new Ocorrencias("IE", "Devolvido pela compensação.");
        /// <summary>
        /// Data de vencimento alterado devido a feriado local.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIF = new Ocorrencias("IF", "Data de vencimento alterado devido a feriado local.");
        /// <summary>
        /// Agência/conta original fusionada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIG = new Ocorrencias("IG", "Agência/conta original fusionada.");
        /// <summary>
        /// Autorização para débito em conta.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIH = new Ocorrencias("IH", "Autorização para débito em conta.");
        /// <summary>
        /// Cliente pagador não cadastrado no pagfor
        /// </summary>
        public static readonly Ocorrencias OcorrenciasII = new Ocorrencias("II", "Cliente pagador não cadastrado no pagfor");
        /// <summary>
        /// Competência ou Período de referência ou Número da parcela inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIJ = new Ocorrencias("IJ", "Competência ou Período de referência ou Número da parcela inválido.");
        /// <summary>
        /// Modalidade inválida para pagador em teste.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIK = new Ocorrencias("IK", "Modalidade inválida para pagador em teste.");
        /// <summary>
        /// Data Efetivação alterada para próximo movimento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIL = new Ocorrencias("IL", "Data Efetivação alterada para próximo movimento.");
        /// <summary>
        /// Bloqueado Pendente de Autorização.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIM = new Ocorrencias("IM", "Bloqueado Pendente de Autorização.");
        /// <summary>
        /// Número Declaração Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIN = new Ocorrencias("IN", "Número Declaração Inválido.");
        /// <summary>
        /// Dac/valor/competência/identificador do lacre inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIO = new Ocorrencias("IO", "Dac/valor/competência/identificador do lacre inválido.");
        /// <summary>
        /// Número Notificação Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIP = new Ocorrencias("IP", "Número Notificação Inválido.");
        /// <summary>
        /// Dívida ativa ou número de etiqueta inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIQ = new Ocorrencias("IQ", "Dívida ativa ou número de etiqueta inválido.");
        /// <summary>
        /// Inscrição Estadual Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIR = new Ocorrencias("IR", "Inscrição Estadual Inválida.");
        /// <summary>
        /// Bloqueado pela Captura de Título da Cobrança.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIS = new Ocorrencias("IS", "Bloqueado pela Captura de Título da Cobrança.");
        /// <summary>
        /// Valor do Tributo Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIT = new Ocorrencias("IT", "Valor do Tributo Inválido.");
        /// <summary>
        /// Bloqueado pela Validação de Tributos.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIU = new Ocorrencias("IU", "Bloqueado pela Validação de Tributos.");
        /// <summary>
        /// Erro na Validação do Código de Barras DARF.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIV = new Ocorrencias("IV", "Erro na Validação do Código de Barras DARF.");
        /// <summary>
        /// CPF/CNPJ do investidor inválido ou inexistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIW = new Ocorrencias("IW", "CPF/CNPJ do investidor inválido ou inexistente.");
        /// <summary>
        /// Código do produto inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIX = new Ocorrencias("IX", "Código do produto inválido.");
        /// <summary>
        /// Tipo de inscrição do investidor inválido ou inexistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIY = new Ocorrencias("IY", "Tipo de inscrição do investidor inválido ou inexistente.");
        /// <summary>
        /// Nome do investidor inexistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasIZ = new Ocorrencias("IZ", "Nome do investidor inexistente.");
        /// <summary>
        /// Código do investidor inexistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJA = new Ocorrencias("JA", "Código do investidor inexistente.");
        /// <summary>
        /// Agendado. Sob. lista de débito.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJB = new Ocorrencias("JB", "Agendado. Sob. lista de débito.");
        /// <summary>
        /// Pagamento não autorizado sob. lista de débito.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJC = new Ocorrencias("JC", "Pagamento não autorizado sob. lista de débito.");
        /// <summary>
        /// Lista com mais de uma modalidade.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJD = new Ocorrencias("JD", "Lista com mais de uma modalidade.");
        /// <summary>
        /// Lista com mais de uma data de pagamento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJE = new Ocorrencias("JE", "Lista com mais de uma data de pagamento.");
        /// <summary>
        /// Número de lista duplicado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJF = new Ocorrencias("JF", "Número de lista duplicado.");
        /// <summary>
        /// Lista de débito vencida e não autorizada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJG = new Ocorrencias("JG", "Lista de débito vencida e não autorizada.");
        /// <summary>
        /// Nome do favorecido inconsistente (não confere com inscrição).
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJH = new Ocorrencias("JH", "Nome do favorecido inconsistente (não confere com inscrição).");
        /// <summary>
        /// Tipo da conta inválida para finalidade.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJI = new Ocorrencias("JI", "Tipo da conta inválida para finalidade.");
        /// <summary>
        /// Conta crédito investimento inválida/inexistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJJ = new Ocorrencias("JJ", "Conta crédito investimento inválida/inexistente.");
        /// <summary>
        /// Conta débito investimento inválida/inexistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJK = new Ocorrencias("JK", "Conta débito investimento inválida/inexistente.");
        /// <summary>
        /// Titularidade diferente para tipo de conta.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJL = new Ocorrencias("JL", "Titularidade diferente para tipo de conta.");
        /// <summary>
        /// Ag/Conta do favorecido alterada por transferência de agência.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJM = new Ocorrencias("JM", "Ag/Conta do favorecido alterada por transferência de agência.");
        /// <summary>
        /// Tipo de documento inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJN = new Ocorrencias("JN", "Tipo de documento inválido.");
        /// <summary>
        /// Tipo de DOC/TED inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJO = new Ocorrencias("JO", "Tipo de DOC/TED inválido.");
        /// <summary>
        /// Indicador para autorização do débito inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJP = new Ocorrencias("JP", "Indicador para autorização do débito inválido.");
        /// <summary>
        /// Tipos de Registros Misturados (Agendamentos/Cadastro).
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJQ = new Ocorrencias("JQ", "Tipos de Registros Misturados (Agendamentos/Cadastro).");
        /// <summary>
        /// Tipo de DARF inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJR = new Ocorrencias("JR", "Tipo de DARF inválido.");
        /// <summary>
        /// Período apuração DARF inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJS = new Ocorrencias("JS", "Período apuração DARF inválido.");
        /// <summary>
        /// Percentual cálculo DARF inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJT = new Ocorrencias("JT", "Percentual cálculo DARF inválido.");
        /// <summary>
        /// Grupo de receita inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJU = new Ocorrencias("JU", "Grupo de receita inválido.");
        /// <summary>
        /// Tipo de receita inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJV = new Ocorrencias("JV", "Tipo de receita inválido.");
        /// <summary>
        /// Dados do cliente inválido (nome, endereço, CEP).
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJW = new Ocorrencias("JW", "Dados do cliente inválido (nome, endereço, CEP).");
        /// <summary>
        /// Número inscrição GRCI inexistente ou inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJX = new Ocorrencias("JX", "Número inscrição GRCI inexistente ou inválido.");
        /// <summary>
        /// Classe GRCI inexistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJY = new Ocorrencias("JY", "Classe GRCI inexistente.");
        /// <summary>
        /// Salário contribuição inexistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasJZ = new Ocorrencias("JZ", "Salário contribuição inexistente.");
        /// <summary>
        /// Conta Poupança do Favorecido Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLA = new Ocorrencias("LA", "Conta Poupança do Favorecido Inválida.");
        /// <summary>
        /// Conta Poupança do Favorecido Não Recadastrada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLB = new Ocorrencias("LB", "Conta Poupança do Favorecido Não Recadastrada.");
        /// <summary>
        /// Conta Poupança do Favorecido Não Encontrada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLC = new Ocorrencias("LC", "Conta Poupança do Favorecido Não Encontrada.");
        /// <summary>
        /// Pagamento 3 dias Após Vencimento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLD = new Ocorrencias("LD", "Pagamento 3 dias Após Vencimento.");
        /// <summary>
        /// Conta Complementar Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLE = new Ocorrencias("LE", "Conta Complementar Inválida.");
        /// <summary>
        /// Inclusão de DOC/TED para o Banco 237 Não Permitida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLF = new Ocorrencias("LF", "Inclusão de DOC/TED para o Banco 237 Não Permitida.");
        /// <summary>
        /// CNPJ/CPF do Favorecido Divergente do Cadastro do Banco.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLG = new Ocorrencias("LG", "CNPJ/CPF do Favorecido Divergente do Cadastro do Banco.");
        /// <summary>
        /// Tipo de DOC/TED Não Permitido via Sistema Eletrônico.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLH = new Ocorrencias("LH", "Tipo de DOC/TED Não Permitido via Sistema Eletrônico.");
        /// <summary>
        /// Alteração Invalida; Pagamento já Enviado a Agência Pagadora.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLI = new Ocorrencias("LI", "Alteração Invalida; Pagamento já Enviado a Agência Pagadora.");
        /// <summary>
        /// Limite de Pagamento Excedido. Fale com o Gerente da sua Agência.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLJ = new Ocorrencias("LJ", "Limite de Pagamento Excedido. Fale com o Gerente da sua Agência.");
        /// <summary>
        /// Limite Vencido/Vencer em 30 dias.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLK = new Ocorrencias("LK", "Limite Vencido/Vencer em 30 dias.");
        /// <summary>
        /// Pagamento Agendado por Aumento de Limite ou Redução no Total Autorizado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLL = new Ocorrencias("LL", "Pagamento Agendado por Aumento de Limite ou Redução no Total Autorizado.");
        /// <summary>
        /// Cheque Op. Estornado a Pedido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLM = new Ocorrencias("LM", "Cheque Op. Estornado a Pedido.");
        /// <summary>
        /// Conta Corrente ou Conta Poupança com Razão Não Permitido para Efetivação do Credito.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLN = new Ocorrencias("LN", "Conta Corrente ou Conta Poupança com Razão Não Permitido para Efetivação do Credito.");
        /// <summary>
        /// Cheque Op. com Data Limite Vencida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLO = new Ocorrencias("LO", "Cheque Op. com Data Limite Vencida.");
        /// <summary>
        /// Conta Poupança do Favorecido Encerrada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLP = new Ocorrencias("LP", "Conta Poupança do Favorecido Encerrada.");
        /// <summary>
        /// Agendado, Débito Sob Consulta de Saldo.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLQ = new Ocorrencias("LQ", "Agendado, Débito Sob Consulta de Saldo.");
        /// <summary>
        /// Pagamento Não Efetuado, Saldo Insuficiente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLR = new Ocorrencias("LR", "Pagamento Não Efetuado, Saldo Insuficiente.");
        /// <summary>
        /// Pagamento Não Efetuado, Além de Saldo Insuficiente, Conta com Cadastro no DVL.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLS = new Ocorrencias("LS", "Pagamento Não Efetuado, Além de Saldo Insuficiente, Conta com Cadastro no DVL.");
        /// <summary>
        /// Pagamento Não Efetuado, Além de Insuficiente, Conta Bloqueada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLT = new Ocorrencias("LT", "Pagamento Não Efetuado, Além de Insuficiente, Conta Bloqueada.");
        /// <summary>
        /// Agendamento Fora do Prazo de Operação no Banco.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLU = new Ocorrencias("LU", "Agendamento Fora do Prazo de Operação no Banco.");
        /// <summary>
        /// Modalidade Alterada de 07/CIP para 08/STR.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLV = new Ocorrencias("LV", "Modalidade Alterada de 07/CIP para 08/STR.");
        /// <summary>
        /// Modalidade Alterada de 07/cip, para 03/DOC compe.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLW = new Ocorrencias("LW", "Modalidade Alterada de 07/cip, para 03/DOC compe.");
        /// <summary>
        /// Processado e Não Debitado por Saldo Insuficiente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLX = new Ocorrencias("LX", "Processado e Não Debitado por Saldo Insuficiente.");
        /// <summary>
        /// Código de Lançamento Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLY = new Ocorrencias("LY", "Código de Lançamento Inválido.");
        /// <summary>
        /// Modalidade Alterada de 08/str, para 07/cip.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasLZ = new Ocorrencias("LZ", "Modalidade Alterada de 08/str, para 07/cip.");
        /// <summary>
        /// modalidade alterada de 08/str, para 03/Compe.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMA = new Ocorrencias("MA", "modalidade alterada de 08/str, para 03/Compe.");
        /// <summary>
        /// Alteração de Modalidade via Arquivo Não Permitida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMB = new Ocorrencias("MB", "Alteração de Modalidade via Arquivo Não Permitida.");
        /// <summary>
        /// Horário de Consulta de Saldo Após Encerramento Rotina.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMC = new Ocorrencias("MC", "Horário de Consulta de Saldo Após Encerramento Rotina.");
        /// <summary>
        /// Modalidade Alterada de 01/Crédito em Conta para 05/Crédito em Conta Real Time.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMD = new Ocorrencias("MD", "Modalidade Alterada de 01/Crédito em Conta para 05/Crédito em Conta Real Time.");
        /// <summary>
        /// Horário de Agendamento Invalido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasME = new Ocorrencias("ME", "Horário de Agendamento Invalido.");
        /// <summary>
        /// Tipo de Conta - Modalidade DOC/TED Invalida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMF = new Ocorrencias("MF", "Tipo de Conta - Modalidade DOC/TED Invalida.");
        /// <summary>
        /// Pagamento Agendado/Descontado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMG = new Ocorrencias("MG", "Pagamento Agendado/Descontado.");
        /// <summary>
        /// Pagamento Antecipado/Descontado, Alteração Não Permitida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMH = new Ocorrencias("MH", "Pagamento Antecipado/Descontado, Alteração Não Permitida.");
        /// <summary>
        /// Modalidade Alterada de 05/Crédito em Conta Real Time para 01/Crédito em Conta.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMI = new Ocorrencias("MI", "Modalidade Alterada de 05/Crédito em Conta Real Time para 01/Crédito em Conta.");
        /// <summary>
        /// Pagamento Antecipado/Descontado, Exclusão Não Permitida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMJ = new Ocorrencias("MJ", "Pagamento Antecipado/Descontado, Exclusão Não Permitida.");
        /// <summary>
        /// Pagamento com Limite TED Excedido. Fale com o Gerente da sua Agência para Autorização.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMK = new Ocorrencias("MK", "Pagamento com Limite TED Excedido. Fale com o Gerente da sua Agência para Autorização.");
        /// <summary>
        /// Data de Pagamento Alterado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasML = new Ocorrencias("ML", "Data de Pagamento Alterado.");
        /// <summary>
        /// Processado e Debitado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMM = new Ocorrencias("MM", "Processado e Debitado.");
        /// <summary>
        /// DOC/TED Devolvido e Estornado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMN = new Ocorrencias("MN", "DOC/TED Devolvido e Estornado.");
        /// <summary>
        /// Confirmação de Op. Emitida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMO = new Ocorrencias("MO", "Confirmação de Op. Emitida.");
        /// <summary>
        /// Devolução de Op. Não Sacada Pelo Favorecido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMP = new Ocorrencias("MP", "Devolução de Op. Não Sacada Pelo Favorecido.");
        /// <summary>
        /// Alíquota inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMQ = new Ocorrencias("MQ", "Alíquota inválida.");
        /// <summary>
        /// Parcela Vencida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMR = new Ocorrencias("MR", "Parcela Vencida.");
        /// <summary>
        /// Tributo Não Liquidável Via Sispag ou Não Conveniado com Itaú.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMS = new Ocorrencias("MS", "Tributo Não Liquidável Via Sispag ou Não Conveniado com Itaú.");
        /// <summary>
        /// Tipo X Forma Não Compatível.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMT = new Ocorrencias("MT", "Tipo X Forma Não Compatível.");
        /// <summary>
        /// Banco/Agencia Não Cadastrados.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMU = new Ocorrencias("MU", "Banco/Agencia Não Cadastrados.");
        /// <summary>
        /// Pagamento Alterado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMV = new Ocorrencias("MV", "Pagamento Alterado.");
        /// <summary>
        /// CEI inválido ou não informado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMW = new Ocorrencias("MW", "CEI inválido ou não informado.");
        /// <summary>
        /// Concessionária Não Conveniada com Itaú.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMX = new Ocorrencias("MX", "Concessionária Não Conveniada com Itaú.");
        /// <summary>
        /// Valor da Receita Bruta Acumulada Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMY = new Ocorrencias("MY", "Valor da Receita Bruta Acumulada Inválida.");
        /// <summary>
        /// Data de Pagamento de um Lote Alterada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasMZ = new Ocorrencias("MZ", "Data de Pagamento de um Lote Alterada.");
        /// <summary>
        /// Pagamento Cancelado por Falta de Autorização.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNA = new Ocorrencias("NA", "Pagamento Cancelado por Falta de Autorização.");
        /// <summary>
        /// Lote de Pagamento Cancelado
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNB = new Ocorrencias("NB", "Lote de Pagamento Cancelado");
        /// <summary>
        /// Registro Rejeitado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNC = new Ocorrencias("NC", "Registro Rejeitado.");
        /// <summary>
        /// Código RENAVAM não encontrado/inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasND = new Ocorrencias("ND", "Código RENAVAM não encontrado/inválido.");
        /// <summary>
        /// Banco Destinatário não Operante nesta Data.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNE = new Ocorrencias("NE", "Banco Destinatário não Operante nesta Data.");
        /// <summary>
        /// Código do Município Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNF = new Ocorrencias("NF", "Código do Município Inválido.");
        /// <summary>
        /// Placa Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNG = new Ocorrencias("NG", "Placa Inválida.");
        /// <summary>
        /// Opção/Parcela de Pagamento Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNH = new Ocorrencias("NH", "Opção/Parcela de Pagamento Inválida.");
        /// <summary>
        /// Tributo já foi pago ou está vencido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNI = new Ocorrencias("NI", "Tributo já foi pago ou está vencido.");
        /// <summary>
        /// Identificação do Tributo Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNJ = new Ocorrencias("NJ", "Identificação do Tributo Inválida.");
        /// <summary>
        /// Modalidade Alterada de DOC para TED.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNK = new Ocorrencias("NK", "Modalidade Alterada de DOC para TED.");
        /// <summary>
        /// FPAS inexistente ou inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNL = new Ocorrencias("NL", "FPAS inexistente ou inválido.");
        /// <summary>
        /// Nome da empresa administradora inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNM = new Ocorrencias("NM", "Nome da empresa administradora inválida.");
        /// <summary>
        /// Tributo não agendado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNN = new Ocorrencias("NN", "Tributo não agendado.");
        /// <summary>
        /// Devolução por exclusão de conta.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNO = new Ocorrencias("NO", "Devolução por exclusão de conta.");
        /// <summary>
        /// Devolução por substituição de conta.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNP = new Ocorrencias("NP", "Devolução por substituição de conta.");
        /// <summary>
        /// Devolução por exclusão de empresa.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNQ = new Ocorrencias("NQ", "Devolução por exclusão de empresa.");
        /// <summary>
        /// Operação Não Realizada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNR = new Ocorrencias("NR", "Operação Não Realizada.");
        /// <summary>
        /// Data pagamento menor que limite inferior.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNS = new Ocorrencias("NS", "Data pagamento menor que limite inferior.");
        /// <summary>
        /// Data pagamento maior que limite superior.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNT = new Ocorrencias("NT", "Data pagamento maior que limite superior.");
        /// <summary>
        /// DEICMEME / DI inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNU = new Ocorrencias("NU", "DEICMEME / DI inválido.");
        /// <summary>
        /// Registro header inválido, todo lote será devolvido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNV = new Ocorrencias("NV", "Registro header inválido, todo lote será devolvido.");
        /// <summary>
        /// Registro trailer inválido, todo lote será devolvido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNW = new Ocorrencias("NW", "Registro trailer inválido, todo lote será devolvido.");
        /// <summary>
        /// CNPJ não pertence ao lote enviado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNX = new Ocorrencias("NX", "CNPJ não pertence ao lote enviado.");
        /// <summary>
        /// Número empregados inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNY = new Ocorrencias("NY", "Número empregados inválido.");
        /// <summary>
        /// Erro, acesso tabela parâmetros DARF.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasNZ = new Ocorrencias("NZ", "Erro, acesso tabela parâmetros DARF.");
        /// <summary>
        /// OP Pendente. Crédito Administrativo/Ordem de Pagamento ainda pendente de resgate pelo favorecido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasO1 = new Ocorrencias("O1", "OP Pendente. Crédito Administrativo/Ordem de Pagamento ainda pendente de resgate pelo favorecido.");
        /// <summary>
        /// OP Resgatada
        /// </summary>
        public static readonly Ocorrencias OcorrenciasO2 = new Ocorrencias("O2", "OP Resgatada");
        /// <summary>
        /// Estouro tabela parâmetro DARF.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOA = new Ocorrencias("OA", "Estouro tabela parâmetro DARF.");
        /// <summary>
        /// Quota inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOB = new Ocorrencias("OB", "Quota inválida.");
        /// <summary>
        /// Erro, acesso tabela quota vencimento – DARF.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOC = new Ocorrencias("OC", "Erro, acesso tabela quota vencimento – DARF.");
        /// <summary>
        /// Recebimento inválido. Cota única vencida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOD = new Ocorrencias("OD", "Recebimento inválido. Cota única vencida.");
        /// <summary>
        /// Recebimento inválido. Documento atrasado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOE = new Ocorrencias("OE", "Recebimento inválido. Documento atrasado.");
        /// <summary>
        /// Conta já esta programada para pagamento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOF = new Ocorrencias("OF", "Conta já esta programada para pagamento.");
        /// <summary>
        /// Data de débito excede o prazo limite de pagamento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOG = new Ocorrencias("OG", "Data de débito excede o prazo limite de pagamento.");
        /// <summary>
        /// Contrato cancelado. Contrato cancelado para operação no Contas a Pagar.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOH = new Ocorrencias("OH", "Contrato cancelado. Contrato cancelado para operação no Contas a Pagar.");
        /// <summary>
        /// Canal de acolhimento inválido para esta empresa.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOI = new Ocorrencias("OI", "Canal de acolhimento inválido para esta empresa.");
        /// <summary>
        /// Canal de acolhimento inválido para este tributo
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOJ = new Ocorrencias("OJ", "Canal de acolhimento inválido para este tributo");
        /// <summary>
        /// Alteração de agendamento inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOK = new Ocorrencias("OK", "Alteração de agendamento inválida.");
        /// <summary>
        /// Exclusão de agendamento inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOL = new Ocorrencias("OL", "Exclusão de agendamento inválida.");
        /// <summary>
        /// Empresa bloqueada para pagamento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOM = new Ocorrencias("OM", "Empresa bloqueada para pagamento.");
        /// <summary>
        /// Opção de processamento inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasON = new Ocorrencias("ON", "Opção de processamento inválido.");
        /// <summary>
        /// Versão do programa diferente de 1, 3 e 4.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOO = new Ocorrencias("OO", "Versão do programa diferente de 1, 3 e 4.");
        /// <summary>
        /// Anulação ok e o pagamento não encontrado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOP = new Ocorrencias("OP", "Anulação ok e o pagamento não encontrado.");
        /// <summary>
        /// Identificador digitado inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOQ = new Ocorrencias("OQ", "Identificador digitado inválido.");
        /// <summary>
        /// Permitido pagar somente IPTU desse exercício.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOR = new Ocorrencias("OR", "Permitido pagar somente IPTU desse exercício.");
        /// <summary>
        /// Sistema PCON indisponível.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOS = new Ocorrencias("OS", "Sistema PCON indisponível.");
        /// <summary>
        /// Pagamento agendado com forma alterada para OP.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOT = new Ocorrencias("OT", "Pagamento agendado com forma alterada para OP.");
        /// <summary>
        /// Número do banco dever ser 356.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasOZ = new Ocorrencias("OZ", "Número do banco dever ser 356.");
        /// <summary>
        /// Conta corrente do pagador encerrada / bloqueada
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPA = new Ocorrencias("PA", "Conta corrente do pagador encerrada / bloqueada");
        /// <summary>
        /// Conta Salário não permitida para este convênio
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPB = new Ocorrencias("PB", "Conta Salário não permitida para este convênio");
        /// <summary>
        /// Código de Lançamento inválido para Conta Salário
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPC = new Ocorrencias("PC", "Código de Lançamento inválido para Conta Salário");
        /// <summary>
        /// Finalidade de DOC / TED inválido para Salário
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPD = new Ocorrencias("PD", "Finalidade de DOC / TED inválido para Salário");
        /// <summary>
        /// Conta Salário obrigatória para este Código de Lançamento
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPF = new Ocorrencias("PF", "Conta Salário obrigatória para este Código de Lançamento");
        /// <summary>
        /// Tipo de Conta do Favorecido Inválida
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPG = new Ocorrencias("PG", "Tipo de Conta do Favorecido Inválida");
        /// <summary>
        /// Número de Lista de Débito Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPH = new Ocorrencias("PH", "Número de Lista de Débito Inválido");
        /// <summary>
        /// Alegação Efetuada
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPI = new Ocorrencias("PI", "Alegação Efetuada");
        /// <summary>
        /// Alegação Não Efetuada. Motivo da Alegação/Reconhecimento da Divida Inconsistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPJ = new Ocorrencias("PJ", "Alegação Não Efetuada. Motivo da Alegação/Reconhecimento da Divida Inconsistente.");
        /// <summary>
        /// Autorização Não Efetuada. Código de Reconhecimento da divida não permitido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPK = new Ocorrencias("PK", "Autorização Não Efetuada. Código de Reconhecimento da divida não permitido.");
        /// <summary>
        /// Código Identificador Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPL = new Ocorrencias("PL", "Código Identificador Inválido");
        /// <summary>
        /// Arquivo não é Remessa
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPM = new Ocorrencias("PM", "Arquivo não é Remessa");
        /// <summary>
        /// Erro no Totalizador do Trailler de Arquivo
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPN = new Ocorrencias("PN", "Erro no Totalizador do Trailler de Arquivo");
        /// <summary>
        /// Arquivo em Duplicidade
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPO = new Ocorrencias("PO", "Arquivo em Duplicidade");
        /// <summary>
        /// Cliente Inexistente no arquivo de Pagamento
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPP = new Ocorrencias("PP", "Cliente Inexistente no arquivo de Pagamento");
        /// <summary>
        /// Erro no Produto
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPQ = new Ocorrencias("PQ", "Erro no Produto");
        /// <summary>
        /// Cliente/produto/contrato inexistente no sistema de intercâmbio eletrônico de dados
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPR = new Ocorrencias("PR", "Cliente/produto/contrato inexistente no sistema de intercâmbio eletrônico de dados");
        /// <summary>
        /// Cliente não encontrado/inexistente
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPS = new Ocorrencias("PS", "Cliente não encontrado/inexistente");
        /// <summary>
        /// Beneficiário não cadastrado
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPT = new Ocorrencias("PT", "Beneficiário não cadastrado");
        /// <summary>
        /// Situação do beneficiário não permite pagamento
        /// </summary>
        public static readonly Ocorrencias OcorrenciasPU = new Ocorrencias("PU", "Situação do beneficiário não permite pagamento");
        /// <summary>
        /// Soma dos Valores Não Confere.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRA = new Ocorrencias("RA", "Soma dos Valores Não Confere.");
        /// <summary>
        /// Modalidade de Pagamento Inválida para o Contrato.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRB = new Ocorrencias("RB", "Modalidade de Pagamento Inválida para o Contrato.");
        /// <summary>
        /// Código de Movimento Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRC = new Ocorrencias("RC", "Código de Movimento Inválido.");
        /// <summary>
        /// Tentativa de Inclusão de Registro Existente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRD = new Ocorrencias("RD", "Tentativa de Inclusão de Registro Existente.");
        /// <summary>
        /// Tentativa de Alteração para Registro Inexistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRE = new Ocorrencias("RE", "Tentativa de Alteração para Registro Inexistente.");
        /// <summary>
        /// Tentativa de Efetivação de Agendamento Não Disponível.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRF = new Ocorrencias("RF", "Tentativa de Efetivação de Agendamento Não Disponível.");
        /// <summary>
        /// Tentativa de Desautorização de Agendamento Não Disponível.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRG = new Ocorrencias("RG", "Tentativa de Desautorização de Agendamento Não Disponível.");
        /// <summary>
        /// Autorização de Agendamento sem Data de Efetivação e sem Data de Vencimento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRH = new Ocorrencias("RH", "Autorização de Agendamento sem Data de Efetivação e sem Data de Vencimento.");
        /// <summary>
        /// Título em Agendamento; Pedido de Confirmação.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRI = new Ocorrencias("RI", "Título em Agendamento; Pedido de Confirmação.");
        /// <summary>
        /// Cliente com Convênio Cancelado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRJ = new Ocorrencias("RJ", "Cliente com Convênio Cancelado.");
        /// <summary>
        /// Valor Autorizado Inferior ao Original.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRK = new Ocorrencias("RK", "Valor Autorizado Inferior ao Original.");
        /// <summary>
        /// Falta Registro Header.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRL = new Ocorrencias("RL", "Falta Registro Header.");
        /// <summary>
        /// Valor Autorizado Não Confere para Pagamento em Atraso.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRM = new Ocorrencias("RM", "Valor Autorizado Não Confere para Pagamento em Atraso.");
        /// <summary>
        /// Agendamento em Atraso; Não Permitido pelo Convênio.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRN = new Ocorrencias("RN", "Agendamento em Atraso; Não Permitido pelo Convênio.");
        /// <summary>
        /// Tentativa de Agendamento com Desconto Fora do Prazo.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRO = new Ocorrencias("RO", "Tentativa de Agendamento com Desconto Fora do Prazo.");
        /// <summary>
        /// Tentativa de Alteração Invalida; Confirmação de Debito já Efetuada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRP = new Ocorrencias("RP", "Tentativa de Alteração Invalida; Confirmação de Debito já Efetuada.");
        /// <summary>
        /// Valor do Trailer Não Confere.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRQ = new Ocorrencias("RQ", "Valor do Trailer Não Confere.");
        /// <summary>
        /// Quantidade de Registros do Trailer Não Confere.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRR = new Ocorrencias("RR", "Quantidade de Registros do Trailer Não Confere.");
        /// <summary>
        /// Tentativa de Alteração Invalida; Pagamento já Enviado ao Bradesco Instantâneo.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRS = new Ocorrencias("RS", "Tentativa de Alteração Invalida; Pagamento já Enviado ao Bradesco Instantâneo.");
        /// <summary>
        /// Pagamento Enviado Após Horário Estipulado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRT = new Ocorrencias("RT", "Pagamento Enviado Após Horário Estipulado.");
        /// <summary>
        /// Tentativa de Inclusão de Registro Existente em Histórico.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRU = new Ocorrencias("RU", "Tentativa de Inclusão de Registro Existente em Histórico.");
        /// <summary>
        /// Conta Corrente do Favorecido Invalido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRV = new Ocorrencias("RV", "Conta Corrente do Favorecido Invalido.");
        /// <summary>
        /// Conta Corrente do Favorecido Não Recadastrada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRW = new Ocorrencias("RW", "Conta Corrente do Favorecido Não Recadastrada.");
        /// <summary>
        /// Número do DOC/TED Invalido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRX = new Ocorrencias("RX", "Número do DOC/TED Invalido.");
        /// <summary>
        /// Finalidade do DOC/TED Invalida ou Inexistente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRY = new Ocorrencias("RY", "Finalidade do DOC/TED Invalida ou Inexistente.");
        /// <summary>
        /// Inclusão de Pagamento via Modalidade 30 Não Permitida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasRZ = new Ocorrencias("RZ", "Inclusão de Pagamento via Modalidade 30 Não Permitida.");
        /// <summary>
        /// Validação parcial
        /// </summary>
        public static readonly Ocorrencias OcorrenciasSC = new Ocorrencias("SC", "Validação parcial");
        /// <summary>
        /// Lote Não Aceito - Totais do Lote com Diferença.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasTA = new Ocorrencias("TA", "Lote Não Aceito - Totais do Lote com Diferença.");
        /// <summary>
        /// Titularidade Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasTI = new Ocorrencias("TI", "Titularidade Inválida.");
        /// <summary>
        /// Arquivo Duplicado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWA = new Ocorrencias("WA", "Arquivo Duplicado.");
        /// <summary>
        /// Data limite para Desconto, sem valor correspondente.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWB = new Ocorrencias("WB", "Data limite para Desconto, sem valor correspondente.");
        /// <summary>
        /// Tipo de Inscrição e Identificação do Cliente Pagador Incompatível.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWC = new Ocorrencias("WC", "Tipo de Inscrição e Identificação do Cliente Pagador Incompatível.");
        /// <summary>
        /// Valores Não Numéricos/ inválidos.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWD = new Ocorrencias("WD", "Valores Não Numéricos/ inválidos.");
        /// <summary>
        /// Tipo de Inscrição e Identificação do Favorecido Incompatível.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWE = new Ocorrencias("WE", "Tipo de Inscrição e Identificação do Favorecido Incompatível.");
        /// <summary>
        /// Alteração inválida; Banco Anterior Bradesco.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWF = new Ocorrencias("WF", "Alteração inválida; Banco Anterior Bradesco.");
        /// <summary>
        /// Hora de Gravação Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWG = new Ocorrencias("WG", "Hora de Gravação Inválida.");
        /// <summary>
        /// CNPJ do Pagador Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWH = new Ocorrencias("WH", "CNPJ do Pagador Inválido.");
        /// <summary>
        /// Tipo de Inscrição do Cliente Favorecido Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWI = new Ocorrencias("WI", "Tipo de Inscrição do Cliente Favorecido Inválido.");
        /// <summary>
        /// Data de Vencimento Inválida ou Não Preenchida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWJ = new Ocorrencias("WJ", "Data de Vencimento Inválida ou Não Preenchida.");
        /// <summary>
        /// Data de Emissão do Documento Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWK = new Ocorrencias("WK", "Data de Emissão do Documento Inválida.");
        /// <summary>
        /// Tipo de Inscrição do Cliente Favorecido Não Permitido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWL = new Ocorrencias("WL", "Tipo de Inscrição do Cliente Favorecido Não Permitido.");
        /// <summary>
        /// Data Limite para Desconto Invalida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWM = new Ocorrencias("WM", "Data Limite para Desconto Invalida.");
        /// <summary>
        /// Data para Efetivação Inferior à do Processamento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWO = new Ocorrencias("WO", "Data para Efetivação Inferior à do Processamento.");
        /// <summary>
        /// Cliente Não Cadastrado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWP = new Ocorrencias("WP", "Cliente Não Cadastrado.");
        /// <summary>
        /// Identificação de Título Bradesco Divergente da Original.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWQ = new Ocorrencias("WQ", "Identificação de Título Bradesco Divergente da Original.");
        /// <summary>
        /// Data do Documento Posterior ao Vencimento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWR = new Ocorrencias("WR", "Data do Documento Posterior ao Vencimento.");
        /// <summary>
        /// Desautorização Efetuada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWS = new Ocorrencias("WS", "Desautorização Efetuada.");
        /// <summary>
        /// Código de Origem Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWT = new Ocorrencias("WT", "Código de Origem Inválido.");
        /// <summary>
        /// Data de Gravação do Arquivo Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWU = new Ocorrencias("WU", "Data de Gravação do Arquivo Inválida.");
        /// <summary>
        /// Número do Pagamento Invalido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWV = new Ocorrencias("WV", "Número do Pagamento Invalido.");
        /// <summary>
        /// Falta Número e/ou Serie do Documento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWW = new Ocorrencias("WW", "Falta Número e/ou Serie do Documento.");
        /// <summary>
        /// Valor do Desconto sem Data Limite.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWX = new Ocorrencias("WX", "Valor do Desconto sem Data Limite.");
        /// <summary>
        /// Data Limite para Desconto Posterior ao Vencimento.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWY = new Ocorrencias("WY", "Data Limite para Desconto Posterior ao Vencimento.");
        /// <summary>
        /// Exclusão de Agendamento Não Disponível.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasWZ = new Ocorrencias("WZ", "Exclusão de Agendamento Não Disponível.");
        /// <summary>
        /// Ted Agendada Cancelada Pelo Piloto.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasXA = new Ocorrencias("XA", "Ted Agendada Cancelada Pelo Piloto.");
        /// <summary>
        /// Ted Cancelada Pelo Piloto.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasXC = new Ocorrencias("XC", "Ted Cancelada Pelo Piloto.");
        /// <summary>
        /// Devolução do SPB.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasXD = new Ocorrencias("XD", "Devolução do SPB.");
        /// <summary>
        /// Devolução do SPB por erro.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasXE = new Ocorrencias("XE", "Devolução do SPB por erro.");
        /// <summary>
        /// Devolução do SPB por Situação especial.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasXP = new Ocorrencias("XP", "Devolução do SPB por Situação especial.");
        /// <summary>
        /// Título Não Encontrado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYA = new Ocorrencias("YA", "Título Não Encontrado.");
        /// <summary>
        /// Identificador Registro Opcional Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYB = new Ocorrencias("YB", "Identificador Registro Opcional Inválido.");
        /// <summary>
        /// Código Padrão Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYC = new Ocorrencias("YC", "Código Padrão Inválido.");
        /// <summary>
        /// Código de Ocorrência Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYD = new Ocorrencias("YD", "Código de Ocorrência Inválido.");
        /// <summary>
        /// Complemento de Ocorrência Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYE = new Ocorrencias("YE", "Complemento de Ocorrência Inválido.");
        /// <summary>
        /// Alegação já Informada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYF = new Ocorrencias("YF", "Alegação já Informada.");
        /// <summary>
        /// Ausência de preenchimento ou preenchimento indevido dos campos multa e juros.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYG = new Ocorrencias("YG", "Ausência de preenchimento ou preenchimento indevido dos campos multa e juros.");
        /// <summary>
        /// Arquivo com lote não PGT
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYH = new Ocorrencias("YH", "Arquivo com lote não PGT");
        /// <summary>
        /// Arquivo sem header
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYI = new Ocorrencias("YI", "Arquivo sem header");
        /// <summary>
        /// Arquivo com mais de um header
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYJ = new Ocorrencias("YJ", "Arquivo com mais de um header");
        /// <summary>
        /// Quantidade de header e trailer lote divergentes
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYK = new Ocorrencias("YK", "Quantidade de header e trailer lote divergentes");
        /// <summary>
        /// Quantidade de header e trailer arquivo divergentes
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYL = new Ocorrencias("YL", "Quantidade de header e trailer arquivo divergentes");
        /// <summary>
        /// Mais de um cliente no mesmo arquivo
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYM = new Ocorrencias("YM", "Mais de um cliente no mesmo arquivo");
        /// <summary>
        /// Cliente não localizado no PGT
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYN = new Ocorrencias("YN", "Cliente não localizado no PGT");
        /// <summary>
        /// Mínimo de assinaturas não atendido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYO = new Ocorrencias("YO", "Mínimo de assinaturas não atendido");
        /// <summary>
        /// Mínimo de assinaturas obrigatório não atendido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYP = new Ocorrencias("YP", "Mínimo de assinaturas obrigatório não atendido");
        /// <summary>
        /// Cliente/produto/contrato não localizado
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYQ = new Ocorrencias("YQ", "Cliente/produto/contrato não localizado");
        /// <summary>
        /// Situação de certificação Inativa
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYR = new Ocorrencias("YR", "Situação de certificação Inativa");
        /// <summary>
        /// Certificação validada
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYS = new Ocorrencias("YS", "Certificação validada");
        /// <summary>
        /// Cliente/produto com mais de um contrato
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYT = new Ocorrencias("YT", "Cliente/produto com mais de um contrato");
        /// <summary>
        /// Sem assinadores cadastrados
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYU = new Ocorrencias("YU", "Sem assinadores cadastrados");
        /// <summary>
        /// CPF inválido para abertura de CS
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYV = new Ocorrencias("YV", "CPF inválido para abertura de CS");
        /// <summary>
        /// Problemas operacionais.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYW = new Ocorrencias("YW", "Problemas operacionais.");
        /// <summary>
        /// Pagamento Efetuado Através de Financiamento COMPROR
        /// </summary>
        public static readonly Ocorrencias OcorrenciasYX = new Ocorrencias("YX", "Pagamento Efetuado Através de Financiamento COMPROR");
        /// <summary>
        /// Titulo Bloqueado na Base
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZ0 = new Ocorrencias("Z0", "Titulo Bloqueado na Base");
        /// <summary>
        /// Sistema de Contingencia – titulo valor maior que referencia
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZ1 = new Ocorrencias("Z1", "Sistema de Contingencia – titulo valor maior que referencia");
        /// <summary>
        /// Conta com Movimento Controlado.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZ2 = new Ocorrencias("Z2", "Conta com Movimento Controlado.");
        /// <summary>
        /// Sistema em Contingencia – titulo vencido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZ3 = new Ocorrencias("Z3", "Sistema em Contingencia – titulo vencido");
        /// <summary>
        /// Sistema em Contingencia – titulo indexado
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZ4 = new Ocorrencias("Z4", "Sistema em Contingencia – titulo indexado");
        /// <summary>
        /// Apresentação Indevida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZ5 = new Ocorrencias("Z5", "Apresentação Indevida.");
        /// <summary>
        /// Beneficiário divergente
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZ6 = new Ocorrencias("Z6", "Beneficiário divergente");
        /// <summary>
        /// Agência ou Conta Destinatária de Crédito Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZ7 = new Ocorrencias("Z7", "Agência ou Conta Destinatária de Crédito Inválida.");
        /// <summary>
        /// Limite de pagamento parciais excedido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZ8 = new Ocorrencias("Z8", "Limite de pagamento parciais excedido");
        /// <summary>
        /// Beneficiário divergente
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZ9 = new Ocorrencias("Z9", "Beneficiário divergente");
        /// <summary>
        /// Agência/Conta do Favorecido Substituída.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZA = new Ocorrencias("ZA", "Agência/Conta do Favorecido Substituída.");
        /// <summary>
        /// Transferência mesma titularidade não permitida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZB = new Ocorrencias("ZB", "Transferência mesma titularidade não permitida.");
        /// <summary>
        /// Código pagamento tributo inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZC = new Ocorrencias("ZC", "Código pagamento tributo inválido.");
        /// <summary>
        /// Competência Inválida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZD = new Ocorrencias("ZD", "Competência Inválida.");
        /// <summary>
        /// Valor outras entidades inválidas.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZE = new Ocorrencias("ZE", "Valor outras entidades inválidas.");
        /// <summary>
        /// Sistema Origem Inválido.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZF = new Ocorrencias("ZF", "Sistema Origem Inválido.");
        /// <summary>
        /// Banco Destino não recebe DOC.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZG = new Ocorrencias("ZG", "Banco Destino não recebe DOC.");
        /// <summary>
        /// Banco destino inoperante para DOC.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZH = new Ocorrencias("ZH", "Banco destino inoperante para DOC.");
        /// <summary>
        /// Código do Histórico de Crédito Inválido
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZI = new Ocorrencias("ZI", "Código do Histórico de Crédito Inválido");
        /// <summary>
        /// Autorização Iniciada no Internet Banking.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZK = new Ocorrencias("ZK", "Autorização Iniciada no Internet Banking.");
        /// <summary>
        /// Número máximo de TEDC excedida para processamento
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZN = new Ocorrencias("ZN", "Número máximo de TEDC excedida para processamento");
        /// <summary>
        /// Tipo de pagamento não aceito pelo banco
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZP = new Ocorrencias("ZP", "Tipo de pagamento não aceito pelo banco");
        /// <summary>
        /// Transação indisponível para esta data/horário
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZQ = new Ocorrencias("ZQ", "Transação indisponível para esta data/horário");
        /// <summary>
        /// Título não consistido na CIP
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZR = new Ocorrencias("ZR", "Título não consistido na CIP");
        /// <summary>
        /// Transferência (DOC ou TED) Devolvida.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZY = new Ocorrencias("ZY", "Transferência (DOC ou TED) Devolvida.");
        /// <summary>
        /// Aquisição Confirmada.
        /// </summary>
        public static readonly Ocorrencias OcorrenciasZZ = new Ocorrencias("ZZ", "Aquisição Confirmada.");

        /// <summary>
        /// Converte implicitamente um código em Ocorrencias
        /// </summary>
        /// <param name="codigo">Código da Ocorrencia</param>
        public static implicit operator Ocorrencias(string codigo)
        {
            // Any string assigned where an Ocorrencias is expected goes through normalization and
            // table lookup. For example, Ocorrencias o = "bd" gives Codigo "BD" with the "Inclusão
            // Efetuada com Sucesso." description.
            return Create(codigo);
        }

        /// <summary>
        /// Converte implicitamente um Ocorrencias em seu código
        /// </summary>
        /// <param name="ocorrencias">Ocorrencias a ser convertido</param>
        public static implicit operator string(Ocorrencias ocorrencias)
        {
            // A null instance converts to "", so it reads the same as a blank code in a record.
            return ocorrencias?.Codigo ?? "";
        }

        /// <summary>
        /// Método que verifica se dois Ocorrencias são diferentes
        /// </summary>
        /// <param name="lhs">Ocorrencias da Esquerda</param>
        /// <param name="rhs">Ocorrencias da Direita</param>
        /// <returns></returns>
        public static bool operator !=(Ocorrencias lhs, Ocorrencias rhs)
        {
            // Two null operands are equal, so the result is false.
            return !(lhs == rhs);
        }

        /// <summary>
        /// Método que verifica se dois Ocorrencias são iguais
        /// </summary>
        /// <param name="lhs">Ocorrencias da Esquerda</param>
        /// <param name="rhs">Ocorrencias da Direita</param>
        /// <returns></returns>
        public static bool operator ==(Ocorrencias lhs, Ocorrencias rhs)
        {
            // With a null left operand the result is true only when the right operand is null too.
            return lhs is null ? rhs is null : lhs.Equals(rhs);
        }


        /// <summary>
        /// Código da Ocorrencia
        /// </summary>
        public string Codigo { get; }

        /// <summary>
        /// Descrição da Ocorrencia
        /// </summary>
        public string Ocorrencia { get; }





        /// <summary>
        /// Método que clona uma nova instancia de Ocorrencias
        /// </summary>
        /// <returns>Ocorrencias Clone</returns>
        public Ocorrencias Clone()
        {
            // The copy has the same code and description but a different reference. It is still
            // equal to the source under Equals and ==.
            return new Ocorrencias(Codigo, Ocorrencia);
        }

        /// <inheritdoc />
        public bool Equals(Ocorrencias other)
        {
            // This short-circuits when both references are the same object, which covers comparing
            // a static field with itself.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Equality rests only on Codigo, using case-sensitive ordinal comparison, and ignores
            // the description. An unknown code built from text is therefore equal to any other
            // instance holding the same code. A null argument gives false.
            return other?.Codigo == Codigo;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return Equals(obj as Ocorrencias);
        }

        /// <summary>
        /// Formata o Ocorrencias para o tamanho especificado.
        /// </summary>
        /// <param name="size">Tamanho máximo do Ocorrencias</param>
        public string Format(int size)
        {
            // A null code yields a blank field of the full width.
            if (Codigo == null)
            {
                return new string(' ', size);
            }

            // Shorter codes are padded on the right with spaces, so "A" at size 3 becomes "A  ". A
            // code of exactly the width or longer is returned untruncated, so the result can be
            // wider than size. Call ValidateMaxLength first when the record width must hold.
            if (Codigo.Length < size)
            {
                return Codigo.PadRight(size, ' ');
            }

            return Codigo;
        }

        /// <summary>
        /// Obtém o Hash desse objeto com base no Hash do Codigo
        /// </summary>
        /// <returns>Ocorrencias Hash</returns>
        public override int GetHashCode() => Codigo.GetHashCode();

        /// <inheritdoc />
        public override string ToString()
        {
            // At most the first 10 characters of the description are kept, and "..." is always
            // appended. For example, code 74 gives "74:Título ine...", and a 5-character
            // description appears whole, followed by "...".
            return $"{Codigo}:{Ocorrencia.Substring(0, Math.Min(10, Ocorrencia.Length))}...";
        }

        /// <summary>
        /// Verifica o tamanho máximo do Ocorrencias
        /// </summary>
        /// <param name="size">Tamanho máximo do Ocorrencias</param>
        /// <param name="propertyName">Nome da propriedade onde o Ocorrencias está sendo utilizado</param>
        /// <exception cref="InvalidOperationException">Verifica se o Ocorrencias possui o tamanho máximo especificado</exception>
        public void ValidateMaxLength(int size, string propertyName)
        {
            // A null code passes this check, because the lifted comparison with null is false.
            // Codes at or below size pass, so "AB" with size 2 is accepted.
            if (Codigo?.Length > size)
            {
                throw new InvalidOperationException(string.Format("{0} pode ter no máximo {1} caracteres.", propertyName, size));
            }
        }

        /// <summary>
        /// The untyped ICloneable entry point returns the same new instance as the typed Clone.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
