// A plain stand-in for the Unity engine: only what the scripts use.
namespace UnityEngine;

public class MonoBehaviour
{
    public GameObject gameObject;
}

public class GameObject
{
    public T AddComponent<T>() where T : MonoBehaviour, new() => new T { gameObject = this };
}

public class WaitForSeconds
{
    public WaitForSeconds(float seconds) { }
}
