/*
 * Base manager for one game session that holds the scene root, game client, update driver, robot
 * list and config, and turns message IDs into network traffic. Incoming protobuf packets are keyed
 * by combining a header ID with a message ID through ProtoUtil.MakeInt32. RegisterAllProtoToMsgId
 * binds each key to a handler that parses the bytes into a fresh message and forwards it to
 * mainUpdate or gameClient, and UnRegisterAllProtoToMsgId deletes the same keys. Outgoing packets
 * go through the TCPClientMgr singleton on the Game socket. A separate dictionary of parameterless
 * callbacks lets code raise local events by uint ID through EventDispatch.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using VeltaDex;
using Google.Protobuf;
using PelroTo;


/// <summary>
/// The packet handlers and CreateNewRobot dereference mainUpdate, gameClient, curScene and robots,
/// so these protected fields must be assigned before registration or robot creation, or a
/// NullReferenceException follows.
/// </summary>
public class BaseMgr
{
    protected MainUpdate mainUpdate;
    protected GameClient gameClient;
    protected GameObject curScene;
    protected string luaInterface;
    protected List<Robot> robots;
    protected Config fishConfig;

    private static Action<PacketInfo> lp = null;

    //所有通过Register函数注册的协议号，在该map中保存
    private Dictionary<uint, Action> RegisterEventList = new Dictionary<uint, Action>();

    /// <summary>
    /// Accessors are virtual so a subclass can hand out something other than the stored field.
    /// </summary>
    public virtual GameObject CurScene()
    {
        return curScene;
    }

    public virtual GameClient CurClient()
    {
        return gameClient;
    }

    public virtual List<Robot> GetRobots()
    {
        return robots;
    }

    public virtual string GetLuaName()
    {
        return luaInterface;
    }
    
    public virtual Config GetConfig()
    {
        return fishConfig;
    }

    /// <summary>
    /// EnterGame, Init and Exit are empty hooks for subclasses to override.
    /// </summary>
    public virtual void EnterGame()
    {
        
    }

    public virtual void Init()
    {
    }

    public virtual void Exit()
    {
    }

    //创建新的机器人
    public virtual void CreateNewRobot(int seat)
    {
        // The robot is parented to the scene root and then gets localScale one, because assigning
        // transform.parent keeps the world scale and would otherwise adjust localScale to offset
        // the scene's scale.
        GameObject robotObj = new GameObject();
        robotObj.transform.parent = curScene.transform;
        robotObj.transform.localScale = Vector3.one;
        Robot robot = robotObj.AddComponent<Robot>();
        // The robot gets its seat and the same gameClient this manager uses, then is tracked in
        // robots and handed to mainUpdate.
        robot.Init(seat, gameClient);
        robots.Add(robot);
        mainUpdate.SetUpdateInterface(robot.gameObject);
    }

    #region 底层注册，反注册，发包

    /// <summary>
    /// 封装函数: 注册一条消息,该接口仅应用于Protobuf3 Message
    /// </summary>
    /// <param name="id">主消息ID</param>
    /// <param name="callBack">回调函数地址</param>
    /// <param name="high 默认消息头"></param>
    protected void RegisterNetProtoListener(MsgID id, Action<PacketInfo> callBack, MsgID high = MsgID.MDM_GF_GAME)
    {
        // The header and the id together form the key, so the same message id under a different
        // header is a different listener.
        uint cmdId = ProtoUtil.MakeInt32((ushort)high, (ushort)id);
        NetPacketCenter.RegisterRequest(cmdId, callBack);
    }

    /// <summary>
    /// 封装函数: 反注册一条消息号，保证相同事件不会注册多次，该接口仅应用于Protobuf3 Message
    /// </summary>
    /// <param name="id">主消息ID</param>
    /// <param name="callBack">回调函数地址</param>
    /// <param name="high 默认消息头"></param>
    protected void UnRegisterNetProtoListener(MsgID id, Action<PacketInfo> callBack, MsgID high = MsgID.MDM_GF_GAME)
    {
        // To remove a listener, pass the same id, header and delegate instance used when
        // registering, or the key or callback will not match.
        uint cmdId = ProtoUtil.MakeInt32((ushort)high, (ushort)id);
        NetPacketCenter.UnRegisterRequest(cmdId, callBack);
    }

    /// <summary>
    /// 封装函数：删除该返回码注册的所有事件回调函数，该接口仅应用于Protobuf3 Message
    /// </summary>
    /// <param name="id">主消息ID</param>
    /// <param name="high 默认消息头"></param>
    protected void DelRegisterNetProtoListener(MsgID id, MsgID high = MsgID.MDM_GF_GAME)
    {
        // Unlike UnRegisterNetProtoListener, this drops every callback under the key, not one
        // delegate.
        uint cmdId = ProtoUtil.MakeInt32((ushort)high, (ushort)id);
        NetPacketCenter.DelRegisterRequest(cmdId);
    }

    /// <summary>
    /// 封装函数: 发包函数：发送包类型为Protobuf3引用类型
    /// 组合包的技巧：将指令放在前面，如果接下来的发送的包使用的协议是一样的，则将这些协议发在同一个包当中
    /// 例如：发送协议为MsgID.SUB_C_GAME_START, MsgID.SUB_C_COINIO, MsgID.SUB_C_GAME_BET，则只需要传入第一个；
    /// 如果接下来的发送协议中的主协议与前面的协议不同，则需要重新打包发送。
    /// </summary>
    /// <param name="id"></param>
    protected void SendMessagePackage(MsgID id, params MsgID[] MsgIDs)
    {
        // Outgoing keys are always sent under MDM_GF_GAME, whatever header a listener used.
        uint cmdId = ProtoUtil.MakeInt32((ushort)MsgID.MDM_GF_GAME, (ushort)id);
        // With no follow-up IDs the array is empty rather than null, so SendPacket always receives
        // an array.
        uint[] protoIds = new uint[MsgIDs.Length];

        if (MsgIDs.Length > 0)
        {
            // Follow-up IDs keep their order and are each keyed under MDM_GF_GAME, the same as the
            // leading id.
            for (int i = 0; i < MsgIDs.Length; i++)
            {
                protoIds[i] = ProtoUtil.MakeInt32((ushort)MsgID.MDM_GF_GAME, (ushort)MsgIDs[i]);
            }
        }

        // This overload sends no body, only the command key and the follow-up keys.
        Singletion<TCPClientMgr>.Instance.SendPacket(cmdId, (int)enSocketType.Game, protoIds);
    }


    /// <summary>
    /// 封装函数: 发包函数：发送包类型为Protobuf3引用类型
    /// 组合包的技巧：将指令放在前面，如果接下来的发送的包使用的协议是一样的，则将这些协议发在同一个包当中
    /// 例如：发送协议为MsgID.SUB_C_GAME_START, MsgID.SUB_C_COINIO, MsgID.SUB_C_GAME_BET，则只需要传入第一个；
    /// 如果接下来的发送协议中的主协议与前面的协议不同，则需要重新打包发送。
    /// </summary>
    /// <param name="id"></param>
    /// <param name="Msg"></param>
    protected void SendMessagePackage(MsgID id, IMessage Msg, params MsgID[] MsgIDs)
    {
        // Same keying as the body-less overload; only the serialized Msg bytes are added.
        uint cmdId = ProtoUtil.MakeInt32((ushort)MsgID.MDM_GF_GAME, (ushort)id);
        uint[] protoIds = new uint[MsgIDs.Length];
        #region 组合发包头消息，发送后续消息所在的组合协议
        if (MsgIDs.Length > 0)
        {
            for (int i = 0; i < MsgIDs.Length; i++)
            {
                protoIds[i] = ProtoUtil.MakeInt32((ushort)MsgID.MDM_GF_GAME, (ushort)MsgIDs[i]);
            }
        }
        #endregion

        // The protobuf message is serialized with ToByteArray at send time, so changes made to Msg
        // after this call are not sent.
        Singletion<TCPClientMgr>.Instance.SendPacket(cmdId, Msg.ToByteArray(), (int)enSocketType.Game, protoIds);
    }

    /// <summary> @ --基础注册协议函数--
    /// 负责所有协议的注册
    /// </summary>
    public void RegisterAllProtoToMsgId()
    {
        //[收包]
        RegisterNetProtoListener(MsgID.SUB_GF_SCENE, (PacketInfo msg) =>
        {
            // Unlike the handlers below, this one is keyed with the MDM_GF_FRAME header passed
            // after the lambda, so deleting it needs that header too.
            CMD_S_StatusFree_PB scene = new CMD_S_StatusFree_PB();
            scene.MergeFrom(msg.PacketBytes);
        }, MsgID.MDM_GF_FRAME);

        //游戏开始
        RegisterNetProtoListener(MsgID.CMD_S_GameStart, (PacketInfo msg) =>
        {
            // Each handler builds an empty message and MergeFrom fills it from the packet bytes,
            // so no state carries over between packets.
            GameStart gameStart = new GameStart();
            gameStart.MergeFrom(msg.PacketBytes);

            // mainUpdate takes the server's starting frame before gameClient handles the start, so
            // the frame counter is set by the time the client reacts.
            mainUpdate.Init(gameStart.NowFrame);
            gameClient.GameStart(gameStart);
        });

        //收到服务器发过来的统一频率
        RegisterNetProtoListener(MsgID.CMD_S_CurrentFrame, (PacketInfo msg) =>
        {
            CurrentFrame currentFrame = new CurrentFrame();
            currentFrame.MergeFrom(msg.PacketBytes);

            // Resyncs the local frame counter to the server's frame on each broadcast.
            mainUpdate.SetFrame(currentFrame.Frame);
        });

        //生成新的鱼
        RegisterNetProtoListener(MsgID.CMD_S_EstablishFish, (PacketInfo msg) =>
        {
            EstablishFish pEstablishFish = new EstablishFish();
            pEstablishFish.MergeFrom(msg.PacketBytes);
            // FastenOldFish is forced to false after parsing, overriding any value the server
            // sent, before the fish reaches gameClient.
            pEstablishFish.FastenOldFish = false;
            gameClient.RecivCreateFish(pEstablishFish);
        });

        //场景切换的时候需要强制创建之后的鱼
        RegisterNetProtoListener(MsgID.CMD_S_SceneFishs, (PacketInfo msg) =>
        {
            SceneFishs sceneFishs = new SceneFishs();
            sceneFishs.MergeFrom(msg.PacketBytes);
            gameClient.RecivSceneFishs(sceneFishs);
        });

        //快速逃跑指令
        RegisterNetProtoListener(MsgID.CMD_S_FastEscape, (PacketInfo msg) =>
        {
            FastEscape pInfo = new FastEscape();
            pInfo.MergeFrom(msg.PacketBytes);
            gameClient.RecivFastFishs(pInfo);
        });

        //全鱼群通知命令
        RegisterNetProtoListener(MsgID.CMD_S_RootNotify, (PacketInfo msg) =>
        {
            RootNotify pInfo = new RootNotify();
            pInfo.MergeFrom(msg.PacketBytes);
            gameClient.RecivRootNotify(pInfo);
        });

        //捕获鱼指令
        RegisterNetProtoListener(MsgID.CMD_S_CatchFish, (PacketInfo msg) =>
        {
            CatchFish pInfo = new CatchFish();
            pInfo.MergeFrom(msg.PacketBytes);
            gameClient.RecivCatchFish(pInfo);
        });

        //钻头伤害
        RegisterNetProtoListener(MsgID.CMD_S_EndZuanTou, (PacketInfo msg) =>
        {
            EndZuanTou pInfo = new EndZuanTou();
            pInfo.MergeFrom(msg.PacketBytes);
            // Logs every drill-end message with its id before passing it on.
            Debug.Log("Test proto :CMD_S_EndZuanTou zuanTouID: " + pInfo.ZuantouID);
            gameClient.EndZuanTou(pInfo);
        });

        //测试鱼群
        RegisterNetProtoListener(MsgID.CMD_S_FishGroupTest, (PacketInfo msg) =>
        {
            FishGroupTest pInfo = new FishGroupTest();
            pInfo.MergeFrom(msg.PacketBytes);
            gameClient.FishPathTest(pInfo);
        });

    }

    /// <summary> UnRegister all proto net listener
    /// 反注册所有协议函数
    /// </summary>
    public void UnRegisterAllProtoToMsgId()
    {
        // This list has to mirror RegisterAllProtoToMsgId key for key, including the MDM_GF_FRAME
        // header here; a listener added there without a line here stays registered.
        DelRegisterNetProtoListener(MsgID.SUB_GF_SCENE, MsgID.MDM_GF_FRAME);
        DelRegisterNetProtoListener(MsgID.CMD_S_GameStart); //游戏开始
        DelRegisterNetProtoListener(MsgID.CMD_S_CurrentFrame);
        DelRegisterNetProtoListener(MsgID.CMD_S_EstablishFish);    //鱼的产生
        DelRegisterNetProtoListener(MsgID.CMD_S_SceneFishs);
        DelRegisterNetProtoListener(MsgID.CMD_S_FastEscape);
        DelRegisterNetProtoListener(MsgID.CMD_S_RootNotify);
        DelRegisterNetProtoListener(MsgID.CMD_S_CatchFish);
        DelRegisterNetProtoListener(MsgID.CMD_S_EndZuanTou);
        DelRegisterNetProtoListener(MsgID.CMD_S_FishGroupTest); //鱼群
    }

    /// <summary>
    /// 注册Buyu回调函数辅助函数
    /// </summary>
    /// <param name="ID">回调事件ID</param>
    /// <param name="callBack">回调函数</param>
    public void RegisterEvent(uint ID, Action callBack)
    {
        // The first callback is stored as is and later ones are chained with +=, so registering
        // the same delegate twice makes it run twice per dispatch.
        if (RegisterEventList.ContainsKey(ID))
            RegisterEventList[ID] += callBack;
        else
        {
            RegisterEventList[ID] = callBack;
        }
    }

    /// <summary>
    /// 反注册Buyu回调函数辅助函数
    /// </summary>
    /// <param name="ID">回调事件ID</param>
    /// <param name="callBack">回调函数</param>
    public void UnRegisterEvent(uint ID, Action callBack)
    {
        // Removing the last callback leaves the key in the dictionary with a null value, which is
        // why EventDispatch checks for null as well as the key.
        if (RegisterEventList.ContainsKey(ID))
            RegisterEventList[ID] -= callBack;
    }

    /// <summary>
    /// 抛出相应的Buyu业务逻辑回调函数
    /// </summary>
    /// <param name="ID">回调事件ID</param>
    public void EventDispatch(uint ID)
    {
        // An unknown ID or an emptied chain does nothing.
        if (RegisterEventList.ContainsKey(ID) && RegisterEventList[ID] != null)
        {
            // Runs every chained callback in registration order; an exception in one stops the
            // ones after it.
            RegisterEventList[ID]();
        }
    }
    #endregion
}
