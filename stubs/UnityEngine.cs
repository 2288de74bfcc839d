// Stands in for the Unity engine: only what src/ and Example.cs use.
using System.Reflection;
using Q = System.Numerics.Quaternion;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
	}

	public struct Vector3
	{
		public float x, y, z;
		public static Vector3 up => new() { y = 1 };
		public static Vector3 right => new() { x = 1 };
	}

	public enum KeyCode { LeftArrow, RightArrow, UpArrow, DownArrow }

	// Set by the host: axes by name, names of the keys held.
	public static class Input
	{
		public static Dictionary<string, float> axes = new();
		public static HashSet<string> keys = new();
		public static Vector2 mouseScrollDelta;
		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
		public static bool GetKey(KeyCode key) => keys.Contains(key.ToString());
	}

	public static class Mathf
	{
		public const float Deg2Rad = MathF.PI / 180;
		public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
	}

	public class Camera
	{
		public static Camera main = new();
		public float fieldOfView = 60;
	}

	public class Transform
	{
		public Vector3 position;
		public Q rotation = Q.Identity;
		// Radians, about the world axis through the object.
		public void RotateAround(Vector3 axis, float angle) => rotation = Q.CreateFromAxisAngle(new(axis.x, axis.y, axis.z), angle) * rotation;
	}

	public class MonoBehaviour
	{
		public Transform transform = new();
		public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
	}

	public static class SceneManager
	{
		static Scene active;
		static string next;
		public static void LoadScene(string sceneName) => next = sceneName;
		public static Scene GetActiveScene() => active;
		// A load takes effect as the frame ends; says whether one did.
		public static bool EndFrame()
		{
			if (next == null)
			{
				return false;
			}
			active.name = next;
			next = null;
			return true;
		}
	}
}
