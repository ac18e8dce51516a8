using System;
using UnityEngine;
using UnityEngine.UI;

// Plays Unity's part: builds the scene's UI root, "Canvas" (covering the screen, as a Screen Space
// - Overlay canvas does) with "Main" and under it one layer per UIType, named as the type, each
// filling its parent.
public static class UiScene
{
    public static GameObject Build()
    {
        GameObject canvas = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas), typeof(CanvasScaler));
        RectTransform root = (RectTransform)canvas.transform;
        root.sizeDelta = new Vector2(Screen.width, Screen.height);
        root.position = new Vector3(Screen.width / 2f, Screen.height / 2f, 0);
        Transform main = Fill("Main", canvas.transform);
        foreach (UIType type in Enum.GetValues(typeof(UIType)))
            Fill(type.ToString(), main);
        return canvas;
    }

    static Transform Fill(string name, Transform parent)
    {
        RectTransform rect = (RectTransform)new GameObject(name, typeof(RectTransform)).transform;
        rect.SetParent(parent, false);
        rect.anchorMin = Vector2.zero;
        rect.anchorMax = Vector2.one;
        rect.sizeDelta = Vector2.zero;
        return rect;
    }
}
