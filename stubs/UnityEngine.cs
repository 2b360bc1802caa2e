// Stand-in for the game engine (namespace UnityEngine): no engine can be had here, so this holds
// only the members that the scripts and the engine's part (example/) call. Math is real; the
// per-frame values (Screen, Input, Time) are set by the engine's part; what the engine would show,
// load or play is recorded for the engine's part to read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>
		/// Only null is false here; Unity also gives false for a destroyed object.
		/// </summary>
		public static implicit operator bool(Object o) => o != null;
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public Transform transform { get; }
		public bool active { get; set; } = true;

		public void SetActive(bool value) => active = value;

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		// Calls the method on each script of this object, whatever its access, as the engine does.
		public void SendMessage(string methodName, object value = null)
		{
			// A script without the method is skipped silently, whereas Unity's SendMessage by
			// default logs an error when no receiver is found.
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
			{
				MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public GUIText guiText => GetComponent<GUIText>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// Only a flag here: the engine's part still sends every message to a disabled script,
		/// whereas Unity stops calling Update and the like on one.
		/// </summary>
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Vector3 eulerAngles => rotation.eulerAngles;
		public Vector3 forward => rotation * Vector3.forward;

		public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position);
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 up => new Vector2(0, 1);
		public static Vector2 zero => new Vector2(0, 0);

		public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
		public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);

		// Unsigned angle in degrees, 0 to 180; 0 when either vector is zero.
		public static float Angle(Vector2 from, Vector2 to)
		{
			N.Vector2 a = new N.Vector2(from.x, from.y), b = new N.Vector2(to.x, to.y);
			float lengths = a.Length() * b.Length();
			if (lengths < 1e-15f)
				return 0;
			return (float)(Math.Acos(Math.Clamp(N.Vector2.Dot(a, b) / lengths, -1f, 1f)) * 180 / Math.PI);
		}

		public static float Distance(Vector2 a, Vector2 b) => N.Vector2.Distance(new N.Vector2(a.x, a.y), new N.Vector2(b.x, b.y));

		public override string ToString() => $"({x:F2}, {y:F2})";
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 forward => new Vector3(0, 0, 1);

		internal N.Vector3 numerics => new N.Vector3(x, y, z);
		internal static Vector3 From(N.Vector3 v) => new Vector3(v.X, v.Y, v.Z);

		public static Vector3 operator +(Vector3 a, Vector3 b) => From(a.numerics + b.numerics);
		public static Vector3 operator -(Vector3 a, Vector3 b) => From(a.numerics - b.numerics);
		public static Vector3 operator *(Vector3 v, float d) => From(v.numerics * d);

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => From(N.Vector3.Lerp(a.numerics, b.numerics, Mathf.Clamp01(t)));

		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		internal N.Quaternion numerics => new N.Quaternion(x, y, z, w);
		static Quaternion From(N.Quaternion q) => new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W };

		public static Quaternion identity => From(N.Quaternion.Identity);

		// Degrees; rotates about z, then x, then y.
		public static Quaternion Euler(float x, float y, float z) => From(N.Quaternion.CreateFromYawPitchRoll(y * Mathf.Deg2Rad, x * Mathf.Deg2Rad, z * Mathf.Deg2Rad));

		// +Z looks along forward, +Y stays as near to up as it can.
		public static Quaternion LookRotation(Vector3 forward)
		{
			if (forward.numerics.Length() < 1e-6f)
				return identity;
			N.Vector3 axisZ = N.Vector3.Normalize(forward.numerics);
			N.Vector3 axisX = N.Vector3.Cross(N.Vector3.UnitY, axisZ);
			axisX = axisX.Length() < 1e-6f ? N.Vector3.UnitX : N.Vector3.Normalize(axisX);
			N.Vector3 axisY = N.Vector3.Cross(axisZ, axisX);
			return From(N.Quaternion.CreateFromRotationMatrix(new N.Matrix4x4(
				axisX.X, axisX.Y, axisX.Z, 0, axisY.X, axisY.Y, axisY.Z, 0, axisZ.X, axisZ.Y, axisZ.Z, 0, 0, 0, 0, 1)));
		}

		public static Quaternion Lerp(Quaternion a, Quaternion b, float t) => From(N.Quaternion.Lerp(a.numerics, b.numerics, Mathf.Clamp01(t)));
		public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => From(N.Quaternion.Slerp(a.numerics, b.numerics, Mathf.Clamp01(t)));

		public static Vector3 operator *(Quaternion rotation, Vector3 point) => Vector3.From(N.Vector3.Transform(point.numerics, rotation.numerics));

		// Degrees in [0, 360), in the order that Euler takes them.
		public Vector3 eulerAngles
		{
			get
			{
				float m12 = 2 * (y * z - w * x), m02 = 2 * (x * z + w * y), m22 = 1 - 2 * (x * x + y * y);
				float m10 = 2 * (x * y + w * z), m11 = 1 - 2 * (x * x + z * z);
				return new Vector3(Degrees(Math.Asin(Math.Clamp(-m12, -1f, 1f))), Degrees(Math.Atan2(m02, m22)), Degrees(Math.Atan2(m10, m11)));
			}
		}

		static float Degrees(double radians) => (float)((radians * 180 / Math.PI % 360 + 360) % 360);
	}

	public struct Matrix4x4
	{
		// Row-vector form of System.Numerics: this * other here is other, then this, as the engine
		// composes.
		internal N.Matrix4x4 numerics;

		public static Matrix4x4 identity => new Matrix4x4 { numerics = N.Matrix4x4.Identity };

		public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b) => new Matrix4x4 { numerics = b.numerics * a.numerics };

		public Vector3 MultiplyPoint(Vector3 point) => Vector3.From(N.Vector3.Transform(point.numerics, numerics));
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public Vector2 center => new Vector2(x + width / 2, y + height / 2);

		public bool Contains(Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;

		public override string ToString() => $"(x:{x:F2}, y:{y:F2}, width:{width:F2}, height:{height:F2})";
	}

	public static class Mathf
	{
		public const float Deg2Rad = (float)(Math.PI / 180);

		public static float Abs(float f) => Math.Abs(f);
		public static float Clamp01(float value) => Math.Clamp(value, 0f, 1f);
		public static bool Approximately(float a, float b) => Math.Abs(b - a) < Math.Max(1e-6f * Math.Max(Math.Abs(a), Math.Abs(b)), float.Epsilon * 8);
		public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);

		// Turns the short way round, so 350 to 10 passes 0.
		public static float LerpAngle(float a, float b, float t)
		{
			float delta = ((b - a) % 360 + 360) % 360;
			if (delta > 180)
				delta -= 360;
			return a + delta * Clamp01(t);
		}
	}

	public static class Screen
	{
		public static int width, height;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { None = 0, Escape = 27 }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static Vector3 mousePosition;
		// The mouse button and the key that went down this frame.
		public static int mouseButtonDown = -1;
		public static KeyCode keyDown;

		/// <summary>
		/// One button and one key at most can be down in a frame here, read from fields rather than
		/// from a device.
		/// </summary>
		public static bool GetMouseButtonDown(int button) => button == mouseButtonDown;
		public static bool GetKeyDown(KeyCode key) => key == keyDown;
	}

	public static class Time
	{
		// Scaled: the engine's part sets the frame's seconds times timeScale.
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static void SetInt(string key, int value) => values[key] = value;
		/// <summary>
		/// Values live only in this dictionary for the run; Unity writes them to storage that
		/// outlives the program.
		/// </summary>
		public static int GetInt(string key) => values.TryGetValue(key, out int value) ? value : 0;
	}

	public static class Application
	{
		public static string loadedLevelName;
		// Recorded for the engine's part: loads asked for so far, whether quit was asked, the
		// address last opened.
		public static int levelLoads;
		public static bool quitRequested;
		public static string openedURL;

		/// <summary>
		/// Only records the name and counts the request; no scene is unloaded or built, unlike
		/// Unity.
		/// </summary>
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			levelLoads++;
		}

		/// <summary>
		/// Runs at once and returns nothing, unlike Unity's, which returns an AsyncOperation and
		/// loads over later frames.
		/// </summary>
		public static void LoadLevelAsync(string name) => LoadLevel(name);
		/// <summary>
		/// Only sets the flag; the program goes on running.
		/// </summary>
		public static void Quit() => quitRequested = true;
		public static void OpenURL(string url) => openedURL = url;
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;
		// The last texture drawn, where, and under which matrix; nothing renders.
		public static Texture drawnTexture;
		public static Rect drawnRect;
		public static Matrix4x4 drawnMatrix;

		public static void DrawTexture(Rect position, Texture image)
		{
			drawnTexture = image;
			drawnRect = position;
			drawnMatrix = matrix;
		}
	}

	public static class GUIUtility
	{
		// Degrees clockwise on screen (GUI y points down) about the pivot, after the current matrix.
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			GUI.matrix = new Matrix4x4 { numerics = N.Matrix4x4.CreateRotationZ(angle * Mathf.Deg2Rad, new N.Vector3(pivotPoint.x, pivotPoint.y, 0)) } * GUI.matrix;
		}
	}

	public class Texture : Object
	{
		public int width, height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Rect pixelInset;

		// The object's position is in screen fractions (0 to 1, y up); the inset is in pixels.
		public Rect GetScreenRect() => new Rect(transform.position.x * Screen.width + pixelInset.x, transform.position.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class Rigidbody : Component
	{
		public bool freezeRotation;
	}

	public class Collider : Component
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public static AudioClip playedClip;
		public static Vector3 playedAt;

		/// <summary>
		/// No sound is played; the clip and position are kept for the tests to read.
		/// </summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			playedClip = clip;
			playedAt = position;
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
	}

	/// <summary>
	/// Only holds the seconds: this MonoBehaviour has no StartCoroutine, so nothing ever waits on
	/// it as a Unity coroutine would.
	/// </summary>
	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
