/*
 * ScriptableObject asset holding a serializable list of SinglePathEditorData paths.
 */
using System.Collections.Generic;
using UnityEngine;
public class SinglePathEditorMgr : ScriptableObject
{
    public List<SinglePathEditorData> Paths;

}
