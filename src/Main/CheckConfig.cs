/*
 * Declares an empty internal class with no members or behavior.
 */
namespace TsPowerAdmin.Main
{
	internal class CheckConfig
	{
	}
}
