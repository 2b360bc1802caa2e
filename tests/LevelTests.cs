/*
 * Checks the level scripts: the finish gates, the crash trigger, the countdown timer and the two
 * level-select menus. Each test builds the script on a fresh object, fills its panel of images and
 * buttons through WithPanel, sends Start, then a trigger, Update or OnGUI, and reads the time
 * scale, the panel, PlayerPrefs and the load count. Panel collapses the enabled flags to their
 * distinct values, so { false } means every part is hidden and { true } every part is shown.
 * PlayerPrefs and the load count are static and shared between tests, so tests reset keys or
 * compare counts before and after.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : EngineTest
{
	/// <summary>
	/// Each gate type is paired with the level whose progress it should save.
	/// </summary>
	[Theory]
	[InlineData(typeof(Level2_Unlocker), 2)]
	[InlineData(typeof(Level3_Unlocker), 3)]
	[InlineData(typeof(Level4_Unlocker), 4)]
	[InlineData(typeof(Level5_Unlocker), 5)]
	[InlineData(typeof(Level6_Unlocker), 6)]
	[InlineData(typeof(Level7_Unlocker), 7)]
	[InlineData(typeof(Level8_Unlocker), 8)]
	[InlineData(typeof(Level9_Unlocker), 9)]
	[InlineData(typeof(Level28), 28)]
	[InlineData(typeof(Level29), 29)]
	[InlineData(typeof(Level30), 30)]
	public void FinishGateStopsTimeShowsThePanelAndSavesTheLevel(Type gateScript, int level)
	{
		// Paused first, so the check that Start sets the scale back to 1 means something.
		Time.timeScale = 0;
		Component gate = AddComponent(new GameObject("Finish"), gateScript);
		WithPanel(gate);
		gate.gameObject.SendMessage("Start");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(new[] { false }, Panel(gate));

		// The gate reacts to an object named Polcar; the next test shows another name is ignored.
		gate.gameObject.SendMessage("OnTriggerEnter", Make<Collider>("Polcar"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(new[] { true }, Panel(gate));
		// For level 5, key SavedLevel5 holds 5.
		Assert.Equal(level, PlayerPrefs.GetInt("SavedLevel" + level));
	}

	[Fact]
	public void TriggersIgnoreObjectsTheyDoNotWaitFor()
	{
		// Reset because PlayerPrefs is shared and the theory above leaves 2 here.
		PlayerPrefs.SetInt("SavedLevel2", 0);
		Level2_Unlocker gate = Make<Level2_Unlocker>("Finish");
		çarpıncaOlacak crash = gate.gameObject.AddComponent<çarpıncaOlacak>();
		WithPanel(gate);
		WithPanel(crash);
		gate.gameObject.AddComponent<Degme>();
		gate.gameObject.AddComponent<geçinceTam>();
		gate.gameObject.SendMessage("Start");
		// Polcar spelt differently: no gate, crash or other trigger on the object should react.
		gate.gameObject.SendMessage("OnTriggerEnter", Make<Collider>("Police"));
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(new[] { false }, Panel(gate));
		Assert.Equal(new[] { false }, Panel(crash));
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel2"));
		// Console output goes to log, so an empty log means no script wrote anything.
		Assert.Equal("", log.ToString());
	}

	[Fact]
	public void CrashIntoTheCubePlaysTheSoundStopsTimeAndShowsThePanel()
	{
		çarpıncaOlacak crash = Make<çarpıncaOlacak>("Polcar");
		crash.transform.position = new Vector3(1, 2, 3);
		crash.collisionSound = new AudioClip();
		WithPanel(crash);
		crash.gameObject.SendMessage("Start");
		Assert.Equal(new[] { false }, Panel(crash));

		// The crash script sits on the car, and the thing hit is named cube.
		crash.gameObject.SendMessage("OnTriggerEnter", Make<Collider>("cube"));
		Assert.Same(crash.collisionSound, AudioSource.playedClip);
		AssertNear(new Vector3(1, 2, 3), AudioSource.playedAt);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(new[] { true }, Panel(crash));
	}

	static Timer Countdown()
	{
		Timer timer = Make<Timer>("Timer");
		timer.text = timer.gameObject.AddComponent<GUIText>();
		WithPanel(timer);
		timer.gameObject.SendMessage("Start");
		return timer;
	}

	[Fact]
	public void TimerCountsDownFromSixtyAndShowsWholeSeconds()
	{
		Timer timer = Countdown();
		// 60 - 1.2 leaves 58.8, which is expected to show as the whole number 59.
		Time.deltaTime = 1.2f;
		timer.gameObject.SendMessage("Update");
		timer.gameObject.SendMessage("OnGUI");
		Assert.Equal("59", timer.guiText.text);
		Assert.Equal(new[] { false }, Panel(timer));
	}

	[Fact]
	public void TimerStopsAtZeroShowsThePanelAndReloadsTheLevel()
	{
		Application.loadedLevelName = "level5";
		Timer timer = Countdown();
		// 0.5 minus a 1 s frame would be -0.5; the timer is expected to stop at 0.
		timer.timer = 0.5f;
		int loads = Application.levelLoads;
		Time.deltaTime = 1;
		timer.gameObject.SendMessage("Update");
		timer.gameObject.SendMessage("OnGUI");
		Assert.Equal(0, timer.timer);
		Assert.Equal("0", timer.guiText.text);
		Assert.Equal(new[] { true }, Panel(timer));
		// The frames at 0 before the reload ends ask for no second one.
		timer.gameObject.SendMessage("Update");
		// Exactly one load, of the level already loaded.
		Assert.Equal(loads + 1, Application.levelLoads);
		Assert.Equal("level5", Application.loadedLevelName);
	}
}

public class LevelSelectTests : EngineTest
{
	// Every level's unlocked and locked textures on a row of 30 px buttons, and its collider
	// object.
	static T LevelSelect<T>() where T : Component, new()
	{
		T menu = Make<T>("Level Lock");
		foreach (var field in typeof(T).GetFields())
		{
			if (field.FieldType == typeof(GameObject))
				field.SetValue(menu, new GameObject(field.Name));
			else if (field.FieldType == typeof(GUITexture))
			{
				GUITexture button = Make<GUITexture>(field.Name);
				button.pixelInset = new Rect(30 * Level(field.Name), 0, 30, 30);
				field.SetValue(menu, button);
			}
		}
		return menu;
	}

	/// <summary>
	/// "level12Unlocked" loses "level", leaving "12Unlocked", whose leading digits give 12.
	/// </summary>
	static int Level(string field) => int.Parse(string.Concat(field.Substring(5).TakeWhile(char.IsDigit)));

	static bool[] Shown(Component menu, int level) => new[]
	{
		Field<GUITexture>(menu, $"level{level}Unlocked").enabled,
		Field<GUITexture>(menu, $"level{level}Locked").enabled,
		Field<GameObject>(menu, $"level{level}Collider").active,
	};

	/// <summary>
	/// Open shows the unlocked texture, hides the locked one and keeps the collider object active;
	/// locked is the reverse.
	/// </summary>
	static readonly bool[] open = { true, false, true }, locked = { false, true, false };

	// A left click on the level's button; the level it loaded, or null.
	static string Click(Component menu, int level, string message)
	{
		// The middle of level n's 30 px button.
		Input.mousePosition = new Vector3(30 * level + 15, 15, 0);
		Input.mouseButtonDown = 0;
		int loads = Application.levelLoads;
		menu.gameObject.SendMessage(message);
		return Application.levelLoads > loads ? Application.loadedLevelName : null;
	}

	// Saves the progress of the first levels, then the scene's Start and a frame's Update run.
	static void Show(Component menu, params int[] saved)
	{
		// saved[0] goes to SavedLevel1, saved[1] to SavedLevel2, and so on.
		for (int level = 1; level <= saved.Length; level++)
			PlayerPrefs.SetInt("SavedLevel" + level, saved[level - 1]);
		menu.gameObject.SendMessage("Start");
		menu.gameObject.SendMessage("Update");
	}

	[Fact]
	public void LevelSelectOpensLevelsFinishedBeforeAndLoadsTheClickedOne()
	{
		MenuLevelLock1 menu = LevelSelect<MenuLevelLock1>();
		// Level n + 1 opens when SavedLevel n equals n: SavedLevel2 = 2 opens level 3, while the
		// zeros leave 2 and 4 locked and level 1 open.
		Show(menu, 0, 2, 0);
		Assert.Equal(open, Shown(menu, 1));
		Assert.Equal(locked, Shown(menu, 2));
		Assert.Equal(open, Shown(menu, 3));
		Assert.Equal(locked, Shown(menu, 4));
		Assert.Equal("level3", Click(menu, 3, "Update"));
	}

	[Fact]
	public void ThirtyLevelSelectOpensLevelsAndTakesTheClickInStart()
	{
		MenuLevelLock menu = LevelSelect<MenuLevelLock>();
		// SavedLevel1 = 1 opens level 2, SavedLevel2 = 0 locks level 3, and SavedLevel3 = 3 opens
		// level 4.
		Show(menu, 1, 0, 3);
		Assert.Equal(open, Shown(menu, 2));
		Assert.Equal(locked, Shown(menu, 3));
		Assert.Equal(open, Shown(menu, 4));
		// This menu reads the click in Start, so Start is the message sent.
		Assert.Equal("level4", Click(menu, 4, "Start"));
		Assert.Null(Click(menu, 3, "Start"));
	}

	[Fact]
	public void LockedLevelLoadsNothingAndAnUnknownSavedValueLeavesItAsItWas()
	{
		MenuLevelLock1 menu = LevelSelect<MenuLevelLock1>();
		Show(menu, 0, 0, 0);
		Assert.Null(Click(menu, 4, "Update"));
		Assert.Equal("level1", Click(menu, 1, "Update"));

		// A saved 7 for level 3 is neither 0 nor 3, so level 4 keeps its last state: locked here,
		// open after the 3 below.
		Show(menu, 0, 0, 7);
		Assert.Equal(locked, Shown(menu, 4));
		Show(menu, 0, 0, 3);
		Show(menu, 0, 0, 7);
		Assert.Equal("level4", Click(menu, 4, "Update"));
		Assert.Equal(open, Shown(menu, 4));
	}
}
