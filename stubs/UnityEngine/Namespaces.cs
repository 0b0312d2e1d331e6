// Stand-in for the script languages' libraries: the scripts import these three namespaces and use
// nothing from them, so each needs only to exist.
namespace Boo.Lang
{
	public static class Placeholder
	{
	}
}

namespace UnityScript
{
	public static class Placeholder
	{
	}
}

namespace UnityScript.Lang
{
	public static class Placeholder
	{
	}
}
