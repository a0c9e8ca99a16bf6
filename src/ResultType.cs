/*
 * Lists two result forms; String has value 0 and is the default over Byte.
 */
namespace Common
{
	public enum ResultType
	{
		String,
		Byte
	}
}
