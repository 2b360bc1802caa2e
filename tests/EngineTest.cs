// The engine's part for the tests: objects made, their fields set and the scripts called as
// example/ does it. The engine's values are static, so the tests run one at a time.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class EngineTest
{
	protected readonly StringWriter log = new StringWriter();

	protected EngineTest()
	{
		Console.SetOut(log);
		Screen.width = 1920;
		Screen.height = 1080;
		Time.timeScale = 1;
		Time.deltaTime = 0.02f;
		Input.touches = new Touch[0];
		Input.mouseButtonDown = -1;
		Input.keyDown = KeyCode.None;
	}

	protected static T Make<T>(string name = "object") where T : Component, new() => new GameObject(name).AddComponent<T>();

	protected static Touch Finger(TouchPhase phase, Vector2 position) => new Touch { fingerId = 1, phase = phase, position = position };

	// The point at this many degrees clockwise from the top of a circle round the centre.
	protected static Vector2 Round(Vector2 centre, float degrees, float radius = 200) =>
		new Vector2(centre.x + radius * (float)Math.Sin(degrees * Math.PI / 180), centre.y + radius * (float)Math.Cos(degrees * Math.PI / 180));

	protected static void Frame(Component script, string message, params Touch[] touches)
	{
		Input.touches = touches;
		script.gameObject.SendMessage(message);
	}

	protected static Component AddComponent(GameObject gameObject, Type script) =>
		(Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(gameObject, null);

	protected static T Field<T>(object script, string name) => (T)script.GetType().GetField(name).GetValue(script);

	// An end panel's images and buttons, each on its own object as a scene holds them.
	protected static void WithPanel(Component script)
	{
		foreach (var field in script.GetType().GetFields().Where(f => f.FieldType == typeof(Image) || f.FieldType == typeof(Button)))
			field.SetValue(script, field.FieldType == typeof(Image) ? Make<Image>(field.Name) : Make<Button>(field.Name));
	}

	protected static bool[] Panel(Component script) =>
		script.GetType().GetFields().Where(f => typeof(Behaviour).IsAssignableFrom(f.FieldType) && f.FieldType != typeof(GUIText))
			.Select(f => ((Behaviour)f.GetValue(script)).enabled).Distinct().ToArray();

	protected static void AssertNear(Vector3 expected, Vector3 actual, float tolerance = 0.01f)
	{
		Assert.True(Math.Abs(expected.x - actual.x) < tolerance && Math.Abs(expected.y - actual.y) < tolerance && Math.Abs(expected.z - actual.z) < tolerance, $"expected {expected}, got {actual}");
	}
}
