// A plain stand-in for the Unity engine: only the members that src/ and the start call.
global using System.Numerics;
namespace UnityEngine;

public class Object
{
	public float? destroyedAfter;

	/// <summary>
	/// Only records the delay, unlike Unity, which removes the object after that time.
	/// </summary>
	public static void Destroy (Object obj, float t = 0) => obj.destroyedAfter = t;
}

public class GameObject : Object
{
	static List<GameObject> scene = [];
	public string tag;
	public Transform transform;
	public Rigidbody rigidbody;

	public GameObject (string tag, Vector3 position)
	{
		this.tag = tag;
		transform = new() { gameObject = this, position = position };
		scene.Add(this);
	}

	public static GameObject[] FindGameObjectsWithTag (string tag) => [.. scene.Where(o => o.tag == tag)];
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Rigidbody rigidbody => gameObject.rigidbody;
}

public class MonoBehaviour : Component
{
}

public class Collision
{
}

public class Transform : Component
{
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;
	public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
}

public class Rigidbody : Component
{
	public Vector3 velocity;

	public void MoveRotation (Quaternion rotation) => transform.rotation = rotation;
}

public static class Input
{
	public static bool clicked;

	/// <summary>
	/// Ignores the button and returns clicked on every call, whereas Unity reports true only in the
	/// frame of the press.
	/// </summary>
	public static bool GetMouseButtonDown (int button) => clicked;
}

public static class Mathf
{
	public const float Infinity = float.PositiveInfinity;

	extension (Vector3 v)
	{
		public float sqrMagnitude => v.LengthSquared();
	}

	extension (Quaternion)
	{
		public static Quaternion LookRotation (Vector3 v) => Quaternion.CreateFromYawPitchRoll(MathF.Atan2(v.X, v.Z), -MathF.Asin(v.Y / v.Length()), 0);

		public static Quaternion RotateTowards (Quaternion from, Quaternion to, float degrees) => 360 / MathF.PI * MathF.Acos(MathF.Min(MathF.Abs(Quaternion.Dot(from, to)), 1)) is var angle && angle > degrees ? Quaternion.Slerp(from, to, degrees / angle) : to;
	}
}
