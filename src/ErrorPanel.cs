/*
 * Shows this panel whenever Unity logs an exception, filling its text with the message followed by
 * the stack trace, and hides it again by scaling it to zero when its button is clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class ErrorPanel : MonoBehaviour
{
    private Text _txt;
    private Button _btn;

    void Awake()
    {
        _txt = transform.Find("BG/Scroll View/Viewport/Content").GetComponent<Text>();
        _btn = transform.Find("BG/Button").GetComponent<Button>();

        _btn.onClick.AddListener(() =>
        {
            transform.localScale = Vector3.zero;
        });

        Application.logMessageReceived += ShowCallback;
    }

    void OnDestroy()
    {
        // Removes the handler from the static log event so it stops calling into a destroyed
        // panel.
        Application.logMessageReceived -= ShowCallback;
    }

    private void ShowCallback(string logString, string stackTrace, LogType type)
    {
        if (type == LogType.Exception)
        {
            transform.localScale = Vector3.one;

            _txt.text = logString + "\n" + stackTrace;
        }
    }
}
