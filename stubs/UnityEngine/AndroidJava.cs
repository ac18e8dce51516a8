// Stand-in of Unity's engine (UnityEngine.dll): AndroidJavaClass/AndroidJavaObject. No Java runs here:
// UnityPlayer's currentActivity stands for the game's activity on a phone with no account and no
// money. Its answers reach, on the next frame as UnitySendMessage's do, the object that carries
// NativeMsgListener (the one the activity names).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        static readonly Dictionary<string, string> s_Refusals = new Dictionary<string, string>
        {
            { "loginVivoAccount", "OnLoginvivoOut" }, { "ReportVivoRoleInfo", "vivoSendUserInfoFail" },
            { "GetvivoUserInfo", "OnGetvivoUserFail" }, { "Vivo_Pay_Comm", "vivoPayFail" },
            { "Vivo_RealName", "vivoAgeFail" }, { "Vivo_Exit", "vivoExitSure" },
            { "LoginOppo", "OnLoginOppoFail" }, { "SendOppoRoleInfo", "OppoSendUserInfoFail" },
            { "GetOppoUserInfo", "OnGetOppoUserFail" }, { "OppoPay", "OppoPayFail" },
            { "GetOppoVerifiedInfo", "OppoAgeFail" }, { "signIn", "OnLoginHuaweiFail" },
            { "HuaweiPay", "HuaweiPayFail" }, { "HuaweiCheck", "HuaweiCheckFail" },
            { "queryIsReady", "EnvReadyFail" }, { "getCurrentPlayer", "HuaWeiAgeFail" },
            { "LoginJQ", "OnLoginJQFail" }, { "SwitchAccountJQ", "OnSwitchAccountSucceed" },
            { "ExitJQ", "OnExitJQSucceed" }, { "PayJQ", "JQPayFail" },
            { "RealNameJQ", "OnRealNameJQFail" }
        };
        static readonly List<string[]> s_Pending = new List<string[]>();

        // The activity: given a call, the message and payload it answers with, or null. Only a
        // test sets it otherwise; EngineLoop.Reset puts the phone's answers back.
        public static Func<string, object[], string[]> Activity = Refuse;

        // Sign-in refused, payment unpaid, user info not found; the vivo and OPPO exits end the app.
        // A WeChat payment gets no answer: NativeMsgListener has no receiver for its result.
        public static string[] Refuse(string method, object[] args)
        {
            if (method == "Vivo_Exit" || method == "OppoExit") Application.Quit();
            string message;
            return s_Refusals.TryGetValue(method, out message) ? new[] { message, "-1" } : null;
        }

        internal AndroidJavaObject() { }

        public T GetStatic<T>(string fieldName) { return (T)(object)new AndroidJavaObject(); }

        public void Call(string methodName, params object[] args)
        {
            string[] answer = Activity(methodName, args);
            if (answer != null) s_Pending.Add(answer);
        }

        public T Call<T>(string methodName, params object[] args) { return default(T); }

        internal static void Deliver()
        {
            string[][] answers = s_Pending.ToArray();
            s_Pending.Clear();
            foreach (string[] a in answers)
            {
                GameObject go = EngineLoop.s_GameObjects.Find(g => g.activeInHierarchy && g.GetComponent("NativeMsgListener") != null);
                if (go != null) go.SendMessage(a[0], a[1]);
            }
        }

        internal static void Reset() { s_Pending.Clear(); Activity = Refuse; }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }
    }
}
