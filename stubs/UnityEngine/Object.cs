// Stand-in for the Unity engine: the base of its objects, passed as a log's context.
namespace UnityEngine
{
    public class Object
    {
    }
}
