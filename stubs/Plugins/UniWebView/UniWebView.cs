// Stand-in of the UniWebView plug-in: only the types the Lua bindings name. No web view exists
// here; nothing in the project calls their members.
using UnityEngine;

public class UniWebView : MonoBehaviour
{
    public delegate void PageStartedDelegate(UniWebView webView, string url);
    public delegate void PageFinishedDelegate(UniWebView webView, int statusCode, string url);
    public delegate void PageErrorReceivedDelegate(UniWebView webView, int errorCode, string errorMessage);
    public delegate void MessageReceivedDelegate(UniWebView webView, UniWebViewMessage message);
    public delegate bool ShouldCloseDelegate(UniWebView webView);
    public delegate void KeyCodeReceivedDelegate(UniWebView webView, int keyCode);
    public delegate void OrientationChangedDelegate(UniWebView webView, int orientation);
    public delegate void OnWebContentProcessTerminatedDelegate(UniWebView webView);
}

public struct UniWebViewMessage
{
}

public class UniWebViewNativeResultPayload
{
}

public static class UniWebViewHelper
{
}
