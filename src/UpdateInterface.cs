/// <summary>
/// Start, per-frame and end hooks, each passed a frame number.
/// </summary>
public interface UpdateInterface
{
    void StartUpdate(int frame);
    void OnUpdate(int frame);
    void EndUpdate(int frame);
}
