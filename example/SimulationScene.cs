/*
 * Builds a root "Simulation" GameObject with one child per component, then wires the components'
 * references to each other before returning the root. Each child comes from Add, which parents it
 * under the root and hands back the new component, so Build can assign that component's fields
 * directly. The camera child also gets a GameCamera alongside its Camera.
 */
using UnityEngine;

// Plays Unity's part: builds the fish scene's objects ("Simulation" and its children) with the
// field values Unity's scene holds.
public static class SimulationScene
{
    public static GameObject Build()
    {
        GameObject root = new GameObject("Simulation");
        Add<MainUpdate>(root, "MainUpdate");
        Config config = Add<Config>(root, "Config");
        GameClient client = Add<GameClient>(root, "GameClient");
        ProductManager product = Add<ProductManager>(root, "ProductManager");
        ScoreServer score = Add<ScoreServer>(root, "ScoreServer");
        Robot robot = Add<Robot>(root, "Robot0");
        Camera camera = Add<Camera>(root, "SceneCamera");
        camera.gameObject.AddComponent<GameCamera>();

        // Wiring runs only after every child exists, because the client, product manager and robot
        // each point at sibling components.
        client.config = config;
        client.scoreServer = score;
        client.LogicSize = new Vector2(960, 640);
        client.SceneCamera = camera;
        client.Background = Add<Transform>(root, "Background").gameObject;
        client.canvas = Add<Canvas>(root, "SceneCanvas");
        client.IsNeedLua = false;
        product.gameClient = client;
        product.config = config;
        robot.seatId = Seat.Seat0;
        robot.gameClient = client;
        return root;
    }

    /// <summary>
    /// Creates a child GameObject with the given name under root and returns the component of type
    /// T that was added to it.
    /// </summary>
    static T Add<T>(GameObject root, string name) where T : Component
    {
        GameObject o = new GameObject(name);
        o.transform.parent = root.transform;
        return o.AddComponent<T>();
    }
}
