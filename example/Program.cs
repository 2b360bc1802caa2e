// The start: does the engine's part for a level scene and the level-select scene. The scenes'
// objects are built in code with their public fields set as a scene would set them, the scripts
// are called as the engine calls them, and what they did is printed.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	/// <summary>
	/// Every object built by Add, in order of adding; Send walks this list, so scripts get each
	/// message in that order, and clearing it ends a scene.
	/// </summary>
	static List<GameObject> scene = new List<GameObject>();

	/// <summary>
	/// Makes a named object, puts it in the scene so Send reaches it, and returns the new script or
	/// component of type T on it.
	/// </summary>
	static T Add<T>(string name) where T : Component, new()
	{
		GameObject gameObject = new GameObject(name);
		scene.Add(gameObject);
		return gameObject.AddComponent<T>();
	}

	/// <summary>
	/// An object whose scripts have no method of that name is passed over, so one message can go to
	/// the whole scene.
	/// </summary>
	static void Send(string message) => scene.ForEach(gameObject => gameObject.SendMessage(message));

	/// <summary>
	/// Start is sent once, after all the scene's fields are set, as a scene load would do.
	/// </summary>
	static void Load() => Send("Start");

	// One frame of 20 ms with the given touches.
	static void Frame(params Touch[] touches)
	{
		// The touches are replaced each frame, so a frame called with none has an empty array and
		// no finger held.
		Input.touches = touches;
		// Scaled as the engine scales it: once the time scale is 0, deltaTime is 0 and nothing
		// timed moves.
		Time.deltaTime = 0.02f * Time.timeScale;
		// FixedUpdate is skipped while paused; Update, LateUpdate and OnGUI still run.
		if (Time.timeScale > 0)
			Send("FixedUpdate");
		Send("Update");
		Send("LateUpdate");
		Send("OnGUI");
		// Reset after the frame so that a click set before Frame counts as going down in that
		// frame only.
		Input.mouseButtonDown = -1;
	}

	static Touch Finger(TouchPhase phase, float x, float y) => new Touch { fingerId = 1, phase = phase, position = new Vector2(x, y) };

	static void Main()
	{
		Screen.width = 1920;
		Screen.height = 1080;
		Application.loadedLevelName = "level2";
		Console.WriteLine("== Scene level2: the car, the wheel, the camera and the finish gate");
		CarController car = Add<CarController>("Polcar");
		Collider carCollider = car.gameObject.AddComponent<Collider>();
		car.gameObject.AddComponent<AndroDireksiyon>().wheelTexture = new Texture2D(256, 256);
		Cam cam = Add<Cam>("Main Camera");
		cam.araba = car.transform;
		Level2_Unlocker gate = Add<Level2_Unlocker>("Finish");
		// At 0.2 m per 20 ms frame the car reaches z = 12 after about 60 frames.
		gate.transform.position = new Vector3(0, 0, 12);
		gate.anaMenu = Add<Image>("Main Menu");
		gate.resetLevel = Add<Image>("Reset Level");
		gate.backGround = Add<Image>("Background");
		gate.nextLevelsnk = Add<Image>("Next Level");
		gate.anaMenub = Add<Button>("Main Menu Button");
		gate.resetLevelb = Add<Button>("Reset Level Button");
		gate.nextLevelsnkb = Add<Button>("Next Level Button");
		Load();
		Console.WriteLine($"time scale {Time.timeScale}, end panel shown: {gate.anaMenu.enabled}, camera at {cam.transform.position}");

		// The wheel is 1920/3.3 px wide at the bottom left; its centre is at (300.9, 295.9) in
		// screen pixels. A finger takes it at the top and drags clockwise round the centre.
		Vector2 centre = new Vector2(10 + 1920 / 3.3f / 2, 1080 - (1080 - 1920 / 3.3f - 5) - 1920 / 3.3f / 2);
		Console.WriteLine("-- the finger takes the wheel at its top and turns it clockwise");
		// Nine steps of 15 degrees, 0 to 120: the first is Began, the last Ended, the rest Moved,
		// each 250 px from the centre.
		for (int step = 0; step <= 8; step++)
		{
			double angle = step * 15 * Math.PI / 180;
			TouchPhase phase = step == 0 ? TouchPhase.Began : step == 8 ? TouchPhase.Ended : TouchPhase.Moved;
			// Sine for x and cosine for y put 0 degrees straight above the centre, with y up as
			// touches have it, and growing angles clockwise.
			Frame(Finger(phase, centre.x + 250 * (float)Math.Sin(angle), centre.y + 250 * (float)Math.Cos(angle)));
			Console.WriteLine($"finger {phase,-6} at {step * 15,3} degrees round the centre: steering handed to the car {car.direksiyonk,7:F2}");
		}
		Console.WriteLine("-- the finger is lifted and the wheel springs back");
		// Ends only when the value is exactly 0, so this depends on the spring-back landing on 0.
		while (car.direksiyonk != 0)
		{
			Frame();
			Console.WriteLine($"steering handed to the car {car.direksiyonk,7:F2}");
		}
		Console.WriteLine($"the wheel was drawn at {GUI.drawnRect}; GUI matrix put back: {GUI.matrix.Equals(Matrix4x4.identity)}");

		Console.WriteLine("-- the car drives ahead at 10 m/s, as physics would move it, until it reaches the gate");
		// Runs until the gate sets the time scale to 0; the trigger is sent from the frame the car
		// is at or past the gate.
		for (int frame = 1; Time.timeScale > 0; frame++)
		{
			// Nothing simulates physics, so the car is moved by hand; deltaTime already carries
			// the time scale.
			car.transform.position += Vector3.forward * (10 * Time.deltaTime);
			if (car.transform.position.z >= gate.transform.position.z)
				gate.gameObject.SendMessage("OnTriggerEnter", carCollider);
			Frame();
			if (frame % 10 == 0 || Time.timeScale == 0)
				Console.WriteLine($"car at {car.transform.position}, camera at {cam.transform.position}");
		}
		Console.WriteLine($"at the gate: time scale {Time.timeScale}, end panel shown: {gate.anaMenu.enabled && gate.backGround.enabled && gate.nextLevelsnkb.enabled}, SavedLevel2 = {PlayerPrefs.GetInt("SavedLevel2")}");

		Console.WriteLine();
		Console.WriteLine("== Scene Level Select Menu: 50 level buttons, 10 to a row");
		// Only the objects go; static values such as Time.timeScale and the SavedLevel2 just saved
		// stay for the menu to read.
		scene.Clear();
		Application.loadedLevelName = "Level Select Menu";
		MenuLevelLock1 menu = Add<MenuLevelLock1>("Level Lock");
		for (int n = 1; n <= 50; n++)
		{
			// Each button is 150 px square, centred on its place in the grid (screen fractions).
			Vector3 place = new Vector3(((n - 1) % 10 + 0.5f) / 10, 1 - ((n - 1) / 10 + 0.5f) / 5, 0);
			foreach (string state in new[] { "Unlocked", "Locked" })
			{
				GUITexture button = Add<GUITexture>($"level{n}{state}");
				button.transform.position = place;
				button.pixelInset = new Rect(-75, -75, 150, 150);
				// The menu's fields are found by name, so each level n needs public fields
				// level{n}Unlocked and level{n}Locked.
				typeof(MenuLevelLock1).GetField($"level{n}{state}").SetValue(menu, button);
			}
			typeof(MenuLevelLock1).GetField($"level{n}Collider").SetValue(menu, Add<Collider>($"level{n}Collider").gameObject);
		}
		Load();
		Frame();
		// A level counts as shown open when its unlocked texture is enabled after Start and one
		// frame.
		IEnumerable<int> open = Enumerable.Range(1, 50).Where(n => ((GUITexture)typeof(MenuLevelLock1).GetField($"level{n}Unlocked").GetValue(menu)).enabled);
		Console.WriteLine($"levels shown open: {string.Join(", ", open)}");
		foreach (int n in new[] { 3, 4 })
		{
			// The centre of level n's button in the top row: for n = 3, (480, 972), which is place
			// (0.25, 0.9) times the screen size.
			Input.mousePosition = new Vector3((n - 0.5f) * 1920 / 10, 1080 - 0.5f * 1080 / 5, 0);
			Input.mouseButtonDown = 0;
			// A load is seen by the count going up, since the name alone may not change.
			int loads = Application.levelLoads;
			Frame();
			Console.WriteLine($"left click on level {n}'s button at {Input.mousePosition}: loaded {(Application.levelLoads > loads ? Application.loadedLevelName : "nothing")}");
		}
	}
}
