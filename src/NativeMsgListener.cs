using UnityEngine;


public class NativeMsgListener : MonoBehaviour
{
    //Android平台获取实例
#if UNITY_ANDROID
    private AndroidJavaClass jc;
    private AndroidJavaObject jo;
    //获取实例结束
#endif

    //回调
    public enum ReceiveType
    {
        Login = 1,              //登录
        Pay = 2,                //支付
        Verified = 3,            //实名
        SendUserInfo = 4,       //上传角色信息
        GetUserInfo = 5,        //获取角色信息
        EnvReady = 6,           //支付环境初始化
        ConsumePurchase =7,     //华为二次校验
        CreatOrder =8,       //华为获取订单状态
        SwitchAccount=9,       //切换账号
        Exit=10             //退出账号
    }
    public delegate void ReceiveSucceed(int type, string s);
    public ReceiveSucceed OnSucceed;
    public delegate void ReceiveFail(int type, string s);
    public ReceiveFail OnFail;
    public delegate void ReceiveCancel(int type, string s);
    public ReceiveCancel OnCancel;

    private string Huawei_userName = string.Empty;
    private string Huawei_uid = " ";
    private string Huawei_session = string.Empty;

    // Use this for initialization
    void Start()
    {
#if UNITY_ANDROID
        jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
#endif

    }

    //vivo登录
    public void Loginvivo()
    {

#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("loginVivoAccount");

        }
#endif
    }
    //vivo登陆成功:String格式{"username":"test","vivotoken":"test"}
    public void OnLoginvivoSucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.Login, s);
    }
    //vivo取消登录
    public void OnLoginvivoCancel(string s)
    {
        Debug.Log("vivo 用户取消");
        if (null != OnCancel) OnCancel((int)ReceiveType.Login, s);
    }
    //vivo退出登录
    public void OnLoginvivoOut(string s)
    {
        Debug.Log("vivo 用户登出");
        if (null != OnFail) OnFail((int)ReceiveType.Login, s);
    }

    //vivo上传用户信息
    public void SendvivoUserInfo(string id, string name, string lev, string areaID, string areaName)
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("ReportVivoRoleInfo", id, lev, name, areaID, areaName);
        }
#endif
    }
    //游戏角色信息上报成功后回调
    public void vivoSendUserInfoSucceed(string s)
    {
        Debug.Log("vivo 上传用户信息成功 ");
        if (null != OnSucceed) OnSucceed((int)ReceiveType.SendUserInfo, s);
    }
    //游戏角色信息上报失败后回调
    public void vivoSendUserInfoFail(string s)
    {
        Debug.Log("vivo 上传用户信息失败  ");
        if (null != OnFail) OnFail((int)ReceiveType.SendUserInfo, s);
    }
    //游戏获取 vivo 用户资料
    public void GetvivoUserInfo()
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("GetvivoUserInfo");
        }
#endif
    }
    //获取成功
    public void OnGetvivoUserSucceed(string s)
    {
        Debug.Log("vivo 获取用户信息成功 resultMsg = " + s);
        if (null != OnSucceed) OnSucceed((int)ReceiveType.GetUserInfo, s);
    }
    //获取失败
    public void OnGetvivoUserFail(string s)
    {
        Debug.Log("vivo 获取用户信息失败 code = " + s);
        if (null != OnFail) OnFail((int)ReceiveType.GetUserInfo, s);
    }

    //vivo支付
    public void vivoPay(string msg)
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("Vivo_Pay_Comm", msg);
        }
#endif
    }
    //vivo支付成功:String
    public void vivoPaySucceed(string s)
    {
        Debug.Log("vivo 支付成功 订单号 = " + s);
        if (null != OnSucceed) OnSucceed((int)ReceiveType.Pay, s);
    }
    //vivo支付失败
    public void vivoPayFail(string s)
    {
        Debug.Log("vivo 支付失败 错误码 = " + s);
        if (null != OnFail) OnFail((int)ReceiveType.Pay, s);
    }
    //vivo支付取消
    public void vivoPayCancel(string s)
    {
        Debug.Log("vivo 支付取消");
        if (null != OnCancel) OnCancel((int)ReceiveType.Pay, s);
    }

    //Vivo实名
    public void GetvivoVerifiedInfo()
    {

#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("Vivo_RealName");

        }
