/*
 * Tests send engine message names to menu, touch-button, ad and warning components and then check
 * what those messages leave behind: the scene name, the time scale, a texture or the log. Before
 * sending, each test sets the global state it reads, such as the loaded scene name, Time.timeScale
 * or the pressed key, because the components read and write these shared statics. InlineData rows
 * pass in button types and their expected results, so one test method covers several components
 * that behave alike.
 */
using System;
using System.Collections;
using UnityEngine;
using Xunit;

public class MenuTests : EngineTest
{
	/// <summary>
	/// Every row expects a scene other than the "Level Select Menu" start, so a click that loads
	/// nothing fails the assertion.
	/// </summary>
	[Theory]
	[InlineData(typeof(Back), "Level Menu")]
	[InlineData(typeof(BackToMenuButton), "Menu")]
	[InlineData(typeof(Home), "Menu")]
	[InlineData(typeof(anaMenu), "Menu")]
	[InlineData(typeof(Open), "Level 1")]
	public void ClickingAMenuButtonLoadsItsScene(Type button, string scene)
	{
		Application.loadedLevelName = "Level Select Menu";
		AddComponent(new GameObject("Button"), button).gameObject.SendMessage("OnMouseDown");
		Assert.Equal(scene, Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(Start), "Merhaba", "Level Select Menu", 0f)]
	[InlineData(typeof(selectMenu), "Merhabalar", "Level Select Menu", 1f)]
	[InlineData(typeof(reseto), "Merhabalar", "level4", 1f)]
	[InlineData(typeof(camaro), "Reset", "level4", 0f)]
	public void MenuMessagesLoadOrReloadAndSetTheTimeScale(Type button, string message, string scene, float timeScale)
	{
		// The test starts in level4 with time frozen. Rows expecting "level4" therefore need a
		// reload, and only the rise in levelLoads tells a reload apart from doing nothing. Rows
		// expecting 1f show that the component restored time.
		Application.loadedLevelName = "level4";
		Time.timeScale = 0;
		int loads = Application.levelLoads;
		AddComponent(new GameObject("Button"), button).gameObject.SendMessage(message);
		Assert.Equal(loads + 1, Application.levelLoads);
		Assert.Equal(scene, Application.loadedLevelName);
		Assert.Equal(timeScale, Time.timeScale);
	}

	[Fact]
	public void QuitAndRateAskTheSystem()
	{
		GameObject buttons = new GameObject("Buttons");
		buttons.AddComponent<Quit>();
		buttons.AddComponent<Rate>();
		// Both components sit on one object, so each message reaches both. The test passes only if
		// one of the messages quits and the other opens the store page.
		buttons.SendMessage("Merhabala");
		buttons.SendMessage("Merhabalar");
		Assert.True(Application.quitRequested);
		Assert.Equal("https://play.google.com/store/apps/details?id=com.example.parkinggame", Application.openedURL);
	}

	[Fact]
	public void PauseTogglesTimeBothWays()
	{
		Pause pause = Make<Pause>("Pause");
		// The first click must leave the time scale at 0 and the second must restore 1, so the
		// component flips the value rather than forcing one state.
		pause.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(0, Time.timeScale);
		pause.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(1, Time.timeScale);
	}

	[Theory]
	[InlineData(typeof(geriTusu), "Level Select Menu")]
	[InlineData(typeof(geritusu2), "Menu")]
	public void EscapeGoesBack(Type key, string scene)
	{
		Application.loadedLevelName = "level3";
		Component back = AddComponent(new GameObject("Back"), key);
		// At time scale 0 the engine runs no physics step, only the frame's Update.
		Time.timeScale = 0;
		// No key is set yet, so this Update must leave the scene untouched.
		back.gameObject.SendMessage("Update");
		Assert.Equal("level3", Application.loadedLevelName);

		Input.keyDown = KeyCode.Escape;
		back.gameObject.SendMessage("Update");
		Assert.Equal(scene, Application.loadedLevelName);
		// Only geritusu2 is expected to restore the time scale to 1. After geriTusu it stays at
		// the 0 set above.
		Assert.Equal(key == typeof(geritusu2) ? 1 : 0, Time.timeScale);
	}

	[Fact]
	public void SplashLoadsTheMenuAfterThreeSeconds()
	{
		Application.loadedLevelName = "Splash";
		IEnumerator routine = Make<Splash>("Splash").Start();
		Assert.True(routine.MoveNext());
		// The first yield must be a three-second wait, and the scene must not change before the
		// routine resumes.
		Assert.Equal(3, ((WaitForSeconds)routine.Current).seconds);
		Assert.Equal("Splash", Application.loadedLevelName);
		// The engine resumes it once those seconds have passed.
		Assert.False(routine.MoveNext());
		Assert.Equal("Menu", Application.loadedLevelName);
	}
}

