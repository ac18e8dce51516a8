/// <summary>
/// Packet ids: main ids (the high 16 bits of a command id) and the sub ids under them. The
/// server's numbers are not known, so these are the project's own. MDM_GF_GAME is the 99 that
/// BaseMgr sends under, so packets the server echoes reach the game's listeners.
/// </summary>
public enum MsgID : ushort
{
    MDM_KN_COMMAND = 0,         //内核命令
    SUB_KN_DETECT_SOCKET = 1,   //心跳

    MDM_GF_GAME = 99,           //游戏消息
    MDM_GF_FRAME = 100,         //框架消息
    SUB_GF_SCENE = 101,         //场景信息

    CMD_S_GameStart = 1001,
    CMD_S_CurrentFrame = 1002,
    CMD_S_EstablishFish = 1003,
    CMD_S_SceneFishs = 1004,
    CMD_S_FastEscape = 1005,
    CMD_S_RootNotify = 1006,
    CMD_S_CatchFish = 1007,
    CMD_S_EndZuanTou = 1008,
    CMD_S_FishGroupTest = 1009,
}
