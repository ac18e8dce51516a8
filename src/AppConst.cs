/*
 * Holds compile-time settings and two path properties that are recomputed from
 * Application.dataPath on every read.
 */
using UnityEngine;

public static class AppConst
{
    public const bool DebugMode = true;
    public const string ExtName = ".unity3d";

    public static string FrameworkRoot
    {
        get { return Application.dataPath; }
    }

    public static string FishConfigRoot
    {
        get { return Application.dataPath + "/Resources/FishFile/"; }
    }
}
