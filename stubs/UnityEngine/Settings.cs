// Stand-ins for the engine's settings and device queries: QualitySettings, RenderSettings,
// SystemInfo and Screen only keep their values; the device's are settings the host can set.
namespace UnityEngine
{
    public sealed class QualitySettings
    {
        public static float lodBias { get; set; } = 1f;
    }

    public sealed class RenderSettings
    {
        public static bool fog { get; set; }
    }

    public sealed class SystemInfo
    {
        public static int graphicsMemorySize { get; set; } = 1024;
        public static int systemMemorySize { get; set; } = 4096;
    }

    public sealed class Screen
    {
        public static int width { get; set; } = 1280;
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : System.Attribute
    {
    }
}
