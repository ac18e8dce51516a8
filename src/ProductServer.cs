/*
 * Turns a tree of ProductItem entries into a queue of EstablishFish spawn records and hands them
 * to the game client as frames pass. Init picks the root item and creates the queue and the random
 * source, so it must run first. CreatePathLogic walks the tree through FramePathCircle, which
 * merges each level's settings and advances a shared frame counter. ProductLogicFish stamps each
 * record with relative frame plus NowFrame. OnUpdate stores the frame and sends every due record,
 * and it regenerates the tree whenever the queue empties and autoCreate is set.
 */
using PelroTo;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Diagnostics;
using Debug = UnityEngine.Debug;

public class ProductServer
{
    /// <summary>
    /// Supplies the item store, the fish config, the fish ids and the gameClient that receives
    /// released fish.
    /// </summary>
    ProductManager productManager;
    [HideInInspector]
    public ProductItem productItem;
    [HideInInspector]
    public float ProductMoreTime = 1f;
    /// <summary>
    /// Latest frame given to StartUpdate or OnUpdate. Generated relative frames are added to it,
    /// which makes them absolute.
    /// </summary>
    int NowFrame;
    /// <summary>
    /// 鱼阵相关
    /// </summary>
    int IsYuZhen = 0;
    [HideInInspector]
    Queue<int> OutYuZhenQueue = new Queue<int>();
    System.Random ran;
    /// <summary>
    /// Added to each fish's frame on release. Nothing here changes it from 0.
    /// </summary>
    int DelayCreateFishFrame = 0;
    /// <summary>
    /// Records leave in enqueue order. Draining stops at the first record not yet due, even if a
    /// later one is.
    /// </summary>
    Queue<EstablishFish> ProductFishsQueue;
    bool autoCreate = true;
    /// <summary>
    /// Frame step of the last content entry processed. Automatic regeneration uses it as the
    /// relative start frame of the next run.
    /// </summary>
    int CircleEndFrame = 0;
    //我们的路径
    Vec3[] groupList = new Vec3[]
    {
    };
    private void Start()
    {
    }
    // Update is called once per frame
    void Update()
    {
    }
    int BigFishCount;
    /// <summary>
    /// Takes the first item whose ContentName equals pathEnter, then resets the counters and
    /// queues. The seed is the current millisecond (0..999), so two Inits in the same millisecond
    /// produce the same random sequence.
    /// </summary>
    public void Init(ProductManager productManager, bool autoCreate, string pathEnter)
    {
        productItem = null;
        foreach (ProductItem pi in productManager.ProductItemStore.ItemList)
        {
            if (pi.ContentName == pathEnter)
            {
                productItem = pi;
                break;
            }
        }
        this.productManager = productManager;
        this.autoCreate = autoCreate;
        ProductMoreTime = 1f;
        IsYuZhen = 0;
        ProductFishsQueue = new Queue<EstablishFish>();
        OutYuZhenQueue.Clear();
        ProductFishsQueue.Clear();
        BigFishCount = 0;
        CircleEndFrame = 0;
        ran = new System.Random(DateTime.Now.Millisecond);
    }
    private void InitPathLogic()
    {
        // Reseeds ran the same way Init does.
        ran = new System.Random(DateTime.Now.Millisecond);


        Debug.Log("CreateFramePathLogic end");
    }
    public void CreatePathLogic(int frame)
    {
        FramePathCircle(productItem, ref frame, productManager.config.gameConfig.FishConfigs[0].FishModel, string.Empty, string.Empty, null, RootEnum.None, RootEnum.None, false, false, 0, new Vec3(), false, false, false, 1, 0, false, false, false, false, false, 0, 0);
    }

