/*
 * Wraps BestHTTP downloads of text, raw bytes and files, along with a blocking JSON POST and two
 * Unix-time helpers. Each Create method builds an HTTPRequest, attaches a RequestData tag holding
 * either the text/bytes choice or the save path, sends the request and returns its id. BestHTTP
 * then calls OnDownLoadText for text and byte requests, or OnDownLoadFileFragments and
 * OnDownloadFileProgress for file requests. These handlers read the tag, pass results to the
 * public delegate fields and drop the finished request. Stopping a request nulls its tag, and the
 * completion handlers check for that null before doing anything, so a stopped request reports
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using BestHTTP;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Each request gets an id from m_lastGUID, and every callback reports by that id; m_requestSave
/// keeps requests that are still running so StopRequest and StopAllRequest can abort them.
/// </summary>
public class HttpRequestMgr : Singletion<HttpRequestMgr>
{
    /// <summary>
    /// These are plain public delegate fields, so any caller can replace them; each one is checked
    /// for null before it is invoked.
    /// </summary>
    public DelegateProgress OnDownloadProgress;//下载文件回调 
    public DelegateFileFinish OnDownLoadFileFinish;//下载完成回调
    public DelegateTextFinish OnDownLoadTextFinish;//下载完成回调
    public DelegateBytesFinish OnDownLoadBytesFinish;//下载完成回调
    public DelegateError OnDownloadError;//出错回调

    /// <summary>
    /// Incremented before use, so the first id handed out is 1 and no id repeats within one
    /// instance.
    /// </summary>
    private long m_lastGUID;
    private Dictionary<long, HTTPRequest> m_requestSave = new Dictionary<long, HTTPRequest>();

    //请求信息
    private struct RequestData
    {
        public string savePath;//保存路径
        public long guid;//guid   
        public bool isTxt;//标记是文本还是bytes流
    }

    public void StopRequest(long guid)
    {
        if (m_requestSave.ContainsKey(guid))
        {
            var request = m_requestSave[guid];
            if (request != null)
            {
                // The tag is nulled before the abort, so the completion handlers return early and
                // an aborted request reports no error.
                request.Tag = null;
                // Only requests that have not finished are aborted; finished ones are simply
                // forgotten.
                if (request.State < HTTPRequestStates.Finished)
                    request.Abort();
            }
            m_requestSave.Remove(guid);
        }
    }
    public void StopAllRequest()
    {
        foreach (var item in m_requestSave)
        {
            var request = item.Value;
            if (request != null)
            {
                request.Tag = null;
                if (request.State < HTTPRequestStates.Finished)
                    request.Abort();
            }
        }
        // Cleared after the loop, because removing entries while enumerating the dictionary would
        // throw.
        m_requestSave.Clear();
    }

    //下载文本
    public long CreateTextRequest(string urlPath)
    {
        var reqData = new RequestData { guid = ++m_lastGUID, isTxt = true };
        var request = new HTTPRequest(new Uri(urlPath), OnDownLoadText);
        request.Tag = reqData;
        request.Send();
        // Stored after Send so StopRequest can find it; m_lastGUID still holds the id just given
        // to reqData.
        m_requestSave[m_lastGUID] = request;
        return m_lastGUID;
    }
    //下载byte字节
    [LuaByteBuffer]
    public long CreateBytesRequest(string urlPath)
    {
        var reqData = new RequestData { guid = ++m_lastGUID, isTxt = false };
        // Uses the same handler as text requests; with isTxt false, the raw body goes to
        // OnDownLoadBytesFinish.
        var request = new HTTPRequest(new Uri(urlPath), OnDownLoadText);
        request.Tag = reqData;
        request.Send();
        m_requestSave[m_lastGUID] = request;
        return m_lastGUID;
    }
    //创建请求(下载文件专用)
    public long CreateFileRequest(string urlPath, string savePath)
    {
        var reqData = new RequestData { guid = ++m_lastGUID, savePath = savePath };
        var request = new HTTPRequest(new Uri(urlPath), OnDownLoadFileFragments);
        request.Tag = reqData;
        request.OnProgress = OnDownloadFileProgress;
        // With streaming on, the handler fires repeatedly as fragments of up to 1 * 1024 * 1024 =
        // 1048576 bytes arrive, instead of once with the whole body.
        request.UseStreaming = true;
        request.StreamFragmentSize = 1 * 1024 * 1024;
        request.DisableCache = true;//不使用缓存
        request.Send();
        m_requestSave[m_lastGUID] = request;
        return m_lastGUID;
    }

    //回调下载结果 
    private void OnDownLoadText(HTTPRequest request, HTTPResponse resp)
    {
        if (request.Tag == null)// stopped
            return;
        var requestData = (RequestData)request.Tag;
        // The entry is removed before any callback runs, so a callback that calls StopRequest with
        // this id finds nothing to stop.
        m_requestSave.Remove(requestData.guid);
        if (resp != null)
        {
            if (resp.IsSuccess)
            {
                // Each request fires at most one of the two success delegates, chosen by isTxt.
                if (requestData.isTxt && OnDownLoadTextFinish != null)
                    OnDownLoadTextFinish(requestData.guid, resp.DataAsText);
                if (!requestData.isTxt && OnDownLoadBytesFinish != null)
                    OnDownLoadBytesFinish(requestData.guid, resp.Data);
            }
            else
            {
                //状态码不为200
                if (OnDownloadError != null)
                    OnDownloadError(requestData.guid, resp.Message, resp.StatusCode);
            }
        }
        else
        {
            // With no response the error callback gets the exception's message, or, with no
            // exception either (a timeout), the state's name and code 0.
            if (request.Exception != null)
            {
                var code = 0;
                // Socket errors report their socket error code; every other exception reports 0.
                if (request.Exception is System.Net.Sockets.SocketException)
                {
                    var sErr = request.Exception as System.Net.Sockets.SocketException;
                    code = sErr.ErrorCode;
                }
                if (OnDownloadError != null)
                    OnDownloadError(requestData.guid, request.Exception.Message, code);
            }
            else if (OnDownloadError != null)
                OnDownloadError(requestData.guid, request.State.ToString(), 0);
        }
    }
    //回调下载结果(断点下载)
    private void OnDownLoadFileFragments(HTTPRequest request, HTTPResponse resp)
    {
        if (request.Tag == null)// stopped
            return;
        var requestData = (RequestData)request.Tag;
        if (resp != null)
        {
            if (resp.IsSuccess)
            {
                var fragments = resp.GetStreamedFragments();
                if (fragments != null)
                {
                    // FileMode.Append creates the file if it is missing and otherwise writes after
                    // its current end, so bytes already at savePath are kept and each batch of
                    // fragments lands after the previous one.
                    using (var fileStream = new System.IO.FileStream(requestData.savePath, FileMode.Append))
                    {
                        foreach (var frag in fragments)
                            fileStream.Write(frag, 0, frag.Length);
                    }
                }
                // The entry stays in m_requestSave until the last fragment batch, so StopRequest
                // can still abort a file download partway through.
                if (resp.IsStreamingFinished)
                {
                    //完成回调
                    if (OnDownLoadFileFinish != null)
                        OnDownLoadFileFinish(requestData.guid);
                    m_requestSave.Remove(requestData.guid);
                }
            }
            else
            {
                //状态码不为200
                if (OnDownloadError != null)
                    OnDownloadError(requestData.guid, resp.Message, resp.StatusCode);
                m_requestSave.Remove(requestData.guid);
            }
        }
        else
        {
            //没有收到响应出错
            if (request.Exception != null)
            {
                var code = 0;
                if (request.Exception is System.Net.Sockets.SocketException)
                {
                    var sErr = request.Exception as System.Net.Sockets.SocketException;
                    code = sErr.ErrorCode;
                }
                if (OnDownloadError != null)
                    OnDownloadError(requestData.guid, request.Exception.Message, code);
                m_requestSave.Remove(requestData.guid);
            }
            else
            {
                if (OnDownloadError != null)
                    OnDownloadError(requestData.guid, request.State.ToString(), 0);
                m_requestSave.Remove(requestData.guid);
            }
        }
    }

    //下载进度回调
    private void OnDownloadFileProgress(HTTPRequest request, long downloaded, long length)
    {
        // Unboxes the tag set by CreateFileRequest; the long byte counts are widened to the float
        // parameters of DelegateProgress.
        var requestData = (RequestData)request.Tag;
        if (OnDownloadProgress != null)
            OnDownloadProgress(requestData.guid, downloaded, length);
    }

    //UTC时间转换
    public DateTime ConvertLongToDateTime(long timeStamp)
    {
        // ToLocalTime treats the unspecified-kind 1970-01-01 as UTC, so both the epoch and the
        // result are in local time.
        var localEpoch = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        // Appending seven zeros multiplies the seconds by 10,000,000, the number of ticks in a
        // second: 90 becomes 900000000 ticks, which is 90 s. Values above about 922,337,203,685
        // seconds overflow a long, and long.Parse throws.
        var ticks = long.Parse(timeStamp + "0000000");
        return localEpoch.Add(new TimeSpan(ticks));
    }
    public string ConvertDateTimeToLong()
    {
        var localEpoch = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        // The cast truncates fractional seconds toward zero.
        long seconds = (long)(DateTime.Now - localEpoch).TotalSeconds;
        return seconds.ToString();
    }

    //Post请求
    public string SendPost(string Url, string postDataStr)
    {
        Debug.Log("post Url = " + Url + " postDataStr = " + postDataStr);
        try
        {
            // Runs synchronously: the calling thread blocks until the response arrives or the 5000
            // ms timeout passes.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Timeout = 5000;//5秒
            // With a null or empty body, no request stream is written and ContentLength is left
            // unset.
            if (!string.IsNullOrEmpty(postDataStr))
            {
                byte[] postData = Encoding.UTF8.GetBytes(postDataStr);
                request.ContentLength = postData.Length;//设置请求内容长度
                Stream reqStream = request.GetRequestStream();
                reqStream.Write(postData, 0, postData.Length);//写入请求Data
                reqStream.Close();
            }
            // GetResponse throws WebException for error status codes as well as network failures,
            // so those also end in the catch and return null.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream respStream = response.GetResponseStream();
            StreamReader respStreamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
            string resultData = respStreamReader.ReadToEnd();
            respStreamReader.Close();
            respStream.Close();
            return resultData;
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message);
            return null;
        }
    }

    //下载进度
    public delegate void DelegateProgress(long requestID, float progress, float size);
    //下载完成
    public delegate void DelegateFileFinish(long requestID);
    //请求错误
    public delegate void DelegateError(long requestID, string msg, int code);
    //下载文本回调
    public delegate void DelegateTextFinish(long requestID, string txt);
    //下载byte[]回调
    [LuaByteBuffer]
    public delegate void DelegateBytesFinish(long requestID, byte[] bytes);
}
