/*
 * Shows a modal message window with confirm and cancel buttons. Every Show overload fills in the
 * default title and any missing callbacks, then calls the five-argument Show. That method creates
 * the window through WindowMgr, pops its MainPanel in and hands the text and callbacks to Init.
 * Pressing a button runs its callback, after which DestroySelf plays the closing animation and
 * calls DoClose.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 消息窗口
/// </summary>
public class UIMessageBox : UIMonoBehaviour
{

	public Button SureButton;
	public Button CancelButton;
	public Text Context;
	public Text Title;
	public Toggle Toggle_NotShow;

	public Image ImageSure;
	public Image ImageCancel;

	public Sprite[] ImageList;

	public delegate void OnBtnClick();
	public delegate void OnToggleSet(bool set);
	OnBtnClick m_SureCall;
	OnBtnClick m_CancelCall;

	/// <summary>
	/// Set once a button is pressed, so further clicks during the closing animation neither repeat
	/// the callback nor start a second close.
	/// </summary>
	bool m_destroy = false;
	Transform m_MainPanel;
	public static UIMessageBox Show(string msg)
	{
		return Show(msg, "友情提示", null, null);
	}
	public static UIMessageBox Show(string msg, string title)
	{
		return Show(msg, title, null, null);
	}
	public static UIMessageBox Show(string msg, OnBtnClick surecall)
	{
		return Show(msg, "友情提示", surecall, null);
	}
	public static UIMessageBox Show(string msg, OnBtnClick surecall, OnBtnClick cancelcall)
	{
		return Show(msg, "友情提示", surecall, cancelcall);
	}
	public static UIMessageBox Show(string msg, OnBtnClick surecall, OnBtnClick cancelcall,int togglerSetter)
	{
		return Show(msg, "友情提示", surecall, cancelcall,togglerSetter);
	}
	public static UIMessageBox Show(string msg, string title, OnBtnClick surecall)
	{
		return Show(msg, title, surecall, null);
	}
	public static UIMessageBox Show(string message, string title, OnBtnClick surecall, OnBtnClick cancelcall)
	{
        return Show(message, title, surecall, cancelcall, 0);
	}

	public static UIMessageBox Show(string message, string title, OnBtnClick surecall, OnBtnClick cancelcall, int togglerSetter)
	{
		UIMessageBox messageBox = Singletion<WindowMgr>.Instance.CreateUIByName("UIMessageBox",false) as UIMessageBox;
        messageBox.m_MainPanel = messageBox.transform.Find("MainPanel");

        messageBox.m_MainPanel.localScale = Vector3.zero;
        // MainPanel starts at zero scale and grows to full size over 0.3 s with an overshooting
        // ease.
        messageBox.m_MainPanel.DOScale(Vector3.one, 0.3f).SetEase(Ease.OutBack);

        messageBox.GetComponent<UIMessageBox>().Init(message, title, surecall, cancelcall, togglerSetter);
		return messageBox;
	}

	// Use this for initialization
	void Start()
	{
		
	}

	public void DestroySelf()
	{
		m_destroy = true;
		m_MainPanel.DOScale(Vector3.zero, 0.3f).SetEase(Ease.InBack).OnComplete(() => {
            DoClose();
		});
	}

    public void OnToggleValueChange()
    {
    }

    public void OnClickSureBtn()
	{
        if(m_destroy)
        {
            return;
        }
		if (m_SureCall != null)
			m_SureCall();
		DestroySelf();
	}

	public void OnClickCancelBtn()
	{
        if (m_destroy)
        {
            return;
        }
        if (m_CancelCall != null)
			m_CancelCall();
		DestroySelf();
	}

	public void Init(string _context = "", string _title = "", OnBtnClick surecall = null, OnBtnClick cancelcall = null , int doSetter = 0)
	{
		// Empty text or title leaves whatever the prefab already shows.
		if (!string.IsNullOrEmpty(_context))
		{
			Context.text = _context;
		}
		if (!string.IsNullOrEmpty(_title))
		{
			Title.text = _title;
		}

		m_SureCall = surecall;
		m_CancelCall = cancelcall;
		// A togglerSetter of 0 picks sprites 0 and 1 for the two buttons, and any other value
		// picks 2 and 3, so ImageList needs four sprites in that case.
		if (doSetter== 0)
		{
			ImageSure.sprite = ImageList[0];
			ImageCancel.sprite = ImageList[1];
		}
		else
		{
			ImageSure.sprite = ImageList[2];
			ImageCancel.sprite = ImageList[3];
		}

		// Without a cancel callback only the confirm button is shown.
		CancelButton.gameObject.SetActive(cancelcall != null);
		m_destroy = false;
	}
}
