// Stand-ins for two Unity namespaces (not the engine's code) that scripts name in a using and use
// nothing of; a namespace needs a type to exist.
namespace UnityEngine.Advertisements
{
	static class Advertisement
	{
	}
}

namespace UnityEngine.SceneManagement
{
	static class SceneManager
	{
	}
}
