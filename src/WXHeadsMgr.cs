/*
 * Builds sprites for UI Images from URLs: downloaded head pictures and QR codes that encode a URL,
 * each kept in a dictionary keyed by URL for reuse. GetWXHead starts one coroutine download per
 * URL and queues any further Images that ask for that URL while it runs. DownloadImage caches the
 * sprite, hands it to the queued Images and then drops the pending entry, whether or not the
 * download succeeded. ClearCache destroys and forgets head sprites but leaves QR sprites cached.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using ZXing.QrCode;
using ZXing;

public class WXHeadsMgr : MonoSingletion<WXHeadsMgr> {
    private Dictionary<string, Sprite> m_LocalHeadSprites;

    private Dictionary<string, Sprite> m_cacheHeads = new Dictionary<string, Sprite>();
    /// <summary>
    /// A URL is a key here only while its download runs; the list holds every Image waiting for it.
    /// </summary>
    private Dictionary<string, List<Image>> m_headLoading = new Dictionary<string, List<Image>>();
    private Dictionary<string, Sprite> m_cacheQRSprites = new Dictionary<string, Sprite>();

    public void ClearCache() {
        foreach (var kvp in m_cacheHeads) {
            UnityEngine.Object.Destroy(kvp.Value);
        }
        m_cacheHeads.Clear();
    }

    /// <summary>
    /// 二维码
    /// </summary>
    public void SetShareQRTexture(string url, Image image) {
        if (url == null) {
            return;
        }
        if (this.m_cacheQRSprites.ContainsKey(url)) {
            image.sprite = m_cacheQRSprites[url];
            return ;
        }
        // The texture size matches the writer's Width and Height so the pixel array from Write
        // lines up with it.
        Texture2D texture2D = new Texture2D(256, 256);
        BarcodeWriter barcodeWriter = new BarcodeWriter {
            Format = BarcodeFormat.QR_CODE,
            Options = new QrCodeEncodingOptions {
                Height = 256,
                Width = 256,
                Margin = 1
            }
        };
        Color32[] color32Array = barcodeWriter.Write(url);
        texture2D.SetPixels32(color32Array);
        texture2D.Apply();

        Sprite sp = Sprite.Create(texture2D, new Rect(0, 0, texture2D.width, texture2D.height), new Vector2(0, 0));
        image.sprite = sp;
        m_cacheQRSprites[url] = sp;
    }
    public void GetWXHead(string url, Image headImage) {
        if (string.IsNullOrEmpty(url)) {
            return;
        }
        // Joining the waiting list avoids starting a second request for a URL already downloading.
        if (m_headLoading.ContainsKey(url)) {
            m_headLoading[url].Add(headImage);
            return;
        }
        if (m_cacheHeads.ContainsKey(url)) {
            headImage.sprite = m_cacheHeads[url];
            return;
        }
        List<Image> images = new List<Image>{headImage};
        m_headLoading.Add(url, images);
        StartCoroutine(DownloadImage(url));
    }
    private System.Collections.IEnumerator DownloadImage(string url) {
        WWW request = new WWW(url);
        yield return request;
        if (request.isDone && String.IsNullOrEmpty(request.error)) {
            Texture2D tx = request.texture;
            byte[] datas = tx.EncodeToPNG();
            Sprite sp = Sprite.Create(tx, new Rect(0, 0, tx.width, tx.height), new Vector2(0, 0));
            m_cacheHeads[url] = sp;
            var imgs = m_headLoading[url];
            for (int i = 0; imgs != null && i < imgs.Count; i++) {
                if (imgs[i] != null) {
                    imgs[i].sprite = sp;
                }
            }
            imgs.Clear();
        }
        // Also runs on failure, so a later call retries the URL; waiting Images then keep their
        // old sprite.
        m_headLoading.Remove(url);
    }
}
