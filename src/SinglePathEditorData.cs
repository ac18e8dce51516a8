/// <summary>
/// A serializable class with no members, so it carries no data.
/// </summary>
[System.Serializable]
public class SinglePathEditorData
{
}
