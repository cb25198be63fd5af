// Stand-in for the Unity engine: only the types that src/ uses.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}

namespace UnityEngine.Networking
{
    /// <summary>
    /// Empty: stands here only so that the using in src/ compiles.
    /// </summary>
    public class NetworkServer
    {
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Empty: stands here only so that the using in src/ compiles.
    /// </summary>
    public class SceneManager
    {
    }
}
