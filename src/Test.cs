using System;
using UnityEngine;
using UnityEngine.UI;

public class Test : MonoBehaviour
{
    public Text t;

    // Start is called before the first frame update
    void Start()
    {


        AssetBundle bundle = AssetBundle.LoadFromFile("C:/Users/Administrator/Downloads/20181123114549_lmdr-uc-release/assets/res/modules/login/ui/accountregister.prefab.unity3d");
        if (bundle == null)
        {
            Debug.Log("Failed to load AssetBundle!");
            return;
        }
        // 加载资源
        GameObject[] perfabs = bundle.LoadAllAssets<GameObject>();
        GameObject.Instantiate(perfabs[0]);
        // 卸载资源
        bundle.Unload(false);


        string path = "C:\\Users\\Administrator\\Downloads\\20181123114549_lmdr-uc-release\\assets\\StreamingAssets";
        byte[] buffer = System.IO.File.ReadAllBytes(path);
        var bundle0 = AssetBundle.LoadFromMemory(buffer);

        AssetBundleManifest manifest = bundle0.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
        bundle0.Unload(false);
        //依赖关系通过Manifest文件加载。依赖AB包保存在Manifest中。
        string[] abs = manifest.GetAllAssetBundles();
        //循环查看依赖关系。
        foreach (string name in abs)
        {
            Debug.Log(name);
            //获取依赖包名数组。
            string[] deps = manifest.GetAllDependencies(name);
            foreach (string ss in deps)
            {
                Debug.Log("--->" + ss);
            }
        }
    }

    /// <summary>
    /// 显短字  例如余额显示为 3553 格式化后为 3.55K
    /// </summary>
    /// <param name="iValue"></param>
    /// <returns></returns>
    public static String ShowDoubleInShortString(double iValue)
    {
        bool switcher = true;
        // NaN
        if (double.IsNaN(iValue))
        {
            return "???";
        }

        // 科学计数法 1.23e5
        string valueString = iValue.ToString("e5");

        int index = valueString.IndexOf("e");

        if (index < 0)
        {
            return iValue.ToString("G3");
        }

        int ePosition = 0;
        int.TryParse(valueString.Substring(index + 1), out ePosition);
        valueString = valueString.Substring(0, index);

        String tempValueString = valueString;
        String tempSuffixString = String.Empty;
        if (ePosition < 3 || ePosition < 6 && !switcher)
        {
            if (iValue < 1.0f)
            {
                return ((int)(iValue * 100) / 100.0f).ToString();
            }
            else
            {
                return Math.Floor(iValue).ToString();
            }
        }

        int sign = iValue < 0 ? 1 : 0;
        tempValueString = tempValueString.Remove(1 + sign, 1);
        tempValueString = tempValueString.Remove(3 + sign + ePosition % 3);
        tempValueString = tempValueString.Insert(1 + sign + (ePosition % 3), ".");

        int mod = ePosition / 3;

        if (mod < 2)
        {
            tempSuffixString = "K";
        }
        else if (mod < 3)
        {
            tempSuffixString = "M";
        }
        else if (mod < 4)
        {
            tempSuffixString = "B";
        }
        else if (mod < 5)
        {
            tempSuffixString = "T";
        }
        else if (mod < 6)
        {
            tempSuffixString = "aa";
        }
        else if (mod < 7)
        {
            tempSuffixString = "bb";
        }
        else if (mod < 8)
        {
            tempSuffixString = "cc";
        }
        else if (mod < 9)
        {
            tempSuffixString = "dd";
        }
        else if (mod < 10)
        {
            tempSuffixString = "ee";
        }
        else if (mod < 11)
        {
            tempSuffixString = "ff";
        }
        else if (mod < 12)
        {
            tempSuffixString = "gg";
        }
        else if (mod < 13)
        {
            tempSuffixString = "hh";
        }
        else if (mod < 14)
        {
            tempSuffixString = "ii";
        }
        else if (mod < 15)
        {
            tempSuffixString = "jj";
        }
        else if (mod < 16)
        {
            tempSuffixString = "kk";
        }
        else if (mod < 17)
        {
            tempSuffixString = "ll";
        }
        else if (mod < 18)
        {
            tempSuffixString = "mm";
        }
        else if (mod < 19)
        {
            tempSuffixString = "nn";
        }
        else if (mod < 20)
        {
            tempSuffixString = "oo";
        }
        else if (mod < 21)
        {
            tempSuffixString = "pp";
        }
        else if (mod < 22)
        {
            tempSuffixString = "qq";
        }
        else if (mod < 23)
        {
            tempSuffixString = "rr";
        }
        else if (mod < 24)
        {
            tempSuffixString = "ss";
        }
        else if (mod < 25)
        {
            tempSuffixString = "tt";
        }
        else if (mod < 26)
        {
            tempSuffixString = "uu";
        }
        else if (mod < 27)
        {
            tempSuffixString = "vv";
        }
        else if (mod < 28)
        {
            tempSuffixString = "ww";
        }
        else if (mod < 29)
        {
            tempSuffixString = "xx";
        }
        else if (mod < 30)
        {
            tempSuffixString = "yy";
        }
        else if (mod < 31)
        {
            tempSuffixString = "zz";
        }
        else
        {
            return iValue.ToString("G3");
        }

        return tempValueString + tempSuffixString;
    }

    public void OnClickBtn()
    {
        Debug.Log("OnClickBtn:" + Time.realtimeSinceStartup);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
