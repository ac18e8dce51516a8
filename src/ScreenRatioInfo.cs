/*
 * Picks whether the canvas matches the screen's width or its height, and how far Main is inset on
 * each side.
 */
using UnityEngine;

/// <summary>
/// 屏幕适配: 比设计分辨率窄的屏幕按宽度适配; 更宽的按高度适配, Main两边各缩进多出的宽度的一半,
/// 界面保持在设计宽度内
/// </summary>
public static class ScreenRatioInfo
{
    const float DesignWidth = 1280f;
    const float DesignHeight = 720f;

    public static bool CanvasMatchWidth = true;
    //按高度适配时Main每边缩进的画布像素
    public static float ScreenPxOffset = 0;

    public static void Set()
    {
        float canvasWidth = DesignHeight * Screen.width / Screen.height;
        CanvasMatchWidth = canvasWidth <= DesignWidth;
        // For example, 2340x1080 gives a canvas width of 720*2340/1080 = 1560, which is over 1280,
        // so Main is inset by 140 on each side. 1024x768 gives 960 and an inset of 0.
        ScreenPxOffset = CanvasMatchWidth ? 0 : (canvasWidth - DesignWidth) / 2;
    }

    public static void GetRectOffset(float offset, out Vector2 offsetMin, out Vector2 offsetMax)
    {
        offsetMin = new Vector2(offset, 0);
        offsetMax = new Vector2(-offset, 0);
    }
}
