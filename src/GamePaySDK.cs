using UnityEngine;
using AOBase;
using AO.Protocol;

/// <summary>
/// Of these methods, only WXStartPay calls into native code.
/// </summary>
public static class GamePaySDK
{
    //是否成功拉起苹果商店
    public static bool GetAppleProducts;

    //苹果支付是否初始化完成
    public static bool ApplePayInit = false;

    /// <summary>
    /// 销毁appstore
    /// </summary>
    public static void IStoreDestroy()
    {

    }

    /// <summary>
    /// 初始化appstore
    /// </summary>
    public static void InitIStorePay()
    {

    }

    /// <summary>
    /// 获取appstore订单个数
    /// </summary>
    /// <returns>The IS tore payment count.</returns>
    public static int GetIStorePaymentCount()
    {

        // Callers always get zero here.
        return 0;
    }

    /// <summary>
    /// 查看appstore是否有未完成订单
    /// </summary>
    public static void CheckIStoreHasLostOrders()
    {

    }

    /// <summary>
    /// 将可消耗苹果内购商品标记为已消费
    /// </summary>
    /// <param name="id">Identifier.</param>
    public static void FinishIStoreTransaction(string id)
    {

    }

    public static void RequestIStoreProducts(string appData)
    {

    }

    public static void IStoreBuyProduct(string productIdentifer)
    {

    }

    // 调用微信支付
    public static void WXStartPay(string partnerId, string waresid, string orderid , uint timeStamp , string sign)
    {

        // The timestamp is sent as text, so the Java method WXStartPay is looked up with five
        // string arguments.
        AndroidClass.UnityJavaObject.Call("WXStartPay", partnerId, waresid, orderid, timeStamp.ToString(), sign);
    }
}
