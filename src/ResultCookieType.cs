/*
 * Lists two forms that result cookies can take; String has value 0 and is the default.
 */
namespace Common
{
	public enum ResultCookieType
	{
		String,
		CookieCollection
	}
}
