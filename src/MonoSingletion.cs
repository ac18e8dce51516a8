/*
 * Lazily resolves one shared component of type T: the first read reuses any instance found in the
 * scene, or else creates a GameObject named after T that carries it.
 */
using UnityEngine;

public class MonoSingletion<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T m_instance;

    public static T Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = Object.FindObjectOfType<T>();
                if (m_instance == null)
                    m_instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return m_instance;
        }
    }
}
