/*
 * Brings the resources in ResourceMgr.DataPath in line with the server's file list before the game
 * starts. Start reads the local md5files.txt. If that list is missing or older than the app, the
 * data folder is wiped and rebuilt from the bundled Res.zip. Control then fetches the server list
 * and queues every file whose MD5 differs. After the player confirms, the queued files are
 * downloaded one at a time as zip archives, each unzipped before the local list is rewritten.
 * Success ends in CheckUpdateFinish, errors offer retry or quit, and m_NowRequest always holds the
 * latest request so OnDestroy can abort it.
 */
using UnityEngine;
using System.IO;
using System.Net.Sockets;
using UnityEngine.UI;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using System.Globalization;
using BestHTTP;
using LuaInterface;
using ICSharpCode.SharpZipLib.Zip;

public class UICheckUpdate : UIMonoBehaviour
{
    public Text Text_Info;//加载进度文字框
    public Slider Slider_Progress;//加载进度条


    private string m_updateUrl;
    private string m_md5InfoPath;//本地MD5文件位置
    private string m_tmpFilePath;//下载的临时文件
    private string m_fileDirectoryDir;//当前下载文件所在文件夹
    private string m_fileDownloading;//当前下载的文件
    Dictionary<string, string> m_localFiles = new Dictionary<string, string>();//本地资源MD5信息
    Queue<string> m_filesNeedUpdate = new Queue<string>();//需要更新下载的文件队列
    Dictionary<string, string> m_UpdateFileMd5 = new Dictionary<string, string>();//需要下载的文件队
    private int m_clientVer;//客户端版本号
    BestHTTP.HTTPRequest m_NowRequest;//当前下载请求（删除时需要Abort）


    // Use this for initialization
    void Start()
    {
        // Versions become integers by scaling by 100, and the epsilon keeps float error from
        // losing a step: "1.05" parses to 1.0499999, which alone truncates to 104 but with the
        // epsilon gives 105.
        m_clientVer = (int)((float.Parse(GameUtils.GetAppVersion(), CultureInfo.InvariantCulture) + 0.00001f) * 100);
        m_md5InfoPath = ResourceMgr.DataPath + "md5files.txt";
        m_tmpFilePath = ResourceMgr.DataPath + "tmp.zip";

        Text_Info.text = "Check Update now.";
        Slider_Progress.value = 0;

        LoadLocalMd5Info();
    }

    void OnDestroy()
    {
        if (m_NowRequest != null)
        {
            // Only unfinished requests are aborted; their callbacks then see the Aborted state and
            // show no error box.
            if (m_NowRequest.State < HTTPRequestStates.Finished)
                m_NowRequest.Abort();
        }
    }

    #region Load 本地MD5资源信息
    //获取本地MD5资源信息
    void LoadLocalMd5Info()
    {
        int iLocalAppVer = 0;
        string localDownFileInfo = ReadLocalMd5Txt();
        if (!string.IsNullOrEmpty(localDownFileInfo))//先尝试换成之前下载的MD5信息
        {
            string[] strLines = localDownFileInfo.Split('\n');
            // The local list is kept only if it was written for this app version or a newer one;
            // an older list, or none, leaves iLocalAppVer at 0.
            iLocalAppVer = (int)((float.Parse(strLines[0], CultureInfo.InvariantCulture) + 0.00001f) * 100);
            Debug.Log("DownFile_Ver:" + iLocalAppVer + " APP_Ver:" + m_clientVer);
            if (iLocalAppVer < m_clientVer)//下载的比本地的版本号小，删除下载的文件
            {
                iLocalAppVer = 0;
            }
            else//下载的文件时当前的最新
            {
                SetLocalMd5Info(strLines);
            }
        }

        // Version 0 means the data folder is stale or empty, so it is deleted with all its
        // contents before the bundled archive is unpacked again.
        if (iLocalAppVer == 0)  //删除下载的文件目录
        {
            if (Directory.Exists(ResourceMgr.DataPath))
            {
                Directory.Delete(ResourceMgr.DataPath, true);
            }
            UnzipLocalClientRes();//解压StreamingAssets下的压缩资源到游戏更新目录下
        }
        else
            DownLoadServerMD5File();//检查下载
    }

    string ReadLocalMd5Txt()
    {
        if (File.Exists(m_md5InfoPath))
            return File.ReadAllText(m_md5InfoPath, Encoding.UTF8);
        return null;
    }

    void UnzipLocalClientRes()
    {
        StartCoroutine(_UnzipLocalClientRes());
    }