/// <summary>
/// Each test places a finger relative to a button built by Button&lt;T&gt;. The point 960,540 is
/// its centre, which implies a 1920 by 1080 screen.
/// </summary>
public class TouchButtonTests : EngineTest
{
	// A 100 px button centred on the screen: x 910 to 1010, y 490 to 590.
	static T Button<T>() where T : Component, new()
	{
		GUITexture texture = Make<GUITexture>("Button");
		texture.transform.position = new Vector3(0.5f, 0.5f, 0);
		texture.pixelInset = new Rect(-50, -50, 100, 100);
		return texture.gameObject.AddComponent<T>();
	}

	[Fact]
	public void TouchButtonShowsItsFirstTextureWhileTheFingerStays()
	{
		TouchButton button = Button<TouchButton>();
		button.ilkTexture = new Texture2D(1, 1);
		button.ikinciTexture = new Texture2D(1, 1);
		button.gameObject.SendMessage("Start");
		// The finger begins inside and then moves far outside, yet the first texture stays,
		// because a claimed touch holds the button wherever it goes. The frame with no touch
		// switches to the second texture.
		Frame(button, "Update", Finger(TouchPhase.Began, new Vector2(960, 540)));
		Assert.Same(button.ilkTexture, button.guiTexture.texture);
		Frame(button, "Update", Finger(TouchPhase.Moved, new Vector2(100, 100)));
		Assert.Same(button.ilkTexture, button.guiTexture.texture);
		Frame(button, "Update");
		Assert.Same(button.ikinciTexture, button.guiTexture.texture);
	}

	[Fact]
	public void RearLightButtonKeepsTheLightsOnOnlyWhileHeld()
	{
		TouchButtonWithRearLights button = Button<TouchButtonWithRearLights>();
		button.ilkTexture = new Texture2D(1, 1);
		button.ikinciTexture = new Texture2D(1, 1);
		button.arkaIsiklar = new GameObject("Rear Lights");
		button.gameObject.SendMessage("Start");
		// Start must switch the rear lights off before any touch arrives.
		Assert.False(button.arkaIsiklar.active);
		Frame(button, "Update", Finger(TouchPhase.Began, new Vector2(960, 540)));
		Assert.True(button.arkaIsiklar.active);
		Assert.Same(button.ilkTexture, button.guiTexture.texture);
		Frame(button, "Update");
		Assert.False(button.arkaIsiklar.active);
		Assert.Same(button.ikinciTexture, button.guiTexture.texture);
	}

	[Fact]
	public void TouchThatBeginsOutsideDoesNotClaimTheButton()
	{
		TouchButton button = Button<TouchButton>();
		button.ilkTexture = new Texture2D(1, 1);
		button.gameObject.SendMessage("Start");
		// At x 900 the touch begins 10 px left of the 910 edge. Moving it inside later must not
		// claim the button, so no texture is ever assigned.
		Frame(button, "Update", Finger(TouchPhase.Began, new Vector2(900, 540)));
		Frame(button, "Update", Finger(TouchPhase.Moved, new Vector2(960, 540)));
		Assert.Null(button.guiTexture.texture);
	}
}

public class AdAndWarningTests : EngineTest
{
	[Fact]
	public void BannerIsAskedForAtStart()
	{
		// The flag is static and keeps its value across tests, so it is reset first.
		AdmobMIRETRA.bannerShown = false;
		Make<clickToShowBanner>("Banner").gameObject.SendMessage("Start");
		Assert.True(AdmobMIRETRA.bannerShown);
	}

	[Fact]
	public void ClickShowsTheInterstitialWhoseOpeningShowsTheToast()
	{
		// A null value after Start shows the toast comes only from the ad-open callback that
		// follows the click.
		Toast.shownText = null;
		clicktoloadinterstitial ad = Make<clicktoloadinterstitial>("Ad");
		ad.gameObject.SendMessage("Start");
		Assert.Null(Toast.shownText);
		ad.gameObject.SendMessage("OnMouseDown");
		Assert.Equal("this text show when AdOpened", Toast.shownText);
	}

	[Fact]
	public void PassingTheTriggerShowsTheOtherInterstitial()
	{
		geçinceTam trigger = Make<geçinceTam>("Ad Trigger");
		trigger.gameObject.SendMessage("Start");
		// The assertion reads the shared log, so entering the trigger must write that name there.
		trigger.gameObject.SendMessage("OnTriggerEnter", Make<Collider>("Polcar"));
		Assert.Contains("ReklamBaco", log.ToString());
	}

	[Fact]
	public void EnteringTheWarningAreaLogsTheWarning()
	{
		Make<Degme>("Area").gameObject.SendMessage("OnTriggerEnter", Make<Collider>("Polcar"));
		Assert.Contains("Alana giriş yaptınız", log.ToString());
	}
}
