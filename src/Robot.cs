/*
 * Holds a seat and a GameClient and tracks the frame given by StartUpdate or OnUpdate. It turns
 * fire requests into ShotBullet messages for gameClient.AddBullet, scheduled five frames ahead.
 * Init must run before any firing, because gameClient is set only there.
 */
using UnityEngine;
using PelroTo;

public class Robot : MonoBehaviour,UpdateInterface
{
    public Seat seatId;
    public GameClient gameClient;

    private int NowFrame;

	void Start ()
    {
		
	}
	
	void Update ()
    {
	}

    public void Init(int seat, GameClient client)
    {
        seatId = (Seat)seat;
        gameClient = client;
        this.name = "Robot" + seat;
    }
    public void StartUpdate(int frame)
    {
        NowFrame = frame;
    }
    public void OnUpdate(int frame)
    {
        NowFrame = frame;
    }
    public void EndUpdate(int frame)
    {
    }

    void shot()
    {
        CreateBulletLocal();
    }

    public void CreateZuanTouBullet(Vector3 pos)
    {

    }

    /// <summary>
    /// A zero pos, which is also the default, is replaced by (0,100,0) with a warning, so an aim at
    /// the exact origin is redirected too. Terminal keeps only x and y, and Speed is always 10.
    /// </summary>
    public void CreateBulletLocal(Vector3 pos = new Vector3(), int lockFish = -1, int type = 0, int zuanTouID = -1)
    {
        if (pos.Equals(Vector3.zero))
        {
            pos = new Vector3(0, 100, 0);
            UnityEngine.Debug.LogWarning("Bullet pos is null!");
        }

        // 发送本地子弹
        ShotBullet shotBullet = new ShotBullet()
        {
            Frame = this.NowFrame + 5,
            LockFishId = lockFish,
            Speed = 10,
            SeatId = (int)seatId,
            Type = type,
            Terminal = new Vec2() { X = pos.x, Y = pos.y },
            ZuantouID = zuanTouID

        };

        gameClient.AddBullet(shotBullet);
    }

    [ContextMenu("Fire")]
    public void Fire()
    {
        CreateBulletLocal();
    }

    public void Fire(Vector3 pos,int lockFish = -1,int type = 0,int zuanTou = -1)
    {
        CreateBulletLocal(pos, lockFish, type, zuanTou);
    }
    [ContextMenu("End")]
    public void End()
    {
    }

}
