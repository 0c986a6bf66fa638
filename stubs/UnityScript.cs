// Stands in for the UnityScript runtime libraries, not the real ones: the scripts only import these
// namespaces, so they are declared empty here and compile into the same assembly.
namespace Boo
{
}

namespace Boo.Lang.Runtime
{
}

namespace UnityScript
{
}

namespace UnityScript.Lang
{
}