    /// <summary>
    /// Expands one item. An item with no ContentItems is a leaf and emits its fish. Otherwise the
    /// ContentItems list is repeated productItem.Time times. Each content either emits a
    /// root-message marker or picks one random child item and recurses with merged settings.
    /// Because frame is passed by ref, every nested advance carries back up to the caller.
    /// </summary>
    void FramePathCircle(ProductItem productItem, ref int frame, string typeName, string enterMessage, string leaveMessage, Google.Protobuf.Collections.RepeatedField<MessageTimer> messageList, RootEnum rootMessageIn, RootEnum rootMessageOut, bool fastenOldFish, bool fastenIn, int toward, Vec3 offset, bool foldX, bool foldY, bool foldZ, float speedScale, int deep, bool foldRandom, bool offsetRandomXY, bool offsetRandomXYZ, bool offsetRandomX, bool offsetRandomY, int group, int line)
    {
        if (productItem == null)
        {
            Debug.Log("productItem == null");
            return;
        }
        // Leaf case. Random offset flags add up: with both offsetRandomX and offsetRandomXY set, X
        // gets two draws of -50..49 each, giving a total in -100..98.
        if (productItem.ContentItems.Count == 0)
        {
            if (offsetRandomX)
            {
                var maxOffset = 50;
                var randomX = ran.Next(-maxOffset, maxOffset);
                offset.X += randomX;
            }
            if (offsetRandomY)
            {
                var maxOffset = 50;
                var randomY = ran.Next(-maxOffset, maxOffset);
                offset.Y += randomY;
            }
            if (offsetRandomXY)
            {
                var maxOffset = 50;
                var randomX = ran.Next(-maxOffset, maxOffset);
                var randomY = ran.Next(-maxOffset, maxOffset);
                offset.X += randomX;
                offset.Y += randomY;
            }
            if (offsetRandomXYZ)
            {
                var maxOffset = 50;
                var randomX = ran.Next(-maxOffset, maxOffset);
                var randomY = ran.Next(-maxOffset, maxOffset);
                var randomZ = ran.Next(-maxOffset, maxOffset);
                offset.X += randomX;
                offset.Y += randomY;
                offset.Z += randomZ;
            }
            // Replaces the inherited fold flags with independent coin flips, each true half of the
            // time.
            if (foldRandom)
            {
                foldX = ran.Next(0, 2) == 0;
                foldY = ran.Next(0, 2) == 0;
                foldZ = ran.Next(0, 2) == 0;
            }
            // The main fish keeps fastenOldFish, while the group and line companions below always
            // pass false.
            ProductLogicFish(frame, typeName, productItem.ContentName, productItem.FileName, enterMessage, leaveMessage, messageList, rootMessageIn, rootMessageOut, fastenOldFish, fastenIn, toward, offset, foldX, foldY, foldZ, speedScale, deep);
            // The first six group fish sit on the +X, -X, +Y, -Y, +Z and -Z sides at a distance of
            // 35..69, with up to half that distance of jitter on the other axes. For example,
            // distance=40 at i=0 gives x=40 and y, z in -20..19. From the seventh fish on, all three
            // axes are random within ±distance.
            for (int i = 0; i < group; i++)
            {
                var distance = ran.Next(35, 70);
                var x = 0;
                var y = 0;
                var z = 0;
                if (i == 0)
                {
                    x = distance;
                    z = ran.Next(-distance / 2, distance / 2);
                    y = ran.Next(-distance / 2, distance / 2);
                }
                else if (i == 1)
                {
                    x = -distance;
                    z = ran.Next(-distance / 2, distance / 2);
                    y = ran.Next(-distance / 2, distance / 2);
                }
                else if (i == 2)
                {
                    y = distance;
                    x = ran.Next(-distance / 2, distance / 2);
                    z = ran.Next(-distance / 2, distance / 2);
                }
                else if (i == 3)
                {
                    y = -distance;
                    x = ran.Next(-distance / 2, distance / 2);
                    z = ran.Next(-distance / 2, distance / 2);
                }
                else if (i == 4)
                {
                    z = distance;
                    x = ran.Next(-distance / 2, distance / 2);
                    y = ran.Next(-distance / 2, distance / 2);
                }
                else if (i == 5)
                {
                    z = -distance;
                    x = ran.Next(-distance / 2, distance / 2);
                    y = ran.Next(-distance / 2, distance / 2);
                }
                else
                {
                    x = ran.Next(-distance, distance);
                    y = ran.Next(-distance, distance);
                    z = ran.Next(-distance, distance);
                }
                // Copied so that each companion's jitter is measured from the shared base offset
                // and does not build up across companions.
                var offset2 = new Vec3(offset);
                offset2.X += x;
                offset2.Y += y;
                offset2.Z += z;
                ProductLogicFish(frame, typeName, productItem.ContentName, productItem.FileName, enterMessage, leaveMessage, messageList, rootMessageIn, rootMessageOut, false, fastenIn, toward, offset2, foldX, foldY, foldZ, speedScale, deep);
            }
            // Line companions share the base frame and offset, but each gets AddFrame (i+1)*50.
            // With line=3 they are released with 50, 100 and 150 frames added.
            for (var i = 0; i < line; i++)
            {
                var addFram = (i + 1) * 50;
                ProductLogicFish(frame, typeName, productItem.ContentName, productItem.FileName, enterMessage, leaveMessage, messageList, rootMessageIn, rootMessageOut, false, fastenIn, toward, offset, foldX, foldY, foldZ, speedScale, deep, addFram);
            }
        }
        // A leaf has no ContentItems, so this loop does nothing for it.
        for (var i = 0; i < productItem.Time; i++)
        {
            for (var j = 0; j < productItem.ContentItems.Count; j++)
            {
                var content = productItem.ContentItems[j];
                // A root-message content emits only a marker at the current frame and ignores the
                // content's other settings. The frame still advances by content.Frame below.
                if (content.RootMessageIn != RootEnum.None || content.RootMessageOut != RootEnum.None)
                {
                    ProductLogicFish(frame, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, null, content.RootMessageIn, content.RootMessageOut, default, default, default, offset, default, default, default, default, default, default);
                }
                else
                {
                    var type = content.FishType;
                    if (type == string.Empty)
                    {
                        type = typeName;
                    }
                    // FishType may list several names separated by spaces, and one is picked
                    // uniformly. With "a b c" each name has a 1/3 chance. An empty type yields
                    // [""], which ProductLogicFish enqueues only if the name dictionary has an
                    // empty key.
                    var types = type.Split(' ');
                    var index = ran.Next(0, types.Length);
                    type = types[index];
                    // Each setting falls back to the inherited value when the content leaves it at
                    // zero or false, so a content's own nonzero value wins.
                    var fastenIn2 = content.FastenIn;
                    if (!fastenIn2)
                    {
                        fastenIn2 = fastenIn;
                    }
                    var toward2 = content.Toward;
                    if (toward2 == 0)
                    {
                        toward2 = toward;
                    }
                    var deep2 = content.Deep;
                    if (deep2 == 0)
                    {
                        deep2 = deep;
                    }
                    var group2 = content.Group;
                    if (group2 == 0)
                    {
                        group2 = group;
                    }
                    var line2 = content.Line;
                    if (line2 == 0)
                    {
                        line2 = line;
                    }
                    // Offsets add down the tree. A content offset (10,0,0) under an inherited
                    // (5,5,0) gives (15,5,0).
                    var offset2 = new Vec3(content.Offset);
                    offset2.X += offset.X;
                    offset2.Y += offset.Y;
                    offset2.Z += offset.Z;
                    // Flags combine by XOR, so a flag set at both levels cancels. A parent FoldX
                    // of true with a content FoldX of true gives false.
                    var foldX2 = content.FoldX;
                    foldX2 = foldX2 ^ foldX;
                    var foldY2 = content.FoldY;
                    foldY2 = foldY2 ^ foldY;
                    var foldZ2 = content.FoldZ;
                    foldZ2 = foldZ2 ^ foldZ;
                    var foldRandom2 = content.FoldRandom;
                    foldRandom2 = foldRandom2 ^ foldRandom;
                    var offsetRandomXY2 = content.OffsetRandomXY;
                    offsetRandomXY2 = offsetRandomXY2 ^ offsetRandomXY;
                    var offsetRandomXYZ2 = content.OffsetRandomXYZ;
                    offsetRandomXYZ2 = offsetRandomXYZ2 ^ offsetRandomXYZ;
                    var offsetRandomX2 = content.OffsetRandomX;
                    offsetRandomX2 = offsetRandomX2 ^ offsetRandomX;
                    var offsetRandomY2 = content.OffsetRandomY;
                    offsetRandomY2 = offsetRandomY2 ^ offsetRandomY;
                    // Speed scales multiply. A content scale of 0.5 under an inherited scale of 2
                    // gives 1.
                    var speedScale2 = content.SpeedScale;
                    speedScale2 *= speedScale;
                    var enterMessage2 = string.Empty;
                    // The inherited enter message is used only for the first content of the first
                    // repetition, and only when that content has no message of its own. Everywhere
                    // else the content's own message is used.
                    if (j == 0 && enterMessage != string.Empty && i == 0)
                    {
                        if (content.EnterMessage != string.Empty)
                        {
                            enterMessage2 = content.EnterMessage;
                        }
                        else
                        {
                            enterMessage2 = enterMessage;
                        }
                    }
                    else
                    {
                        enterMessage2 = content.EnterMessage;
                    }
                    var messageList2 = null as Google.Protobuf.Collections.RepeatedField<MessageTimer>;
                    // Follows the same rule as the enter message: the inherited list is used only
                    // at the first content of the first repetition, and only when the content's
                    // own list is empty.
                    if (j == 0 && messageList != null && messageList.Count > 0 && i == 0)
                    {
                        if (content.MessageList.Count > 0)
                        {
                            messageList2 = content.MessageList;
                        }
                        else
                        {
                            messageList2 = messageList;
                        }
                    }
                    else
                    {
                        messageList2 = content.MessageList;
                    }
                    var leaveMessage2 = string.Empty;
                    // The inherited leave message goes only to the last content of the last
                    // repetition, again only when that content has none of its own.
                    if (productItem.ContentItems.Count - 1 == j && leaveMessage != string.Empty && i == productItem.Time - 1)
                    {
                        if (content.LeaveMessage != string.Empty)
                        {
                            leaveMessage2 = content.LeaveMessage;
                        }
                        else
                        {
                            leaveMessage2 = leaveMessage;
                        }
                    }
                    else
                    {
                        leaveMessage2 = content.LeaveMessage;
                    }
                    var fastenOldFish2 = false;
                    // The inherited fastenOldFish applies only to the first content of the first
                    // repetition. Later contents use their own flag.
                    if (j == 0 && fastenOldFish && i == 0)
                    {
                        fastenOldFish2 = fastenOldFish;
                    }
                    else
                    {
                        fastenOldFish2 = content.FastenOldFish;
                    }
                    var index2 = ran.Next(0, content.Items.Count);
                    FramePathCircle(content.Items[index2], ref frame, type, enterMessage2, leaveMessage2, messageList2, rootMessageIn, rootMessageOut, fastenOldFish2, fastenIn2, toward2, offset2, foldX2, foldY2, foldZ2, speedScale2, deep2, foldRandom2, offsetRandomXY2, offsetRandomXYZ2, offsetRandomX2, offsetRandomY2, group2, line2);
                }
                // Advances the shared frame after each content. Example: starting at 0 with leaf
                // children, two contents of Frame 30 and 20, and Time=2, fish are emitted at 0,
                // 30, 50 and 80, and frame ends at 100.
                frame = content.Frame + frame;
                CircleEndFrame = content.Frame;
            }
        }
    }

