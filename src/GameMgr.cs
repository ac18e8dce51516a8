/*
 * Sets frame rate and screen sleep, starts the Lua runtime and its Main function, then loads the
 * Global/LGameMgr Lua table and forwards UI, native-message, focus, back-key and quit events to
 * it. Forwarding does nothing until LuaStart has stored that table. Update also drives the TCP
 * client each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;


public class GameMgr : MonoSingletion<GameMgr> 
{
	public int m_Chnael=4;
	public string IntentParam;

	[HideInInspector]
	public NativeMsgListener m_Native;
	LuaTable m_GameLuaMgr;

	void Awake() 
	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Application.targetFrameRate = 60;
	}

	void Start() 
	{
		Debug.Log(Application.persistentDataPath);
		m_Native = gameObject.GetComponent<NativeMsgListener> ();
		MonoSingletion<LuaManager>.Instance.InitStart ();
		StartLuaMain ();
	}

	void StartLuaMain()
	{
		LuaState state= MonoSingletion<LuaManager>.Instance.GetLuaState();
		state.DoFile("Main.lua");

		LuaFunction main = state.GetFunction("Main");   
		main.Call();
		main.Dispose();
	}

	/// <summary>
	/// With resetLua the Lua state is closed, recreated and initialized before LuaStart, and this
	/// work is deferred to the end of the current frame.
	/// </summary>
	public void StartGame(bool resetLua=false)
	{
		if (resetLua)
		{
			StartCoroutine(_ResetLuaAndStart());
		}
		else
		{
			LuaStart();
		}
	}

	IEnumerator _ResetLuaAndStart()
	{
		yield return Yielders.EndOfFrame;

		MonoSingletion<LuaManager>.Instance.Close();
		MonoSingletion<LuaManager>.Instance.NewLuaState();
		MonoSingletion<LuaManager>.Instance.InitStart();
		LuaStart();
	}

	void LuaStart()
	{
		LuaState state = MonoSingletion<LuaManager>.Instance.GetLuaState();
		// The table returned by the file becomes the target of every forwarding call below; after
		// a reset it is replaced by the table from the new state.
		m_GameLuaMgr = state.DoFile<LuaTable>("Global/LGameMgr");
		LuaUtil.CallLuaFunction(m_GameLuaMgr, "Start");
	}

	public void OnUIOpen(UIMonoBehaviour ui)
	{
		if (m_GameLuaMgr != null)
		{
			LuaUtil.CallLuaFunction(m_GameLuaMgr, "OnUIOpen",ui);
		}
	}

	public void OnUIClose(UIMonoBehaviour ui)
	{
		if (m_GameLuaMgr != null)
		{
			LuaUtil.CallLuaFunction(m_GameLuaMgr, "OnUIClose",ui);
		}
	}

	public void OnNativeMsgGet(string msgID,string msg)
	{
		if (m_GameLuaMgr != null)
		{
			LuaUtil.CallLuaFunction(m_GameLuaMgr, "OnNativeMsgGet", msgID, msg);
		}
	}

	void OnApplicationFocus(bool focus)
	{
		if (m_GameLuaMgr != null)
		{
			LuaUtil.CallLuaFunction(m_GameLuaMgr, "OnApplicationFocus", focus);
		}
	}

	void OnDestroy()
	{

	}

	void Update()
	{
		Singletion<TCPClientMgr>.Instance.Update();
		// GetKeyDown is true only in the frame of the press, so OnReturn fires once per press.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (m_GameLuaMgr != null)
			{
				LuaUtil.CallLuaFunction(m_GameLuaMgr, "OnReturn");
			}
		}
	}

	void OnApplicationQuit()
	{
		if (m_GameLuaMgr != null)
		{
			// Lua is notified before LuaManager.Close shuts the state down, and the TCP client is
			// released last.
			LuaUtil.CallLuaFunction(m_GameLuaMgr, "OnDestory");
		}
		FishHelper.OnApplicationQuit();
		MonoSingletion<LuaManager>.Instance.Close ();
		GameObjectPool.ClearAll();
		Singletion<TCPClientMgr>.Instance.OnDestroy();
	}
}
