// Stand-in of the AO Android plug-in (AOBase, AO.Protocol): AndroidClass hands calls on to the
// activity, which the engine stand-in's AndroidJavaObject stands for.
using UnityEngine;

namespace AOBase
{
    public static class AndroidClass
    {
        public static readonly AndroidJavaObject UnityJavaObject = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
    }
}

namespace AO.Protocol
{
    class Marker { }
}
