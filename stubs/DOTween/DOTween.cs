// Stand-in for DOTween: the game imports these two namespaces and uses nothing in them; a
// namespace reaches another assembly only with a type in it, hence the two markers.
namespace DG.Tweening
{
    internal static class Imported
    {
    }
}

namespace DG.Tweening.Plugins.Core.PathCore
{
    internal static class Imported
    {
    }
}
