/*
 * Holds one static flag, value, which starts as true.
 */
namespace cliext
{
        internal struct Defaults{
			public static bool value = true;
        }
}
