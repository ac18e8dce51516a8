/*
 * Shows a short message window whose main panel moves to local y 100 over 2 seconds; the window
 * closes itself when the tween completes.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class UISimpleMsg : UIMonoBehaviour
{
    public Text TextMsgShow;
    public Transform MainPanel;
    
    public static UISimpleMsg Show(string msg)
    {
        UISimpleMsg panel =  (UISimpleMsg) Singletion<WindowMgr>.Instance.CreateUIByName("UISimpleMsg", false);
        panel.GetComponent<UISimpleMsg>().Init(msg);
        return panel;
    }

    public void Init(string msg)
    {
        TextMsgShow.text = msg; 
    }

    private void Start()
    {
        MainPanel.DOLocalMoveY(100, 2).OnComplete(() => {
            DoClose();
        });
    }
}
