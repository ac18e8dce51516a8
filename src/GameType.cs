/// <summary>
/// A three-valued enum: Online, Local and Editor, numbered 0, 1 and 2 in declaration order.
/// </summary>
public enum GameType
{
    Online,
    Local,
    Editor
}
