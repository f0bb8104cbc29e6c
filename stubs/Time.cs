// Plain stand-in for the Unity engine: game time, advanced by each frame.
namespace UnityEngine
{
    public static class Time
    {
        public static float time, deltaTime;
    }
}
