/*
 * Checks TinyTransform's coordinate mapping, and checks that the collider and path data written by
 * the editor tools reads back through Config. Each test works on a TempDataPath copy of the fish
 * data, dropped in Dispose, so files written by StoreCollider, StoreAllPath and the test itself
 * stay out of the real data. The tools are driven through Init and SendMessage("Do").
 */
using System;
using System.Collections.Generic;
using System.IO;
using Google.Protobuf;
using PelroTo;
using UnityEngine;
using Xunit;

// Each test runs on a temporary copy of the fish data (Assets/Resources/FishFile).
public class FishTests : IDisposable
{
    readonly TempDataPath m_Temp = new TempDataPath("Resources/FishFile");

    public void Dispose() { m_Temp.Dispose(); }

    /// <summary>
    /// Sets a local position and a uniform scale under the parent; the collider test reads its
    /// expected radii and offsets from these values.
    /// </summary>
    static GameObject Child(GameObject parent, string name, Vector3 position, float scale)
    {
        GameObject o = new GameObject(name);
        o.transform.parent = parent.transform;
        o.transform.localPosition = position;
        o.transform.localScale = Vector3.one * scale;
        return o;
    }

    [Fact]
    public void TinyTransformConvertsBackAndForth()
    {
        EngineLoop.Reset();
        // With a 30 degree half angle, tan(30°) · distance = 5, so distance ≈ 8.66 and the view at
        // z=0 spans 5 units above the centre.
        float distance = 5f / Mathf.Tan(30 * Mathf.Deg2Rad);
        Camera camera = new GameObject("SceneCamera").AddComponent<Camera>();
        camera.transform.position = new Vector3(0, 0, -distance);
        TinyTransform t = TinyTransform.Instance;
        // Logic coordinates span 960 x 640 and are mapped onto the screen's own size.
        t.Init(camera, new GameObject("Canvas").AddComponent<Canvas>(), distance, new Vector2(960, 640), Screen.width, Screen.height);

        Vector3 p = new Vector3(100, 500, 300);
        // Logic to scene and back must give the same point.
        Assert.True(t.GetSceneToLogicPosition(t.GetLogicToScenePosition(p)) == p);
        // The logic plane's top edge is the top of the view at z=0, five units up.
        Assert.True(t.GetLogicToScenePosition(new Vector3(480, 640, 0)) == new Vector3(0, 5, 0));
        // (480, 640) is the logic plane's top centre: screen x is half the width, y the full
        // height, and z the camera's distance.
        Assert.True(t.GetLogicToScreenPosition(new Vector3(480, 640, 0)) == new Vector3(Screen.width / 2, Screen.height, distance));
        Assert.True(t.GetScreenToLogicPosition(new Vector3(Screen.width / 2, Screen.height, 0)) == new Vector3(480, 640, 0));
        // A point pushed back by its depth stays where its flat position is on screen.
        Vector3 flat = t.GetLogicToScreenPosition(t.LogicThreeToTwoPosition(p));
        // The two screen positions are compared within 1e-3 pixels to allow for float error.
        Assert.True(((Vector2)camera.WorldToScreenPoint(t.GetDeepPosition(p, 400)) - (Vector2)flat).magnitude < 1e-3f);

        Assert.True(t.ReverY3D(p) == p);
        // After SetRever(1), ReverY3D maps y to 640 − y, so 500 becomes 140; applying it twice
        // gives the point back, and ReverY2D likewise.
        t.SetRever(1);
        Assert.True(t.ReverY3D(p) == new Vector3(100, 140, 300));
        Assert.True(t.ReverY3D(t.ReverY3D(p)) == p);
        Assert.True(t.ReverY2D(t.ReverY2D(new Vector2(7, 9))) == new Vector2(7, 9));
    }

