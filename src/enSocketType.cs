/// <summary>
/// Socket groups by server; BaseMgr sends the game's packets on 2.
/// </summary>
public enum enSocketType
{
    Login = 0,
    Bank = 1,
    Game = 2,
    Horn = 3,
    Task = 4,
}
