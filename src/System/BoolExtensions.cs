/*
 * Turns a boolean into a one-letter flag: false gives "N", true gives "S".
 */
namespace System
{
	public static class BoolExtensions
	{
		public static string ToAceiteString(this bool value)
			=> value.Equals(false) ? "N" : "S";
	}
}
