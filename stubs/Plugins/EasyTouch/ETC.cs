// Stand-in of the Easy Touch Controls plug-in: only the types the Lua bindings name. No touch
// input exists here; nothing in the project calls their members.
using UnityEngine;
using UnityEngine.Events;

public class ETCBase : MonoBehaviour
{
}

public class ETCJoystick : ETCBase
{
    public class OnMoveHandler : UnityEvent<Vector2> { }
    public class OnMoveEndHandler : UnityEvent { }
}
