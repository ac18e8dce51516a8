/*
 * Caches Unity yield instructions so coroutines reuse one WaitForEndOfFrame and one WaitForSeconds
 * per distinct delay instead of allocating new ones.
 */
using System.Collections.Generic;
using UnityEngine;

public static class Yielders
{
    static WaitForEndOfFrame m_endOfFrame = new WaitForEndOfFrame();
    static Dictionary<float, WaitForSeconds> m_waitForSeconds = new Dictionary<float, WaitForSeconds>();

    public static WaitForEndOfFrame EndOfFrame
    {
        get { return m_endOfFrame; }
    }

    public static WaitForSeconds GetWaitForSeconds(float seconds)
    {
        WaitForSeconds wait;
        // Keys match exactly and nothing is ever removed, so every distinct float asked for, such
        // as 0.1f and 0.25f, keeps its own instance.
        if (!m_waitForSeconds.TryGetValue(seconds, out wait))
        {
            wait = new WaitForSeconds(seconds);
            m_waitForSeconds.Add(seconds, wait);
        }
        return wait;
    }
}
