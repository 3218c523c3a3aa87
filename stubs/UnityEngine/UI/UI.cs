// Stand-in for the UnityEngine.UI namespace (uGUI), which the game imports but does not use; a
// namespace reaches another assembly only with a type in it, hence the marker.
namespace UnityEngine.UI
{
    internal static class Imported
    {
    }
}
