// Stand-in for the Unity engine's UI, not the engine: captions and overlays that are only switched on and off.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
    }

    public class RawImage : Behaviour
    {
    }
}
