/*
 * Checks MainUpdate's frame counter. Recorder, placed under the same Simulation root, logs each
 * StartUpdate, OnUpdate and EndUpdate call with its frame number. The test steps the loop at 60
 * steps a second while SetFrame moves the server frame that the client catches up to.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class MainUpdateTests
{
    public class Recorder : MonoBehaviour, UpdateInterface
    {
        public List<string> Calls = new List<string>();
        public void StartUpdate(int frame) { Calls.Add("start " + frame); }
        public void OnUpdate(int frame) { Calls.Add("update " + frame); }
        public void EndUpdate(int frame) { Calls.Add("end " + frame); }
    }

    static void Frames(int n)
    {
        for (int i = 0; i < n; i++) EngineLoop.Step(1f / 60f);
    }

    [Fact]
    public void FramesFollowTheFixedStepAndCatchUpWithTheServer()
    {
        EngineLoop.Reset();
        GameObject root = new GameObject("Simulation");
        MainUpdate main = new GameObject("MainUpdate").AddComponent<MainUpdate>();
        main.transform.parent = root.transform;
        Recorder recorder = new GameObject("Client").AddComponent<Recorder>();
        recorder.transform.parent = root.transform;

        // One frame runs before Init so that both components have started.
        Frames(1);
        main.Init(100);
        // Init(100) starts the recorder at frame 100, and 60 steps then reach frame 160, one frame
        // per step.
        Assert.Equal("start 100", recorder.Calls[0]);
        Frames(60);
        Assert.Equal(160, main.nowFrame);
        Assert.Equal("update 160", recorder.Calls[recorder.Calls.Count - 1]);

        main.SetFrame(250);      // 90 ahead over 150 server frames: step 1.6
        Frames(10);
        // 10 steps at 1.6 give 16 frames: 160 to 176.
        Assert.Equal(176, main.nowFrame);
        main.SetFrame(100);      // far behind the client: step floored at 0.5
        Frames(10);
        // 10 steps at 0.5 give 5 frames: 176 to 181.
        Assert.Equal(181, main.nowFrame);
        main.SetFrame(300);      // the client has not moved since the last call: step 1
        main.SetFrame(301);
        Frames(10);
        // 10 steps at 1 give 10 frames: 181 to 191.
        Assert.Equal(191, main.nowFrame);
        main.SetFrame(900);      // more than 360 behind: jump
        // The jump happens inside SetFrame, with no step.
        Assert.Equal(900, main.nowFrame);

        // Destroying MainUpdate must end the recorder's calls with an EndUpdate.
        Object.DestroyImmediate(main.gameObject);
        Assert.StartsWith("end ", recorder.Calls[recorder.Calls.Count - 1]);
    }
}
