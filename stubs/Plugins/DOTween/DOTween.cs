// Stand-in of the DOTween plug-in: its namespace, which Bullet.cs names.
namespace DG.Tweening
{
    public static class DOTween
    {
    }
}
