// Stand-in for the Unity engine: the members that src/ and the example use.
global using Rect = System.Drawing.RectangleF;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine;

public class MonoBehaviour
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponentsInChildren<T>().FirstOrDefault();
}

public class Camera : MonoBehaviour { public float fieldOfView; }

public class GUITexture : MonoBehaviour
{
	public Rect pixelInset;
	public bool HitTest(Vector3 point) => pixelInset.Contains(point.x, point.y);
}

// No hierarchy: an object's children are its own components.
public class GameObject
{
	public Transform transform = new();
	List<MonoBehaviour> components = new();

	public T AddComponent<T>() where T : MonoBehaviour, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}
	public T[] GetComponentsInChildren<T>() => components.OfType<T>().ToArray();
	/// <summary>
	/// A component without the method is skipped silently, unlike Unity, which by default logs an
	/// error when no component receives the message.
	/// </summary>
	public void SendMessage(string methodName)
	{
		foreach (var component in components)
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
	}
}

public class Texture { public static implicit operator bool(Texture texture) => texture != null; }

public class Transform
{
	public Vector3 position, forward;

	/// <summary>
	/// Only the position turns here, and forward stays as it was; Unity's RotateAround also rotates
	/// the transform's orientation.
	/// </summary>
	public void RotateAround(Vector3 point, Vector3 axis, float angle)
	{
		N.Vector3 center = point;
		position = center + N.Vector3.Transform(position - center, N.Quaternion.CreateFromAxisAngle(axis, angle * MathF.PI / 180));
	}
	public void LookAt(Vector3 target) => forward = N.Vector3.Normalize(target - (N.Vector3)position);
}

public record struct Vector2(float x, float y)
{
	public static Vector2 zero => default;
	public static Vector2 Lerp(Vector2 a, Vector2 b, float t) => new(Mathf.Lerp(a.x, b.x, t), Mathf.Lerp(a.y, b.y, t));
}

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 zero => default;
	public static Vector3 up => new(0, 1, 0);
	public static implicit operator N.Vector3(Vector3 v) => new(v.x, v.y, v.z);
	public static implicit operator Vector3(N.Vector3 v) => new(v.X, v.Y, v.Z);
	public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
}

public static class Mathf
{
	public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp(t, 0, 1);
	public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
	public static float Abs(float f) => MathF.Abs(f);
	public static float Pow(float f, float p) => MathF.Pow(f, p);
	public static float Sign(float f) => f >= 0 ? 1 : -1;
}

/// <summary>
/// Fixed at 800 by 600 in this stub, unlike Unity, which reports the real screen size.
/// </summary>
public static class Screen { public static int width = 800, height = 600; }

public static class Time { public static float deltaTime; }

public static class Debug { public static void LogError(object message) => Console.Error.WriteLine(message); }

public static class GUI { public static void DrawTexture(Rect position, Texture image) => Console.WriteLine($"DrawTexture {position}"); }
