using DraroLix.Solutions.Primitives.Billet.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Unimake;

namespace DraroLix.Solutions.Primitives.FichaAceite.Models
{
    /// <summary>
    /// FichaAceite
    /// </summary>
    public struct FichaAceite
    {
        /// <summary>
        /// Formata um valor para representação em string, aplicando formatação específica dependendo do tipo do valor.
        /// </summary>
        /// <param name="value">O valor a ser formatado.</param>
        /// <returns>O valor formatado como uma string.</returns>
        /// <remarks>
        /// - Para valores de tipo <see cref="decimal"/>, retorna o valor formatado como moeda no formato "R$ X.XX".
        /// - Para valores de tipo <see cref="DateTime"/>, retorna a data no formato "dd/MM/yyyy".
        /// - Para valores de tipo <see cref="bool"/>, retorna "N" para <see langword="false"/> e "S" para <see langword="true"/>.
        /// - Para outros tipos, retorna a representação padrão usando <c>ToString()</c>.
        /// - Se o valor for <see langword="null"/>, retorna uma string vazia.
        /// </remarks>
        private static string FormatValue(object value) => value switch
        {
            null => string.Empty,
            string str => str,
            decimal dValue => $"R$ {dValue:N2}",
            DateTime dtValue => dtValue.ToString("dd/MM/yyyy"),
            bool bValue => bValue == false ? "N" : "S",
            _ => value.ToString()
        };

        #region Properties

        /// <summary>
        /// Aceites com reconhecimento de terceiros geralmente são
        /// impressos em notas promissórias com a atribuição do título a terceiros, formando uma
        /// operação do que chamamos de desconto de títulos de créditos.
        /// Nesses tipos de boletos é obrigatório que se imprima o conteúdo do campo
        /// em local visível e destacado, caso contrário a empresa
        /// beneficiária não poderá atribuir o título por meio de uma operação de desconto ou equivalente
        /// sob pena de sofrer um grande e irreparável prejuízo devido a não
        /// comprovação do reconhecimento da dívida.
        /// <para>*O conteúdo do campo deverá ser “RECONHECEMOS(EMOS) A EXATIDÃO DESTA DUPLICATA DE VENDA MERCANTIL NA IMPORTÂNCIA ACIMA DE QUE SE DECLARAM OS SACADOR(ES)” impresso em tipografia normal, logo acima do nome do sacado.</para>
        /// <para>*Imprimir em tipografia normal, logo acima do nome do sacado</para>
        /// <para>*(Aceites com redação diferente, por exemplo: AO RECEBER RESERVE-SE O DIREITO DE CONFERIR A MERCADORIA, não possuem reconhecimento de terceiros e não comprovam a aceitação do título)</para>
        /// </summary>
        public bool? Aceite { get; set; }

        /// <summary>
        /// Código do Beneficiário definido pelo Banco ou o código de Agência e Conta do Beneficiário.
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public string AgenciaCodigoBeneficiario { get; set; }

        /// <summary>
        /// Nome do beneficiário
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public string Beneficiario { get; set; }

        /// <summary>
        /// Código da Carteira no banco.
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public string Carteira { get; set; }

        /// <summary>
        /// Código do banco.
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public int? CodigoBanco { get; set; }

        /// <summary>
        /// Data de emissão do documento original, exemplo: Fatura, etc.
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public DateTime? DataDocumento { get; set; }

        /// <summary>
        /// Data que o lançamento do boleto foi processado pelo Banco emissor
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public DateTime? DataProcessamento { get; set; }

        /// <summary>
        /// Valor dos descontos concedidos no boleto.
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public decimal? Descontos { get; set; }

        /// <summary>
        /// Código da moeda utilizado do boleto.
        /// <para>Moeda que o título está sendo emitido.</para>
        /// </summary>
        public string Especie { get; set; }

        /// <summary>
        /// Texto de responsabilidade do cendente/sacado.
        /// </summary>
        public string[] Instrucoes { get; set; }

        /// <summary>
        /// Logotipo do banco base64 de um arquivo PNG, JPG ou similar, pode ser passado com o prefixo (hexadecimal) ou sem o mesmo (Base64 original).
        /// <para>Passar em Base64</para>
        /// </summary>
        /// <example>data:image/png;base64,{BASE64} => com prefixo hexadecimal</example>
        /// <example>{BASE64} => sem prefixo hexadecimal</example>
        public string LogoBanco { get; set; }

        /// <summary>
        /// Valor da taxa de juros de mora concedidos em caso de atraso.
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public decimal? MoraMulta { get; set; }

        /// <summary>
        /// Número do boleto atribuído pelo Banco.
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public string NossoNumero { get; set; }

        /// <summary>
        /// Número do boleto referente ao documento original.
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public string NumeroDocumento { get; set; }

