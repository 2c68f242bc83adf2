// Stand-in for the Unity engine: only what the scripts use.
namespace UnityEngine;

public class Object
{
    public float? destroyAt;

    // The first removal set stays.
    public static void Destroy(Object obj, float t = 0) => obj.destroyAt ??= Time.time + t;
}

public class GameObject : Object { }

public class Component : Object { public GameObject gameObject; public Transform transform; public Light light; }

public class MonoBehaviour : Component { }

public class Transform : Component { public Transform parent; }

public class Light { public float intensity; }

public static class Time { public static float time, deltaTime; }

public static class Mathf { public static float Abs(float f) => System.Math.Abs(f); }