    // 先解压
    IEnumerator _UnzipLocalClientRes()
    {
        Text_Info.text = "首次加载需要解压资源(解压资源不消耗流量)";
        yield return Yielders.EndOfFrame;

        string fromZip = Application.streamingAssetsPath + "/Res.zip";
        Debug.Log(fromZip);
        var www = new WWW(fromZip);
        yield return www;
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            var stream = new MemoryStream(www.bytes);
            string toDir = ResourceMgr.DataPath;
            // If any entry fails to unzip, the local list is deleted, leaving m_localFiles empty
            // so every server entry counts as changed.
            if (!UnzipOneFile(stream, toDir))
                File.Delete(m_md5InfoPath);
            yield return Yielders.EndOfFrame;

            //重新读取记录文件
            string localDownFileInfo = ReadLocalMd5Txt();
            if (!string.IsNullOrEmpty(localDownFileInfo))
            {
                string[] strLines = localDownFileInfo.Split('\n');
                SetLocalMd5Info(strLines);
            }
        }
        else
        {
            Debug.Log(www.error);
        }
        // Reached after success, unzip failure and load error alike, so the server check always
        // follows.
        DownLoadServerMD5File();//检查资源是否需要更新
    }

    void SetLocalMd5Info(string[] strLines)
    {
        foreach (string line in strLines)
        {
            // Blank lines and lines without exactly two space-separated parts are skipped, which
            // also drops the version line; a later duplicate path overwrites an earlier one.
            if (string.IsNullOrEmpty(line)) continue;
            string[] fp_md5 = line.Split(' ');
            if (fp_md5.Length != 2) continue;
            string path = fp_md5[1].Replace("\r", string.Empty);
            m_localFiles[path] = fp_md5[0];
        }
    }
    #endregion

    #region Down Server Md5 info
    //下载服务器的文件信息列表
    void DownLoadServerMD5File()
    {
        //读取lua配置
        LuaState luaState = MonoSingletion<LuaManager>.Instance.GetLuaState();
        luaState.DoFile("Net/HttpConfig.lua");
        // The base URL is the Lua global UpdateUrl set by the config script, with Android/ always
        // appended whatever the running platform.
        m_updateUrl = (string)luaState["UpdateUrl"];
        m_updateUrl = m_updateUrl + "Android/";
        Debug.Log(m_updateUrl);

        Text_Info.text = "下载更新文件列表";

        m_NowRequest = new HTTPRequest(new System.Uri(m_updateUrl + "md5files.txt"), OnDownLoadServerMD5File);
        m_NowRequest.Send();
    }

    void OnDownLoadServerMD5File(HTTPRequest request, HTTPResponse response)
    {
        bool isErr = false;
        if (request.State == HTTPRequestStates.Finished)
        {
            if (response.IsSuccess)
            {
                string text = response.DataAsText.Replace("\r", string.Empty);

                CheckFilesNeedUpdate(text);
            }
            else if (response.StatusCode == 404)
            {
                // A missing server list counts as nothing to update.
                Debug.Log("Server not have md5info...");
                CheckUpdateFinish();
            }
            else
            {
                isErr = true;
                Text_Info.text = string.Format("下载错误:{0} (Code:{1})", response.Message, response.StatusCode);
            }
        }
        else if (request.Exception != null && request.Exception is SocketException)
        {
            // Socket failures show their error code, and other non-abort failures show the
            // exception message or the request state; aborted requests stay silent.
            SocketException sockerr = request.Exception as SocketException;
            Text_Info.text = string.Format("下载错误:{0} (Code:{1})", sockerr.Message, sockerr.ErrorCode);
            isErr = true;
        }
        else if (request.State != HTTPRequestStates.Aborted)
        {
            Text_Info.text = string.Format("下载错误:{0}", request.Exception != null ? request.Exception.Message : request.State.ToString());
            isErr = true;
        }

        if (isErr)
        {
            UIMessageBox.Show("下载出错,请确认你的网络环境再尝试下载", () =>
            {
                DownLoadServerMD5File();
            }, () =>
            {
                Application.Quit();
            });
        }
    }

    void CheckFilesNeedUpdate(string text)
    {
        string[] strLines = text.Split('\n');
        //判断更新的资源是否兼容当前安装包
        float txtVer = 0;
        float.TryParse(strLines[0], NumberStyles.Float, CultureInfo.InvariantCulture, out txtVer);
        int txtIntVer = (int)((txtVer + 0.00001f) * 100);
        // A server list older than this app version targets an older package, so nothing is
        // downloaded and the game starts.
        if (txtIntVer < m_clientVer)
        {
            CheckUpdateFinish();
            return;
        }

        for (int i = 0, imax = strLines.Length; i < imax; i++)
        {
            string line = strLines[i];
            if (string.IsNullOrEmpty(line)) continue;
            string[] fp_md5 = line.Split(' ');
            if (fp_md5.Length != 2) continue;
            // A file is queued when its path is unknown locally or its MD5 differs, and only if
            // the path is non-empty and resolves inside DataPath, so entries such as ../x are
            // ignored.
            if (!m_localFiles.ContainsKey(fp_md5[1]) || (m_localFiles[fp_md5[1]] != fp_md5[0]))
            {
                if (!string.IsNullOrEmpty(fp_md5[1]) && IsInsideDir(ResourceMgr.DataPath, ResourceMgr.DataPath + fp_md5[1]))
                {
                    m_filesNeedUpdate.Enqueue(fp_md5[1]);
                    m_UpdateFileMd5[fp_md5[1]] = fp_md5[0];
                }
            }
        }
        if (m_filesNeedUpdate.Count > 0)
        {
            UIMessageBox.Show(string.Format("当前有{0}个文件需要更新,点击确定开始更新\n(取消将退出游戏)", m_filesNeedUpdate.Count), delegate
            {
                CheckDownOneFile();
            }, delegate
            {
                Application.Quit();
            });
        }
        else
        {
            CheckUpdateFinish();
        }
    }

    void CheckDownOneFile()
    {
        if (m_filesNeedUpdate.Count == 0)
        {
            CheckUpdateFinish();
        }
        else
        {
            m_fileDownloading = m_filesNeedUpdate.Dequeue();
            // The new MD5 is recorded in memory before downloading but reaches disk only through
            // SaveLocalMd5File after a successful unzip; a retry downloads the same file again.
            m_localFiles[m_fileDownloading] = m_UpdateFileMd5[m_fileDownloading];
            DownLoadOneFile(m_fileDownloading);
        }
    }
    #endregion

    #region Down File
    void DownLoadOneFile(string fileRelativePath)
    {
        Text_Info.text = "下载文件: " + fileRelativePath;
        string fileSavePath = ResourceMgr.DataPath + fileRelativePath;
        // The save folder keeps its trailing slash and becomes the unzip target, and the server
        // copy swaps the extension for zip: lua/main.lua is fetched as
        // StreamingAssets/lua/main.zip.
        m_fileDirectoryDir = fileSavePath.Substring(0, fileSavePath.LastIndexOf('/') + 1);
        fileRelativePath = Path.ChangeExtension(fileRelativePath, "zip");
        string downloadUrl = m_updateUrl + "StreamingAssets/" + fileRelativePath;
        Debug.Log(fileSavePath);

        if (!Directory.Exists(m_fileDirectoryDir))//文件夹不存在创建文件夹
        {
            Directory.CreateDirectory(m_fileDirectoryDir);
        }
        // Removing the old file and recreating an empty tmp.zip makes the appended fragments start
        // from zero bytes, including on retry.
        if (File.Exists(fileSavePath))
            File.Delete(fileSavePath);

        if (File.Exists(m_tmpFilePath))
            File.Delete(m_tmpFilePath);
        FileStream fs = File.Create(m_tmpFilePath);
        fs.Dispose();
        fs.Close();

        m_NowRequest = new HTTPRequest(new System.Uri(downloadUrl), OnDownLoadFileData);
        m_NowRequest.OnProgress = OnDownloadProgress;
        // With streaming the body arrives in fragments of up to 1 MB, so the callback below runs
        // several times per file.
        m_NowRequest.UseStreaming = true;
        m_NowRequest.StreamFragmentSize = 1 * 1024 * 1024; // 1 megabyte
        m_NowRequest.DisableCache = true;
        m_NowRequest.Send();
    }

    void OnDownLoadFileData(HTTPRequest request, HTTPResponse resp)
    {
        bool isErr = false;
        if (resp != null)
        {
            if (resp.IsSuccess)
            {
                // Each call appends the fragments received since the last one; only the call
                // flagged by IsStreamingFinished unzips.
                List<byte[]> fragments = resp.GetStreamedFragments();

                // Write out the downloaded data to a file:
                if (fragments != null)
                    using (FileStream fs = new FileStream(m_tmpFilePath, FileMode.Append))
                        foreach (byte[] data in fragments)
                            fs.Write(data, 0, data.Length);

                if (resp.IsStreamingFinished)//这个文件下载完毕
                {
                    //一个资源包下载完毕解压资源到指定目录
                    isErr = !UnzipOneFile(File.OpenRead(m_tmpFilePath), m_fileDirectoryDir);

                    File.Delete(m_tmpFilePath);


                    if (!isErr)
                    {
                        // The list is saved and the next file started only after a successful
                        // unzip, which keeps downloads strictly one at a time.
                        SaveLocalMd5File();
                        CheckDownOneFile();
                    }
                }
            }
            else
            {
                isErr = true;
                Text_Info.text = string.Format("下载错误:{0} (Code:{1})", resp.Message, resp.StatusCode);
            }
        }
        else if (request.State != HTTPRequestStates.Aborted)
        {
            isErr = true;
            string str = request.Exception != null ? request.Exception.Message : request.State.ToString();
            if (request.Exception is SocketException)
            {
                SocketException sockerr = request.Exception as SocketException;
                str += string.Format("(Code:{0})", sockerr.ErrorCode);
            }
            Text_Info.text = str;
        }

        if (isErr)
        {
            UIMessageBox.Show("下载出错,请确认你的网络环境再尝试下载", delegate
            {
                DownLoadOneFile(m_fileDownloading);
            }, delegate
            {
                Application.Quit();
            });
        }
    }

    void OnDownloadProgress(HTTPRequest request, long downloaded, long length)
    {
        // The fraction is per file, so the bar restarts from zero for each download.
        Slider_Progress.value = (float)downloaded / length;
    }
    #endregion

    #region UnZip
    bool UnzipOneFile(Stream _inputStream, string _outputPath)
    {
        _outputPath = _outputPath.Replace("\\", "/");

        if (_inputStream == null || string.IsNullOrEmpty(_outputPath))
        {
            return false;
        }

        if (!Directory.Exists(_outputPath))
        {
            Directory.CreateDirectory(_outputPath);
        }
        ZipEntry entry = null;
        bool written = true;
        using (ZipInputStream zipStream = new ZipInputStream(_inputStream))
        {
            while ((entry = zipStream.GetNextEntry()) != null)
            {
                string newFile = Path.Combine(_outputPath, entry.Name);
                // Entries with empty names are skipped, and entries resolving outside the output
                // folder are logged and skipped without counting as a failure.
                if (string.IsNullOrEmpty(entry.Name))
                {
                    continue;
                }
                if (!IsInsideDir(_outputPath, newFile))
                {
                    Debug.LogError("解压错误: " + entry.Name);
                    continue;
                }
                if (entry.IsDirectory && !Directory.Exists(newFile))
                {
                    Directory.CreateDirectory(newFile);
                    continue;
                }
                try
                {
                    //读取的缓冲文件的目录路径
                    string directory = newFile.Substring(0, newFile.LastIndexOf("/") + 1);
                    if (!Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }
                    using (FileStream fileWriter = File.Create(newFile))
                    {
                        // Entry data is copied in 1 KB chunks until Read returns 0 at the end of
                        // the current entry.
                        byte[] data = new byte[1024];
                        while (true)
                        {
                            int readSize = zipStream.Read(data, 0, data.Length);
                            if (readSize > 0)
                            {
                                fileWriter.Write(data, 0, readSize);
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    Debug.LogError("解压错误: " + ex);
                    // One failed entry marks the whole unzip as failed, but the remaining entries
                    // are still extracted.
                    written = false;
                }
            }
        }
        return written;
    }

    private static bool IsInsideDir(string baseDir, string path)
    {
        // Both paths become absolute with forward slashes, and the base gets exactly one trailing
        // slash so a sibling like /data/res2 does not pass as inside /data/res; an empty base
        // means the current folder.
        string fullBase = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir).Replace("\\", "/").TrimEnd('/') + "/";
        string fullPath = Path.GetFullPath(path).Replace("\\", "/");
        return fullPath.StartsWith(fullBase, System.StringComparison.Ordinal);
    }
    #endregion

    //保存更新到本地的资源信息
    void SaveLocalMd5File()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        //第一行写游戏版本号
        sb.AppendLine(GameUtils.GetAppVersion());

        // The first line is the current app version, so LoadLocalMd5Info accepts this list on the
        // next launch; each following line is "md5 path", the format SetLocalMd5Info reads.
        foreach (var pair in m_localFiles)
        {
            sb.AppendLine(pair.Value + " " + pair.Key);
        }

        GameUtils.SaveFileText(m_md5InfoPath, sb.ToString());
    }

    void CheckUpdateFinish()
    {
        // Reached by every success path: nothing to update, a missing or older server list, or the
        // last queued file done.
        Text_Info.text = "Update Finish.";
        //更新成功后，发起游戏更新
        MonoSingletion<GameMgr>.Instance.StartGame(true);
        DoClose();
    }
}
