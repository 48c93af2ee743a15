// Stand-in for DirectX.Capture (DirectShow video capture library). The files that import it use
// nothing from it, so it only holds the namespace.
namespace DirectX.Capture
{
    internal static class Namensraum { }
}
