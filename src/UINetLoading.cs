/*
 * Shows one shared loading window while waiting for server replies. StartLoading reuses the open
 * instance or creates one, registers OnServerProto for each listed protocol and optionally starts
 * a timeout coroutine. A matching reply, the timeout or EndLoading all reach _EndLoading. It
 * unregisters the protocols, stops pending invokes and coroutines, closes the window and clears
 * the static instance.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 网络请求过程中出现的loading page
/// 如果超时没有服务器协议到来就强制结束loading page
/// </summary>
public class UINetLoading : UIMonoBehaviour {
    private static UINetLoading m_loadingNow; //单例 
    private float m_timeOut;                //超时时间
    private uint[] m_protoListenTo;         //监听的协议
    private GameObject m_loadingAnim;       //loading animation dom

    public static void StartLoading(float timeout, params uint[] protos) {
        // When reusing the open instance, its old registrations and timers are dropped first and
        // the delayed spinner is rescheduled.
        if(m_loadingNow != null) {
            //已经有loading进行中
            m_loadingNow.ClearData();
            m_loadingNow.StopAllCoroutines();
            m_loadingNow.Invoke("DelayShowLoadingAnim", 0.5f);

        } else {
            //无loading
            m_loadingNow = (UINetLoading)Singletion<WindowMgr>.Instance.CreateUIByName("UINetLoading", true);
        }
        if(protos != null && protos.Length > 0) {
            for(int i = 0; i < protos.Length; i++) {
                NetPacketCenter.RegisterRequest(protos[i], m_loadingNow.OnServerProto);
            }
        }
        m_loadingNow.RegistCommonProto();

        m_loadingNow.m_timeOut = timeout;
        m_loadingNow.m_protoListenTo = protos;
        // A timeout of zero or less never expires; loading then ends only by a reply or
        // EndLoading.
        if(m_loadingNow.m_timeOut > 0) {
            m_loadingNow.StartCoroutine(m_loadingNow.CheckTimeOut());
        }
    }

    public static void StartLoading(params uint[] protos) {
        StartLoading(0, protos);
    }

    public static void StartLoading(float timeout) {
        StartLoading(timeout, null);
    }

    public static void StartLoading() {
        // Passes a single protocol id 0 and no timeout.
        StartLoading(new uint[] { 0 });
    }

    public static void EndLoading() {
        if(m_loadingNow != null) {
            m_loadingNow._EndLoading();
        }
    }

    protected void Start() {
    }

    private void RegistCommonProto() {
    }

    private void UnRegistCommonProto() {
    }

    private void OnServerProto(PacketInfo msg) {
        _EndLoading();
    }

    private IEnumerator CheckTimeOut() {
        yield return Yielders.GetWaitForSeconds(m_timeOut);
        _EndLoading();
    }

    /// <summary>
    /// The static is cleared last, so the next StartLoading creates a new window rather than
    /// reusing this closed one.
    /// </summary>
    private void _EndLoading() {
        ClearData();
        DoClose();
        m_loadingNow = null;
    }

    private void ClearData() {
        CancelInvoke("DelayShowLoadingAnim");
        StopAllCoroutines();
        if(m_protoListenTo != null && m_protoListenTo.Length > 0) {
            for(int i = 0; i < m_protoListenTo.Length; i++) {
                NetPacketCenter.UnRegisterRequest(m_protoListenTo[i], OnServerProto);
            }
        }
        UnRegistCommonProto();
    }

    /// <summary>
    /// The spinner panel starts hidden and appears after 0.5 s, so fast replies never show it.
    /// </summary>
    private void OnEnable() {
        m_loadingAnim = transform.Find("LoadingPanel").gameObject;
        m_loadingAnim.SetActive(false);
        Invoke("DelayShowLoadingAnim", 0.5f);
    }

    private void DelayShowLoadingAnim() {
        m_loadingAnim.SetActive(true);
    }
}
