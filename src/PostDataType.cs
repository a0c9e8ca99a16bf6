/*
 * Lists three forms that posted data can take; String has value 0 and is the default.
 */
namespace Common
{
	public enum PostDataType
	{
		String,
		Byte,
		FilePath
	}
}
