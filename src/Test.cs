/*
 * Tries out AssetBundle loading and number formatting. Start loads one bundle from disk and
 * instantiates its first GameObject. It then loads the bundle manifest from memory and logs every
 * bundle name, followed by each of its dependencies with an arrow prefix. ShowDoubleInShortString
 * turns a double into a short string with two decimals and a thousands suffix. OnClickBtn logs
 * when a button was pressed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Test : MonoBehaviour
{
    public Text t;

    // Start is called before the first frame update
    void Start()
    {


        // Only this first load is checked for null; a failed load ends Start before the manifest
        // is read.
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
        var manifestBundle = AssetBundle.LoadFromMemory(buffer);

        // The manifest is taken out before Unload(false), which frees the bundle but leaves the
        // loaded manifest object usable for the queries below.
        AssetBundleManifest manifest = manifestBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
        manifestBundle.Unload(false);
        //依赖关系通过Manifest文件加载。依赖AB包保存在Manifest中。
        string[] bundleNames = manifest.GetAllAssetBundles();
        //循环查看依赖关系。
        foreach (string name in bundleNames)
        {
            Debug.Log(name);
            //获取依赖包名数组。
            string[] deps = manifest.GetAllDependencies(name);
            foreach (string dep in deps)
            {
                Debug.Log("--->" + dep);
            }
        }
    }

    /// <summary>
    /// 显短字  例如余额显示为 3553 格式化后为 3.55K
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static String ShowDoubleInShortString(double value)
    {
        // switcher is always true here, so the exponent < 6 clause below never applies and only
        // exponents below 3 skip the suffix.
        bool switcher = true;
        // NaN
        if (double.IsNaN(value))
        {
            return "???";
        }

        // 科学计数法 1.23e5
        string valueString = value.ToString("e5");

        // Format e5 gives one digit, the separator, five decimals, then the exponent, so 3553
        // becomes 3.55300e+003 and the 'e' splits mantissa from exponent.
        int index = valueString.IndexOf("e");

        if (index < 0)
        {
            return value.ToString("G3");
        }

        int exponent = 0;
        // The exponent keeps its sign, so +003 parses to 3 and -003 to -3; valueString is then cut
        // to the mantissa, 3.55300.
        int.TryParse(valueString.Substring(index + 1), out exponent);
        valueString = valueString.Substring(0, index);

        String tempSuffixString = String.Empty;
        if (exponent < 3 || exponent < 6 && !switcher)
        {
            if (value < 1.0f)
            {
                // Below 1 the value is truncated toward zero to two decimals (0.567 gives 0.56,
                // 0.005 gives 0); from 1 up the fraction is dropped, so 999.9 gives 999.
                return ((int)(value * 100) / 100.0f).ToString();
            }
            else
            {
                return Math.Floor(value).ToString();
            }
        }

        // A leading minus sign shifts every index below by one.
        int sign = value < 0 ? 1 : 0;
        valueString = valueString.Remove(1 + sign, 1);
        // Keeping 3 + exponent % 3 characters leaves one to three whole digits plus two decimals:
        // 3553 keeps 355, and 12345 (exponent 4) keeps 1234.
        valueString = valueString.Remove(3 + sign + exponent % 3);
        valueString = valueString.Insert(1 + sign + (exponent % 3), ".");

        // Each step of three in the exponent selects the next suffix: 1 is K, 2 is M, 3 is B, 4 is
        // T, then aa through zz for 5 to 30; 3553 ends as 3.55K.
        int thousandsPower = exponent / 3;

        if (thousandsPower < 2)
        {
            tempSuffixString = "K";
        }
        else if (thousandsPower < 3)
        {
            tempSuffixString = "M";
        }
        else if (thousandsPower < 4)
        {
            tempSuffixString = "B";
        }
        else if (thousandsPower < 5)
        {
            tempSuffixString = "T";
        }
        else if (thousandsPower < 6)
        {
            tempSuffixString = "aa";
        }
        else if (thousandsPower < 7)
        {
            tempSuffixString = "bb";
        }
        else if (thousandsPower < 8)
        {
            tempSuffixString = "cc";
        }
        else if (thousandsPower < 9)
        {
            tempSuffixString = "dd";
        }
        else if (thousandsPower < 10)
        {
            tempSuffixString = "ee";
        }
        else if (thousandsPower < 11)
        {
            tempSuffixString = "ff";
        }
        else if (thousandsPower < 12)
        {
            tempSuffixString = "gg";
        }
        else if (thousandsPower < 13)
        {
            tempSuffixString = "hh";
        }
        else if (thousandsPower < 14)
        {
            tempSuffixString = "ii";
        }
        else if (thousandsPower < 15)
        {
            tempSuffixString = "jj";
        }
        else if (thousandsPower < 16)
        {
            tempSuffixString = "kk";
        }
        else if (thousandsPower < 17)
        {
            tempSuffixString = "ll";
        }
        else if (thousandsPower < 18)
        {
            tempSuffixString = "mm";
        }
        else if (thousandsPower < 19)
        {
            tempSuffixString = "nn";
        }
        else if (thousandsPower < 20)
        {
            tempSuffixString = "oo";
        }
        else if (thousandsPower < 21)
        {
            tempSuffixString = "pp";
        }
        else if (thousandsPower < 22)
        {
            tempSuffixString = "qq";
        }
        else if (thousandsPower < 23)
        {
            tempSuffixString = "rr";
        }
        else if (thousandsPower < 24)
        {
            tempSuffixString = "ss";
        }
        else if (thousandsPower < 25)
        {
            tempSuffixString = "tt";
        }
        else if (thousandsPower < 26)
        {
            tempSuffixString = "uu";
        }
        else if (thousandsPower < 27)
        {
            tempSuffixString = "vv";
        }
        else if (thousandsPower < 28)
        {
            tempSuffixString = "ww";
        }
        else if (thousandsPower < 29)
        {
            tempSuffixString = "xx";
        }
        else if (thousandsPower < 30)
        {
            tempSuffixString = "yy";
        }
        else if (thousandsPower < 31)
        {
            tempSuffixString = "zz";
        }
        else
        {
            // From the 31st power of a thousand up, no suffix exists and the plain
            // three-significant-digit form is returned.
            return value.ToString("G3");
        }

        return valueString + tempSuffixString;
    }

    public void OnClickBtn()
    {
        // realtimeSinceStartup ignores time scale, so this logs real seconds since launch.
        Debug.Log("OnClickBtn:" + Time.realtimeSinceStartup);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