        /// <summary>
        /// Valor de outras deduções.
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public decimal? OutrasDeducoes { get; set; }

        /// <summary>
        /// Valor de outros acréscimos.
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public decimal? OutrosAcrescimos { get; set; }

        /// <summary>
        /// Nome do Pagador (Cliente ou sacado).
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public string Pagador { get; set; }

        /// <summary>
        /// Opções do rodapé do lado direito, geralmente codigo de barras.
        /// </summary>
        public RodapeFichaAceite RodapeDireito { get; set; }

        /// <summary>
        /// Opções do rodapé do lado esquerdo, geralmente codigo de barras.
        /// </summary>
        public RodapeFichaAceite RodapeEsquerdo { get; set; }

        /// <summary>
        /// Indica se é ambiente de emissão teste.
        /// </summary>
        public bool Testing { get; set; }

        /// <summary>
        /// Valor do boleto.
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public decimal? ValorCobrado { get; set; }

        /// <summary>
        /// Valor do documento original, exemplo: Fatura, etc.
        /// <para>Apenas para informação no beneficiário.</para>
        /// </summary>
        public decimal? ValorDocumento { get; set; }

        /// <summary>
        /// Data de vencimento do boleto.
        /// <para>Data de vencimento que o título expirará para efeitos de cobrança</para>
        /// </summary>
        public DateTime? Vencimento { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// "Mescla" as duas coleções e remove as entradas repetidas.
        /// </summary>
        /// <param name="instrucoesBoleto">Instruções do boleto</param>
        /// <param name="instrucoesAceite">Instruções do aceite</param>
        /// <returns>String[] com as instruções do boleto e do aceite mescladas</returns>
        public static string[] Join(string[] instrucoesBoleto, string[] instrucoesAceite)
        {
            // Boleto instructions come first, then the aceite ones. The result is always a new
            // array, empty when neither input adds anything.
            var instrucoes = new List<string>();

            if (!instrucoesBoleto.IsNullOrEmpty())
                instrucoes.AddRange(instrucoesBoleto);

            if (!instrucoesAceite.IsNullOrEmpty())
                instrucoes.AddRange(instrucoesAceite);

            return instrucoes.ToArray();
        }

        /// <summary>
        /// Converte o pagador para HTML.
        /// </summary>
        /// <returns>O pagador em HTML.</returns>
        public static string ToHtml(Pagador pagador)
        {
            // A null payer renders as an empty string, so its slot in the template is left blank.
            if (pagador == null)
                return string.Empty;

            // Name and registration are HTML-encoded. The address block from Endereco.ToHtml is
            // appended as returned, after a <br> and followed by a line break.
            var sb = new StringBuilder($"{WebUtility.HtmlEncode(pagador.Nome)} - {WebUtility.HtmlEncode(pagador.Inscricao)}");

            if (pagador.Endereco != null)
                sb.AppendLine($"<br>{pagador.Endereco?.ToHtml()}");

            return sb.ToString();
        }

        /// <summary>
        /// Converte a espécie para HTML.
        /// </summary>
        /// <returns>A espécie em HTML.</returns>
        public static string ToHtml(Enumerations.Billet.EspecieTitulo? especie) => especie switch
        {
            Enumerations.Billet.EspecieTitulo.Cheque => "CH",
            Enumerations.Billet.EspecieTitulo.DuplicataMercantil => "DM",
            Enumerations.Billet.EspecieTitulo.DuplicataMercantilIndicacao => "DMI",
            Enumerations.Billet.EspecieTitulo.DuplicataServico => "DS",
            Enumerations.Billet.EspecieTitulo.DuplicataServicoIndicacao => "DSI",
            Enumerations.Billet.EspecieTitulo.DuplicataRural => "DR",
            Enumerations.Billet.EspecieTitulo.LetraCambio => "LC",
            Enumerations.Billet.EspecieTitulo.NotaCreditoComercial => "NCC",
            Enumerations.Billet.EspecieTitulo.NotaCreditoExportacao => "NCE",
            Enumerations.Billet.EspecieTitulo.NotaCreditoIndustrial => "NCI",
            Enumerations.Billet.EspecieTitulo.NotaCreditoRural => "NCR",
            Enumerations.Billet.EspecieTitulo.NotaPromissoria => "NP",
            Enumerations.Billet.EspecieTitulo.NotaPromissoriaRural => "NPR",
            Enumerations.Billet.EspecieTitulo.TriplicataMercantil => "TM",
            Enumerations.Billet.EspecieTitulo.TriplicataServico => "TS",
            Enumerations.Billet.EspecieTitulo.NotaSeguro => "NS",
            Enumerations.Billet.EspecieTitulo.Recibo => "RC",
            Enumerations.Billet.EspecieTitulo.Fatura => "FAT",
            Enumerations.Billet.EspecieTitulo.NotaDebito => "ND",
            Enumerations.Billet.EspecieTitulo.ApoliceSeguro => "AP",
            Enumerations.Billet.EspecieTitulo.MensalidadeEscolar => "ME",
            Enumerations.Billet.EspecieTitulo.ParcelaConsorcio => "PC",
            Enumerations.Billet.EspecieTitulo.NotaFiscal => "NF",
            Enumerations.Billet.EspecieTitulo.DocumentoDivida => "DD",
            Enumerations.Billet.EspecieTitulo.CartaoDeCredito => "CC",
            Enumerations.Billet.EspecieTitulo.BoletoProposta => "BDP",
            _ => "OU"
        };

        /// <summary>
        /// Gera o código HTML da ficha de aceite.
        /// </summary>
        /// <param name="htmlTemplate">Modelo HTML da ficha de aceite.</param>
        /// <param name="asBilletTest">Indica se o boleto é para teste.</param>
        /// <returns>O código HTML da ficha de aceite.</returns>
        public string ToHtml(string htmlTemplate, bool asBilletTest)
        {
            // The resource name must match the embedded font's manifest name exactly. Its Base64
            // text fills $code39Base64Font further down.
            var code39Font = GetType().Assembly.GetManifestResourceAsBase64("DraroLix.Solutions.Primitives.Assets.Code39.ttf");
            // A lambda inside a struct cannot capture this, so a copy is taken. The values read
            // are those the struct held at the start of the call.
            var instance = this;
            // Every public property except the footers and the instructions array becomes a
            // "$Name" placeholder filled through FormatValue. Those two types are left out because
            // ToString gives no useful text for them; they are filled explicitly below. Nullable
            // values box to their inner type or to null. A decimal? of 1234.5 becomes "R$
            // 1,234.50" or "R$ 1.234,50" depending on the current culture, and a null becomes an
            // empty string. The "/" in the date format is also replaced by the culture's date
            // separator.
            var properties = GetType()
                .GetProperties()
                .Where(prop => prop.PropertyType != typeof(RodapeFichaAceite) && prop.PropertyType != typeof(string[]))
                .ToDictionary(key => $"${key.Name}", value => FormatValue(value.GetValue(instance)));

            // This is plain substring replacement, in whatever order the dictionary yields. A
            // property whose "$Name" is a prefix of another placeholder in the template would
            // overwrite part of it. New property names must therefore not be prefixes of existing
            // placeholders such as $RodapeEsquerdoTexto or $Instrucoes.
            foreach (var item in properties)
                htmlTemplate = htmlTemplate.Replace(item.Key, item.Value);

            // The footers are structs, so an unset footer has null texts. string.Replace with a
            // null replacement just removes the placeholder.
            htmlTemplate = htmlTemplate.Replace("$RodapeEsquerdoTexto", RodapeEsquerdo.TextoLivre);
            htmlTemplate = htmlTemplate.Replace("$RodapeEsquerdoCodigoBarras", RodapeEsquerdo.CodigoBarras);
            htmlTemplate = htmlTemplate.Replace("$RodapeDireitoTexto", RodapeDireito.TextoLivre);
            htmlTemplate = htmlTemplate.Replace("$RodapeDireitoCodigoBarras", RodapeDireito.CodigoBarras);
            htmlTemplate = htmlTemplate.Replace("$code39Base64Font", code39Font);
            // Null instructions give an empty string rather than leaving the raw placeholder.
            htmlTemplate = htmlTemplate.Replace("$Instrucoes", Instrucoes?.Join("<br/>") ?? "");
            // asBilletTest, not the Testing property, chooses these texts. Testing only affects
            // the watermark below.
            htmlTemplate = htmlTemplate.Replace("$linhaDigitavel", asBilletTest ? "Boleto inválido para pagamento.   (Emitido em ambiente de teste)." : "Para pagamento utilize o boleto gerado para esta ficha de aceite.");
            htmlTemplate = htmlTemplate.Replace("$FichaDeAceite", asBilletTest ? "" : "Ficha de Aceite");
            // Order matters here. In test mode the banner is written and $watermark is put back
            // after it, so the next line can add a second banner when Testing is also set.
            // Otherwise the next line removes the placeholder. Either flag alone yields one
            // banner; both yield two.
            htmlTemplate = htmlTemplate.Replace("$watermark", asBilletTest ? "<div class=\"watermark\">Emitido em ambiente de homologação.<br/>sem valor comercial ou bancário</div>$watermark" : "$watermark");
            htmlTemplate = htmlTemplate.Replace("$watermark", Testing ? "<div class=\"watermark\">Emitido em ambiente de homologação.<br/>sem valor comercial ou bancário</div>" : "");

            return htmlTemplate;
        }

        #endregion Methods
    }
}
