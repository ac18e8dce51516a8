/*
 * Exception type for event message errors, with constructors passing a message and an optional
 * inner exception to System.Exception.
 */
using System;
using UnityEngine;

namespace SelneRo.Event
{
    /// <summary>
    /// 事件消息体异常
    /// </summary>
    [Serializable]
    public class EventException : System.Exception
    {
        public EventException(string message) : base(message) { }
        public EventException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
