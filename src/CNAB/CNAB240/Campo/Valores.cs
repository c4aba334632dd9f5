using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Balance amounts: blocked over 24 hours, account limit, and blocked up to 24 hours, each 18
    /// characters, 54 in all.
    /// </summary>
    public class Valores : CampoBase
    {
        /// <summary>
        /// Limite da Conta
        /// </summary>
        public decimal LimiteConta { get; set; }
        /// <summary>
        /// Saldo Bloqueado Acima de 24 Horas
        /// </summary>
        public decimal SaldoBloqueadoAcima24Horas { get; set; }
        /// <summary>
        /// Saldo Bloqueado Até 24 Horas
        /// </summary>
        public decimal SaldoBloqueadoAte24Horas { get; set; }
        /// <summary>
        /// Cria uma nova instância de Valores.
        /// </summary>
        public Valores() { }
        /// <summary>
        /// Cria uma nova instância de Valores com base na substring
        /// </summary>
        /// <param name="substring"></param>
        public Valores(string substring)
        {
            // The line order differs from the property names: over-24h, then limit, then
            // up-to-24h.
            string[] part = substring.Split(18, 18, 18);

            SaldoBloqueadoAcima24Horas = part[0].ToDecimal(2);
            LimiteConta = part[1].ToDecimal(2);
            SaldoBloqueadoAte24Horas = part[2].ToDecimal(2);
        }
        /// <inheritdoc />
        public override string GetLinePart()
        {
            return SaldoBloqueadoAcima24Horas.Format(16, 2) +
                LimiteConta.Format(16, 2) +
                SaldoBloqueadoAte24Horas.Format(16, 2);
        }
        /// <inheritdoc />
        public override void Validate()
        {
            SaldoBloqueadoAcima24Horas.ValidateMaxLength(16, 2, nameof(SaldoBloqueadoAcima24Horas));
            LimiteConta.ValidateMaxLength(16, 2, nameof(LimiteConta));
            SaldoBloqueadoAte24Horas.ValidateMaxLength(16, 2, nameof(SaldoBloqueadoAte24Horas));
            // 3 × 18 = 54. Each amount allows 16 integer digits plus 2 decimals.
            GetLinePart().ValidateLength(54, nameof(Valores));
        }
    }
}
