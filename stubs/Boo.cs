// Stand-in for the Boo runtime (Boo.Lang), which NuGet doesn't serve: only the member that the converted scripts call.
namespace Boo.Lang.Runtime;

public static class RuntimeServices {
	public static bool EqualityOperator(object lhs, object rhs) {
		return Equals(lhs, rhs);
	}
}
