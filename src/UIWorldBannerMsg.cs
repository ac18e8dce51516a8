/*
 * Scrolls queued messages across a banner one at a time. AddMsg creates the banner once, enqueues
 * the text and starts the scrolling coroutine unless one is already running. The coroutine hides
 * the banner once the queue is empty. All state is static and shared by every caller.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DG.Tweening;
using System.Collections.Generic;

public class UIWorldBannerMsg : UIMonoBehaviour
{
	static UIWorldBannerMsg m_BannerMsg;
	static Text m_TxtMsg;
	static Queue<string> m_MsgQueue = new Queue<string>();
	/// <summary>
	/// Set inside Scrolling before its first yield, so it is already true when AddMsg returns; this
	/// stops AddMsg from starting a second coroutine.
	/// </summary>
	static bool isScrolling;

	public static void AddMsg(string msg)
	{
		if (m_BannerMsg != null)
		{
			m_BannerMsg.gameObject.SetActive(true);
		}
		else
		{
			m_MsgQueue = new Queue<string>();

			m_BannerMsg = (UIWorldBannerMsg)Singletion<WindowMgr>.Instance.CreateUIByName("UIWorldBannerMsg", true);
			m_TxtMsg = m_BannerMsg.transform.Find("MainPanel/Mask/Txt_Msg").GetComponent<Text>();
		}

		m_MsgQueue.Enqueue(msg);

		if (isScrolling)
		{
			return;
		}

		m_BannerMsg.StartCoroutine(Scrolling());
	}

	/// <summary>
	/// Each message scrolls this many times before the next one is dequeued.
	/// </summary>
	static int m_loop = 1;
	static float m_speed = 80.0f;
	public static void SetBannerMsgLoop(int nLoop)
	{
		m_loop = nLoop;
	}

	public static void SetBannerSpeed(float speed, float duration)
	{
		m_speed = speed;
	}

	public static void ClearMsg()
	{
		m_MsgQueue.Clear();
	}

	public static IEnumerator Scrolling()
	{
		float beginX = 450;
		float leftX = 0;

		while (m_MsgQueue.Count > 0)
		{
			int nLoop = m_loop;

			m_TxtMsg.text = m_MsgQueue.Dequeue();
			float txtWidth = m_TxtMsg.preferredWidth;
			Vector3 pos = m_TxtMsg.rectTransform.localPosition;
			
			// Example: text width 350 gives distance 800, so the text moves from x 450 to x -800,
			// 1250 in all, which takes 15.6 s at speed 80.
			float distance = beginX - leftX + txtWidth;
			float duration = (beginX + distance) / m_speed;

			isScrolling = true;

			while (nLoop-- > 0)
			{
				m_TxtMsg.rectTransform.localPosition = new Vector3(beginX, pos.y, pos.z);
				m_TxtMsg.rectTransform.DOLocalMoveX(-distance, duration).SetEase(Ease.Linear);
				// The wait equals the tween duration, so each pass finishes before the text jumps
				// back to beginX.
				yield return new WaitForSeconds(duration);
			}

			yield return null;
		}

		isScrolling = false;
		m_BannerMsg.gameObject.SetActive(false);

		yield break;
	}
}
