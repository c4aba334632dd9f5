/*
 * Struct pairing Password and Username; assignment copies both fields, and default leaves both
 * null.
 */
namespace DraroLix.Solutions.Primitives.Security
{
    public struct BankAccountDataAccess
    {
        public string Password;

        public string Username;
    }
}
