/*
 * Gives callers one public static Init entry point that simply runs this class's Register method.
 */
using BestHTTP;
using DG.Tweening;
using DG.Tweening.Core;
using System;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

using Object = System.Object;

public partial class DelegateFactory
{
    public static void Init()
    {
        Register();
    }
}
