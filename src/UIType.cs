/// <summary>
/// 界面层级, 名字即Canvas/Main下的层节点名。Warning以上的层不被CloseAll关闭
/// </summary>
public enum UIType
{
    /// <summary>
    /// Members take the values 0 to 4 in declaration order.
    /// </summary>
    MainUI,     //主界面
    WindowUI,   //普通窗口
    PopUI,      //弹窗
    Warning,    //提示框
    TopUI,      //最上层: 网络loading, 跑马灯
}
