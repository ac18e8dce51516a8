/*
 * Drives every registered UpdateInterface component from one shared frame counter. FixedUpdate
 * advances m_NowFrame by FrameStep, and Update hands the truncated frame to each active
 * component's OnUpdate. SetFrame retunes FrameStep so that the client drifts toward the frames
 * reported by the server. Nothing runs until Init, or Run in single mode, sets notifyStart.
 */
using PelroTo;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps each object together with its component, so activeSelf can be checked before every call.
/// </summary>
public class UpdateCell
{
    public UpdateCell(GameObject gameObj, UpdateInterface updateScript)
    {
        script = updateScript;
        obj = gameObj;
    }
    public UpdateInterface script { get; set; }
    public GameObject obj { get; set; }
}

public class MainUpdate : MonoBehaviour
{
	public List<UpdateCell> OnUpdateList = new List<UpdateCell>();
    
	//测试模式：单机演示程序
	public bool isSingleMode = false;
	private float ServerRunTime=0;
	private int lastTime;
    /// <summary>
    /// Fractional frame counter. nowFrame truncates it, and that truncated value is what components
    /// receive.
    /// </summary>
    public double m_NowFrame = 0;
    public int nowFrame { get {return (int)m_NowFrame; }  } 
    private float FrameStep = 1.0f;
    /// <summary>
    /// Converts ServerRunTime seconds at 60 frames per second. It is separate from m_NowFrame.
    /// </summary>
    public int NowFrame
    {
        get { return (int)(ServerRunTime * 60f); }
        set { ServerRunTime =value/ 60f; }
    }
    private bool notifyStart = false;
    //nowFrame 当前同步到和第几帧同步,update断现每帧递增
    //lastServerFrame 最后一次服务器发来的帧号

    private int lastServerFrame = 0;
    private int lastClientFrame = 0;
	private void Start()
	{
		notifyStart = false;
		if (isSingleMode)
		{
            notifyStart = true;
			this.Run ();
		}
	}

	public void SetUpdateInterface(GameObject value)
	{
		UpdateInterface u = value.GetComponent<UpdateInterface>();
		// Objects that are inactive or lack the component are never added, so activating them
		// later has no effect.
		if(value.activeSelf && u!=null)
		{
			OnUpdateList.Add(new UpdateCell(value, u));
		}
	}

	void Update()
	{
		if (!notifyStart) return;
  
        OnUpdate();
		

	}

    private int count=0;
    private int countTemp = 0;
	void FixedUpdate()
	{
		if (!notifyStart) return;
        
        m_NowFrame += FrameStep;
        count++;
	}

    //设置专注计算
    public void SetFocus()
    {
        FrameStep = 1.0f;
    }
    void OnDestroy()
    {
        End();
        notifyStart = false;
    }


    public void Init(int frame)
    {
        m_NowFrame = frame;
        lastServerFrame = frame;
        lastClientFrame = frame;
        Debug.Log("start game frame = " + frame);
        StartUpdate();
       
        notifyStart = true;
    }



    /// <summary>
    /// Sets FrameStep from the gap to the server, spread over the frames since the last server
    /// report. Example: nowFrame 100, last report 80, new frame 120 gives 20/40 = 0.5 and a step of
    /// 1.5. A new frame of 90 gives -10/10 = -1 and a step of 1/2 = 0.5.
    /// </summary>
    public void SetFrame(int frame)
    {
        float frameGap = frame - nowFrame;

        int differFrame = frame - lastServerFrame;
        if (differFrame <= 0)
        {
            // A repeated or older server frame is treated as a 60-frame interval, which avoids
            // dividing by zero.
            differFrame = 60;
        }

        lastServerFrame = frame;
        frameGap /= differFrame;

        if(frameGap == 0)
        {
            FrameStep = 1;
        }
        else if (frameGap > 0)
        {
            FrameStep = frameGap + 1;
        }
        else
        {
            FrameStep = 1/(-frameGap + 1);
        }

        // The client never runs slower than half speed.
        FrameStep = Mathf.Max(0.5f,FrameStep);

        // If the client frame has not moved since the previous report, the step goes back to
        // normal speed.
        if (lastClientFrame == nowFrame)
        {
            //本次回复的速度框架和上次回复的相同
            FrameStep = 1;
        }

        // When more than 360 frames behind, the client jumps straight to the server frame.
        if (frame - nowFrame> 360)
        {
            m_NowFrame = frame;
            FrameStep = 1;
        }

        lastClientFrame = nowFrame;
    }

    private void StartUpdate()
    {
        // On first use, every sibling under the parent, including this object, is scanned for a
        // component to register.
        if (OnUpdateList.Count < 1)
        {
            for (int i = 0; i < this.transform.parent.childCount; i++)
            {
                SetUpdateInterface(this.transform.parent.GetChild(i).gameObject);
            }
        }
        lastTime = Environment.TickCount;
        foreach (var item in OnUpdateList)
        {
            if (item.obj.activeSelf)
                item.script.StartUpdate(nowFrame);



        }
    }

    private void OnUpdate()
    {
        foreach (var item in OnUpdateList)
        {
            if (item.obj.activeSelf)
                item.script.OnUpdate(nowFrame);
        }
    }

    private void EndUpdate()
    {
        foreach (var item in OnUpdateList)
        {
            if (item.obj.activeSelf)
                item.script.EndUpdate(nowFrame);
        }
        // The list is emptied, so the next StartUpdate scans the siblings again.
        OnUpdateList.Clear();
    }
    //单机
    [ContextMenu("run")]
    public void Run()
    {
        ServerRunTime = 0;
        StartUpdate();
    }
    [ContextMenu("stop")]
    public void Stop()
    {
    }
    [ContextMenu("resume")]
    public void Resume()
    {
    }
    [ContextMenu("end")]
    public void End()
    {
        EndUpdate();
    }
}
