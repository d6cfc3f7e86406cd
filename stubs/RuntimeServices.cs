// Stand-in for the runtime helper of the engine's old script language (Boo.Lang.Runtime), which no
// registry serves: the string additions that the scripts call, as plain concatenation.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string left, object right)
		{
			return left + right;
		}

		public static string op_Addition(object left, string right)
		{
			return left + right;
		}
	}
}