    /// <summary>
    /// Builds one EstablishFish. A root-message marker carries only its root fields and frame. A
    /// fish is filled in fully, but it is enqueued only when typeName is found in FishName2IDDic;
    /// otherwise nothing is queued.
    /// </summary>
    void ProductLogicFish(int frame, string typeName, string path, string fileName, string enterMessage, string leaveMessage, Google.Protobuf.Collections.RepeatedField<MessageTimer> messageList, RootEnum rootMessageIn, RootEnum rootMessageOut, bool fastenOldFish, bool fastenIn, int toward, Vec3 offset, bool foldX, bool foldY, bool foldZ, float speedScale, int deep, int addFrame = 0)
    {
        //是否是大鱼类型
        var isBigFish = false;
        EstablishFish fish = new EstablishFish();
        if (rootMessageIn != RootEnum.None || rootMessageOut != RootEnum.None)
        {
            fish.RootMessageIn = rootMessageIn;
            fish.RootMessageOut = rootMessageOut;
            // Converts the relative frame into an absolute one using the frame current at
            // generation time.
            fish.Frame = frame + NowFrame;
            ProductFishsQueue.Enqueue(fish);
        }
        else
        {
            fish.EnterMessage = enterMessage;
            fish.LeaveMessage = leaveMessage;
            fish.FishId = productManager.GetFishId();
            fish.FastenOldFish = fastenOldFish;
            fish.FastenIn = fastenIn;
            fish.Toward = toward;
            fish.Offset = offset;
            fish.FoldX = foldX;
            fish.FoldY = foldY;
            fish.FoldZ = foldZ;
            fish.SpeedScale = speedScale;
            fish.Deep = deep;
            fish.AddFrame = addFrame;
            if (messageList != null)
            {
                foreach (var mes in messageList)
                {
                    fish.MessageList.Add(mes);
                }
            }
            if (productManager.config.FishName2IDDic.ContainsKey(typeName))
            {
                fish.FishType = productManager.config.FishName2IDDic[typeName];
                fish.PathName = path;
                fish.FileName = fileName;
                fish.Frame = frame + NowFrame;
                fish.SkillType = isBigFish == true ? 3 : 0;
                // RandomNum is in 0..99.
                fish.RandomNum = ran.Next(0, 100);
                Debug.Log("产生一条鱼" + typeName);
                ProductFishsQueue.Enqueue(fish);
            }
        }
    }
    /// <summary>
    /// Refills first, then sends due records. When productItem is null, CreatePathLogic adds
    /// nothing, so the refill is attempted again on every call.
    /// </summary>
    void UpdateProductFishQueue()
    {
        if (ProductFishsQueue.Count == 0 && autoCreate)
        {
            CreatePathLogic(CircleEndFrame);
        }
        while (ProductFishsQueue.Count > 0)
        {
            // ToArray()[0] is the head of the queue, the same record Dequeue removes below.
            var fish = ProductFishsQueue.ToArray()[0];
            if (fish.Frame <= NowFrame)
            {
                // The frame sent to the client includes DelayCreateFishFrame and AddFrame. Line
                // companions are therefore sent together with their group but carry later frames.
                fish.Frame = fish.Frame + DelayCreateFishFrame + fish.AddFrame;
                productManager.gameClient.RecivCreateFish(fish);
                ProductFishsQueue.Dequeue();
            }
            else
            {
                break;
            }
        }
    }
    void UpdateOutYuZhenQueue()
    {
        while (OutYuZhenQueue.Count > 0)
        {
            // Reads the head frame. Pops stop at the first frame still in the future.
            var outFrame = OutYuZhenQueue.ToArray()[0];
            if (outFrame <= NowFrame)
            {
                IsYuZhen--;
                OutYuZhenQueue.Dequeue();
            }
            else
            {
                break;
            }
        }
    }
    /// <summary>
    /// Only records the frame. Due fish are sent only by OnUpdate.
    /// </summary>
    public void StartUpdate(int frame)
    {
        NowFrame = frame;
    }
    public void OnUpdate(int frame)
    {
        NowFrame = frame;
        UpdateProductFishQueue();
    }
    public void EndUpdate(int frame)
    {
    }
    public void Run(string name)
    {
    }
}