#endif
    }
    //实名认证 成功
    public void vivoAgeSucceed(string s)
    {
        Debug.Log("vivo 实名认证成功");
        if (null != OnSucceed) OnSucceed((int)ReceiveType.Verified, s);
    }
    //实名认证 失败
    public void vivoAgeFail(string s)
    {
        Debug.Log("vivo 实名认证失败");
        if (null != OnFail) OnFail((int)ReceiveType.Verified, s);
    }
    //vivo退出
    public void vivoExit()
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("Vivo_Exit");

        }
#endif
    }

    public void vivoExitCancel()
    {
        Debug.Log("vivo 取消退出");
    }

    public void vivoExitSure()
    {
        Debug.Log("vivo 确认退出");
    }

    //Oppo登录
    public void LoginOppo()
    {

#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("LoginOppo");

        }
#endif
    }
    //Oppo登录成功 返回signInfo JSON格式化字串
    public void OnLoginOppoSucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.Login, s);
    }
    //Oppo登录失败
    public void OnLoginOppoFail(string s)
    {
        if (null != OnFail) OnFail((int)ReceiveType.Login, s);
    }


    //Oppo游戏上报用户信息
    public void SendOppoUserInfo(string id, string name, int lev, string areaID, string areaName)
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("SendOppoRoleInfo", id, name, lev, areaID, areaName);

        }
#endif
    }
    //游戏角色信息上报成功后回调
    public void OppoSendUserInfoSucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.SendUserInfo, s);
    }
    //游戏角色信息上报失败后回调
    public void OppoSendUserInfoFail(string s)
    {
        if (null != OnFail) OnFail((int)ReceiveType.SendUserInfo, s);
    }

    //获取oppo游戏玩家信息
    public void GetOppoUserInfo()
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("GetOppoUserInfo");

        }
#endif
    }
    //获取玩家信息回调 获取成功
    public void OnGetOppoUserSucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.GetUserInfo, s);
    }
    //获取玩家信息回调 获取失败
    //错误码3001：网络连接错误；8004：账户信息出错；8010：账户服务端开小差；8012：账户服务端异常，请稍后重试
    public void OnGetOppoUserFail(string s)
    {
        if (null != OnFail) OnFail((int)ReceiveType.GetUserInfo, s);
    }

    //oppo支付
    public void OppoPay(string name, int price, string orderId, string url)
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("OppoPay", name, price, orderId, url);

        }
#endif
    }
    //oppo支付成功
    public void OppoPaySucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.Pay, s);
    }
    //oppo支付失败
    public void OppoPayFail(string s)
    {
        if (null != OnFail) OnFail((int)ReceiveType.Pay, s);
    }
    //oppo支付取消
    public void OppoPayCancel(string s)
    {
        if (null != OnCancel) OnCancel((int)ReceiveType.Pay, s);
    }

    //oppo实名认证
    public void GetOppoVerifiedInfo()
    {

#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("GetOppoVerifiedInfo");

        }
#endif
    }
    //实名认证 成功
    public void OppoAgeSucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.Verified, s);
    }
    //实名认证 失败
    public void OppoAgeFail(string s)
    {
        if (null != OnFail) OnFail((int)ReceiveType.Verified, s);
    }
    //oppo退出
    public void OppoExit()
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("OppoExit");

        }
#endif
    }

    //华为登录
    public void LoginHuawei()
    {

#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("signIn");

        }
#endif
    }
    //登录成功 返回json格式化字串
    public void OnLoginHuaweiSucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.Login, s);
    }
    //登录取消
    public void OnLoginHuaweiCancel(string s)
    {
        if (null != OnCancel) OnCancel((int)ReceiveType.Login, s);
    }
    //登录失败
    public void OnLoginHuaweiFail(string s)
    {
        if (null != OnFail) OnFail((int)ReceiveType.Login, s);
    }

    //华为支付
    public void HuaweiPay(string produceID, string price, string name, string info)
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("HuaweiPay", produceID, price, name, info);

        }
#endif
    }
    //支付成功
    public void HuaweiPaySucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.Pay, s);
    }
    //支付失败
    public void HuaweiPayFail(string s)
    {
        if (null != OnFail) OnFail((int)ReceiveType.Pay, s);
    }
    //支付取消
    public void HuaweiPayCancel(string s)
    {
        if (null != OnCancel) OnCancel((int)ReceiveType.Pay, s);
    }

    //华为二次校验 CP需实现已消耗订单的缓存和重推机制，向华为服务器确认是否已完成发货。是否支付订单奖励获取
    public void GetHuaweiCheck(string produceID)
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("HuaweiCheck", produceID);

        }