    [Fact]
    public void EditorToolsWriteCollidersAndPathsThatConfigReads()
    {
        EngineLoop.Reset();
        GameObject store = new GameObject("StoreCollider");
        store.AddComponent<StoreCollider>();
        // The shark's root sits at z 2.7, and the test expects ZBase 2. Of its children, o gives
        // the one collider circle (radius 0.4, y offset 0.2), O the one larger circle of 0.9, and
        // fin is not counted.
        GameObject shark = Child(store, "Shark", new Vector3(0, 0, 2.7f), 1);
        Child(shark, "o", new Vector3(0.1f, 0.2f, 0.3f), 0.4f);
        Child(shark, "O", Vector3.zero, 0.9f);
        Child(shark, "fin", Vector3.zero, 5);
        store.SendMessage("Do");

        GameObject circles = new GameObject("Circles");
        CreateCirlcePath create = circles.AddComponent<CreateCirlcePath>();
        // Twelve circle paths of radius 100 with 50 points each, read back by names such as
        // Circle_R100_C12_T50_3.
        create.count = 12;
        create.length = 100;
        create.time = 50;
        create.Init();
        CreatePath[] paths = circles.GetComponentsInChildren<CreatePath>();
        Assert.Equal(12, paths.Length);
        foreach (CreatePath path in paths)
            path.gameObject.AddComponent<StorePath>();
        // Every generated path gets a StorePath, then StoreAllPath writes them all.
        circles.AddComponent<StoreAllPath>().SendMessage("Do");

        Config config = new GameObject("Config").AddComponent<Config>();
        // Config reads what the tools just wrote; Clownfish has no collider entry, so it gets
        // null.
        config.Init();
        Assert.Null(config.GetCollider("Clownfish"));
        Assert.Equal(2, config.FishColliderList["Shark"].ZBase);
        ColliderCircle circle = Assert.Single(config.GetCollider("Shark"));
        Assert.Equal(0.4f, circle.Radius);
        Assert.Equal(0.2f, circle.Offset.Y);
        Assert.Equal(0.9f, Assert.Single(config.GetColliderMax("Shark")).Radius);

        // Circle 3 lies at 90 degrees: y 0 and z 100 around the centre line y=320.
        PathComMul mul = new PathComMul();
        List<ActionData> actions = null;
        Assert.True(config.GetPathMul("Circle_R100_C12_T50_3", "Circle_R100_C12_T50_3", ref mul, ref actions));
        Assert.Equal(50, mul.GetRealCount());
        // The path runs from x −150 to 1110 over its 50 points: 1260 units, the 960-wide plane
        // plus 150 beyond each side.
        Assert.True(mul.GetPoint(0) == new Vector3(-150, 320, 100));
        Assert.True(mul.GetPoint(49) == new Vector3(1110, 320, 100));

        // A combined path: A (20 points, idle 3 frames at 5 and 2 at 10, an action at 15), then B
        // (10 points, an action at 4) whose frames follow A's 25.
        PathGroup group = new PathGroup();
        group.PathListmul.Add(new SinglePathMul { PathName = "AB", PathList = { "A", "B" } });
        foreach (int count in new[] { 20, 10 })
        {
            // Point i of each part has x = i, so an x value tells which source point a frame
            // shows.
            SinglePath part = new SinglePath { PathName = count == 20 ? "A" : "B", Offset = new Vec3() };
            for (int i = 0; i < count; i++)
                part.PathPointList.Add(new PathPoint { Point = new Vec3 { X = i } });
            group.PathList.Add(part);
        }
        group.PathList[0].Actions.Add(new ActionData { ActionFrame = 5, PlayIdleIndex = 3, IsIdleFrame = true });
        group.PathList[0].Actions.Add(new ActionData { ActionFrame = 10, PlayIdleIndex = 2, IsIdleFrame = true });
        group.PathList[0].Actions.Add(new ActionData { ActionFrame = 15, PlayIdleIndex = 1 });
        group.PathList[1].Actions.Add(new ActionData { ActionFrame = 4, PlayIdleIndex = 2 });
        // The group is written as Parts.bytes in the temporary data, and GetPathMul reads it by
        // the name Parts.
        File.WriteAllBytes(m_Temp.Dir + "/data/Resources/FishFile/Parts.bytes", group.ToByteArray());
        Assert.True(config.GetPathMul("AB", "Parts", ref mul, ref actions));
        // The idle entries are not returned. A's action stays at 15, and B's action at 4 moves to
        // 25 + 4 = 29; 20 + 3 + 2 + 10 gives the 35 frames.
        Assert.Equal(new[] { 15, 29 }, actions.ConvertAll(a => a.ActionFrame));
        Assert.Equal(35, mul.GetRealCount());
        // Each idle holds a point for its frames, so x falls behind the frame index. At frames 6
        // and 7 x is still 4, by frame 14 the lag is 5 (x 9) and it stays 5 at frame 20 (x 15).
        // Frame 29 is B's point 4.
        Assert.Equal(new[] { 2f, 4f, 4f, 9f, 15f, 4f }, Array.ConvertAll(new[] { 2, 6, 7, 14, 20, 29 }, i => mul.GetPoint(i).x));
    }
}
