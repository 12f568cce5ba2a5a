// Stand-in for Unity engine, written for GALBENO; not the real package.
namespace UnityEngine.Video
{
    public sealed class VideoClip : Object
    {
    }
}
