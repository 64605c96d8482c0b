// Replacement for Boo's runtime: only the addition the scripts call, which joins both as text.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string left, object right) => left + right;
	}
}
