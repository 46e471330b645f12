// Stands in for the Unity engine: only the members that the game and its host use.
namespace UnityEngine;

public enum KeyCode { None, RightArrow, LeftArrow, UpArrow, Space, Z }

public static class Input
{
    // The key typed this frame, pressed and held for it.
    public static KeyCode Key;
    public static bool GetKey(KeyCode key) => key == Key;
    /// <summary>
    /// Same test as GetKey here; Unity's GetKeyDown holds only in the frame the key goes down.
    /// </summary>
    public static bool GetKeyDown(KeyCode key) => key == Key;
}

public record struct Vector3(float x, float y, float z = 0)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public override string ToString() => $"({x:0.0}, {y:0.0}, {z:0.0})";
}

public class Transform
{
    public Vector3 localPosition;
    Transform parentTransform;
    Vector3 Origin => parentTransform?.position ?? default;
    public Vector3 position { get => Origin + localPosition; set => localPosition = value - Origin; }
    public Transform parent { set { var world = position; parentTransform = value; position = world; } }
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
}

public class Component
{
    public GameObject gameObject;
    public string tag => gameObject.tag;
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// Only deactivates here, unlike Unity, which removes the object.
    /// </summary>
    public static void Destroy(GameObject obj) => obj.SetActive(false);
}

public class Collider2D : Component { }

public class Collision2D : Component { }