#endif
    }
    //华为二次校验发送商品信息

    public void HuaweiCheckSucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.ConsumePurchase, s);
    }

    public void HuaweiCheckFail(string s)
    {
        if (null != OnFail) OnFail((int)ReceiveType.ConsumePurchase, s);
    }
    //支付环境初始化
    public void EnvReady()
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("queryIsReady");

        }
#endif
    }
    //支付环境初始化 成功
    public void EnvReadySucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.EnvReady, "当前登录的华为帐号所在的服务地是在华为IAP支持结算的国家或地区中");
    }
    //支付环境初始化 失败
    public void EnvReadyFail(string s)
    {
        if (null != OnFail) OnFail((int)ReceiveType.EnvReady, "当前登录的华为帐号所在的服务地是不在华为IAP支持结算的国家或地区中");
    }

    //华为实名认证
    public void GetHuaWeiVerifiedInfo()
    {

#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("getCurrentPlayer");

        }
#endif
    }
    //实名认证 成功
    public void HuaWeiAgeSucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.Verified, s);
    }
    //实名认证 失败
    public void HuaWeiAgeFail(string s)
    {
        if (null != OnFail) OnFail((int)ReceiveType.Verified, s);
    }

    //华为退出
    public void HuaWeiExit()
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("gameEnd");

        }
#endif
    }

    public void CreatOrderSucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.CreatOrder, s);
    }


    //jiangqu初始化 成功
    public void OnInitJQSucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.EnvReady, s);
    }
    //jiangqu初始化 失败
    public void OnInitJQFail(string s)
    {
        if (null != OnFail) OnFail((int)ReceiveType.EnvReady, s);
    }

    //jiangqu 账号登录
    public void LoginJQ()
    {

#if UNITY_ANDROID

        if (jo != null)
        {
            jo.Call("LoginJQ");

        }
#endif
    }

    //jiangqu登陆成功
    public void OnLoginJQSucceed(string s)
    {
        Debug.Log(" 用户登陆成功  " + s);
        if (null != OnSucceed) OnSucceed((int)ReceiveType.Login, s);
    }
    //jiangqu登录失败
    public void OnLoginJQFail(string s)
    {
        if (null != OnFail) OnFail((int)ReceiveType.Login, s);
    }

    public void JQLoginOut()
    {
#if UNITY_ANDROID

        if (jo != null)
        {
            jo.Call("LoginOutJQ");

        }
#endif
    }

    //点击退出登录到登录界面
    public void SwitchAccountJQ()
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("SwitchAccountJQ");

        }
#endif
    }

    public void OnSwitchAccountSucceed()
    {
        Debug.Log("退出账号成功");
        if (null != OnSucceed) OnSucceed((int)ReceiveType.SwitchAccount, string.Empty);
    }


    //退出
    public void JQExit()
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("ExitJQ");

        }
#endif
    }
    //退出成功
    public void OnExitJQSucceed()
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.Exit, string.Empty);
    }

    //jiangqu上传用户信息
    public void SendJQUserInfo(string id, string name, string lev, string zoneID, string creatTime)
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("SendJQRoleInfo", id, lev, name, zoneID, creatTime);
        }
#endif
    }

    //判断玩家是否已经绑定手机号
    public bool IsBindPhone()
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            return jo.Call<bool>("IsBindPhone");
        }
#endif

        return false;
    }

    //jiangqu支付
    public void JQPay(string msg)
    {
#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("PayJQ", msg);

        }
#endif
    }
    //jiangqu支付成功:String
    public void JQPaySucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.Pay, s);
    }
    //jiangqu支付失败
    public void JQPayFail(string s)
    {
        if (null != OnFail) OnFail((int)ReceiveType.Pay, s);
    }
    //jiangqu支付取消
    public void JQPayCancel(string s)
    {
        if (null != OnCancel) OnCancel((int)ReceiveType.Pay, s);
    }

    //jiangqu实名认证
    public void RealNameJQ()
    {

#if UNITY_ANDROID
        if (jo != null)
        {
            jo.Call("RealNameJQ");

        }
#endif
    }
    //实名认证 成功
    public void OnRealNameJQSucceed(string s)
    {
        if (null != OnSucceed) OnSucceed((int)ReceiveType.Verified, s);
    }
    //实名认证 失败
    public void OnRealNameJQFail(string s)
    {
        if (null != OnFail) OnFail((int)ReceiveType.Verified, s);
    }
}
