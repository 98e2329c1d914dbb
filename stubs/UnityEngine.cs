// Stands in for the Unity engine: only what src/ and example/ call.
namespace UnityEngine;

public struct Vector3
{
	public float x, y, z;

	public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a * (1 - t) + b * t;
	public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public static class Mathf
{
	public const float Infinity = float.PositiveInfinity;
}

public static class Random
{
	private static System.Random random = new();

	public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
}

// Set by the example each frame, for the left button.
public static class Input
{
	public static Vector3 mousePosition;
	public static bool buttonDown, buttonHeld;

	/// <summary>
	/// Both methods ignore the button argument, so every button reads as the left one, unlike
	/// Unity.
	/// </summary>
	public static bool GetMouseButtonDown(int button) => buttonDown;
	public static bool GetMouseButton(int button) => buttonHeld;
}

public struct Ray
{
	public Vector3 origin;

	/// <summary>
	/// Steps along +z whatever the ray, where Unity steps along the ray's direction.
	/// </summary>
	public Vector3 GetPoint(float distance) => origin + new Vector3(0, 0, distance);
}

public struct RaycastHit
{
}

// Orthographic along +z, 100 pixels a unit, the world's origin at the screen's lower left.
public class Camera
{
	public static Camera main = new();

	public Ray ScreenPointToRay(Vector3 pixel) => new() { origin = pixel * 0.01f };
}

public class Transform
{
	public Vector3 localPosition;
}

public class GameObject
{
	public Transform transform = new();
	internal System.Collections.Generic.List<Component> components = new();

	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}
}

public class Component
{
	public GameObject gameObject;

	public Transform transform => gameObject.transform;
	public Collider collider => GetComponent<Collider>();
	public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
}

public class MonoBehaviour : Component
{
}

public class LineRenderer : Component
{
	public Vector3[] positions;

	public void SetPosition(int index, Vector3 position) => positions[index] = position;
}

// A sphere of radius 0.5 round its object.
public class Collider : Component
{
	public bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
	{
		// Left empty even on a hit, unlike Unity, which fills it.
		hit = default;
		Vector3 gap = transform.localPosition + ray.origin * -1;
		return gap.z >= 0 && gap.z <= maxDistance && gap.x * gap.x + gap.y * gap.y <= 0.25f;
	}
}
