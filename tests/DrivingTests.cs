/*
 * Checks the driving scripts by building objects, sending them the engine's messages and asserting
 * on what they change. The wheel tests drag a finger round the wheel's centre with Round and Drag,
 * one Update per touch, and read the steering on CarController. The camera tests place a target,
 * set the public fields, send one FixedUpdate or LateUpdate with a chosen deltaTime, and compare
 * positions and angles within a tolerance. Each test starts from the screen, time and input values
 * that EngineTest's constructor sets.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class SteeringWheelTests : EngineTest
{
	// AndroDireksiyon's wheel on a 1920 x 1080 screen: 1920/3.3 px wide, 10 px from the left and
	// 5 px above the bottom.
	static readonly Vector2 centre = new Vector2(10 + 1920 / 3.3f / 2, 5 + 1920 / 3.3f / 2);

	/// <summary>
	/// The wheel goes on the car's own object, as in Program, and gets Start before any touch.
	/// </summary>
	static (CarController car, AndroDireksiyon wheel) Wheel()
	{
		CarController car = Make<CarController>("Polcar");
		AndroDireksiyon wheel = car.gameObject.AddComponent<AndroDireksiyon>();
		wheel.wheelTexture = new Texture2D(256, 256);
		car.gameObject.SendMessage("Start");
		return (car, wheel);
	}

	// A finger that begins at the first angle round the centre and moves through the others.
	static void Drag(Component wheel, Vector2 centre, params float[] degrees)
	{
		Frame(wheel, "Update", Finger(TouchPhase.Began, Round(centre, degrees[0])));
		foreach (float angle in degrees.Skip(1))
			Frame(wheel, "Update", Finger(TouchPhase.Moved, Round(centre, angle)));
	}

	/// <summary>
	/// 37 points 20 degrees apart, 10 to 730: two full turns, past either wheel's limit.
	/// </summary>
	static float[] TwoTurns => Enumerable.Range(0, 37).Select(i => 10f + 20 * i).ToArray();

	[Fact]
	public void DraggingTheWheelSteersTheCarAndReleasingItSpringsBack()
	{
		var (car, wheel) = Wheel();
		Drag(wheel, centre, 0, 45, 90);
		Assert.Equal(90, car.direksiyonk, 2);

		Frame(wheel, "Update", Finger(TouchPhase.Ended, Round(centre, 90)));
		// From 90 at release, one 0.1 s frame is expected to bring the wheel back 40 degrees, to
		// 50.
		Time.deltaTime = 0.1f;
		Frame(wheel, "Update");
		Assert.Equal(50, car.direksiyonk, 2);

		wheel.gameObject.SendMessage("OnGUI");
		Assert.Same(wheel.wheelTexture, GUI.drawnTexture);
		// Drawn turned 50 degrees clockwise about the wheel's centre, and the matrix put back.
		Vector2 pivot = GUI.drawnRect.center;
		double turn = 50 * Math.PI / 180;
		AssertNear(new Vector3(pivot.x + 100 * (float)Math.Sin(turn), pivot.y - 100 * (float)Math.Cos(turn), 0), GUI.drawnMatrix.MultiplyPoint(new Vector3(pivot.x, pivot.y - 100, 0)));
		Assert.Equal(Matrix4x4.identity, GUI.matrix);
	}

	[Fact]
	public void AndDireksiyonTurnsWithItsOwnLayoutUpTo500Degrees()
	{
		// Its rect is 1080/2 px square, 10 px from the left and 0.3 x width + 5 px from the bottom,
		// so its centre is (10 + 1080/4, 0.3 x width + 5 - 1080/4): on 16:9 and on 4:3.
		foreach (int width in new[] { 1920, 1440 })
		{
			// The centre then sits at y = 311 on 1920 and y = 167 on 1440; x is 10 + 270 in both.
			Screen.width = width;
			CarController car = Make<CarController>("Polcar");
			AndDireksiyon wheel = car.gameObject.AddComponent<AndDireksiyon>();
			car.gameObject.SendMessage("Start");
			Vector2 ownCentre = new Vector2(280, 0.3f * width + 5 - 270);
			Drag(wheel, ownCentre, 0, 45, 90);
			Assert.Equal(90, car.direksiyonk, 2);
			// The finger is taken up again without an Ended, and the two turns are expected to
			// stop at this wheel's 500.
			Drag(wheel, ownCentre, TwoTurns);
			Assert.Equal(500, car.direksiyonk, 2);
		}
	}

	[Fact]
	public void WheelIsClampedAtItsMaximumAngle()
	{
		var (car, wheel) = Wheel();
		Drag(wheel, centre, TwoTurns);
		Assert.Equal(360, car.direksiyonk, 2);
	}

	[Fact]
	public void WheelIgnoresTouchesThatBeginOffItAndFingersNearItsCentre()
	{
		var (car, wheel) = Wheel();
		// This touch begins far off the wheel, so the later moves over the wheel, with no new
		// Began on it, must change nothing.
		Drag(wheel, new Vector2(1500, 500), 0, 90, 180);
		Frame(wheel, "Update", Finger(TouchPhase.Moved, Round(centre, 0)));
		Frame(wheel, "Update", Finger(TouchPhase.Moved, Round(centre, 90)));
		Assert.Equal(0, car.direksiyonk);

		Drag(wheel, centre, 0, 90);
		// A finger 15 px from the centre is expected to be ignored, leaving the 90 from the last
		// drag.
		Frame(wheel, "Update", Finger(TouchPhase.Moved, Round(centre, 180, 15)));
		Assert.Equal(90, car.direksiyonk, 2);
	}

	[Fact]
	public void SpringBackSnapsToZeroRatherThanOvershooting()
	{
		var (car, wheel) = Wheel();
		Drag(wheel, centre, 0, 5);
		// From 5 degrees, one default 0.02 s frame is expected to land on exactly 0, not past it.
		Frame(wheel, "Update", Finger(TouchPhase.Ended, Round(centre, 5)));
		Frame(wheel, "Update");
		Assert.Equal(0, car.direksiyonk);
	}
}

public class CameraTests : EngineTest
{
	[Fact]
	public void CamStartsAtTheCarsOffsetAndCoversATenthOfTheGapEachStep()
	{
		Transform car = new GameObject("Polcar").transform;
		Cam cam = Make<Cam>("Main Camera");
		cam.araba = car;
		cam.gameObject.SendMessage("Start");
		AssertNear(new Vector3(0, 2, -5), cam.transform.position);
		// The car moves sideways: a straight tenth of the way, neither rising nor falling.
		car.position = new Vector3(10, 0, 0);
		cam.gameObject.SendMessage("FixedUpdate");
		AssertNear(new Vector3(1, 2, -5), cam.transform.position);
	}

	[Fact]
	public void CameraFollowMovesBehindAndAboveAndTurnsByItsRate()
	{
		Transform target = new GameObject("Polcar").transform;
		// Yawed 90 degrees, the target faces +x, so 5 behind and 2 up is (-5, 2, 0); a rate of 0.5
		// goes halfway from the origin, (-2.5, 1, 0), and halfway round, 45 degrees.
		target.rotation = Quaternion.Euler(0, 90, 0);
		CameraFollow follow = Make<CameraFollow>("Main Camera");
		follow.target = target;
		follow.distance = 5;
		follow.height = 2;
		follow.forward = 1;
		follow.rate = 0.5f;
		follow.gameObject.SendMessage("FixedUpdate");
		AssertNear(new Vector3(-2.5f, 1, 0), follow.transform.position);
		Assert.Equal(45, follow.transform.eulerAngles.y, 1);
	}

	[Fact]
	public void SmoothFollowDampsYawAndHeightAndLooksAtTheTarget()
	{
		Transform target = new GameObject("Polcar").transform;
		target.rotation = Quaternion.Euler(0, 90, 0);
		SmoothFollow follow = Make<SmoothFollow>("Main Camera");
		follow.target = target;
		follow.heightDamping = 3;
		// The test expects a halfway step: yaw 45 of the target's 90, 10 away at (-7.07, y,
		// -7.07), and height 2.5.
		Time.deltaTime = 1 / 6f;
		follow.gameObject.SendMessage("LateUpdate");
		AssertNear(new Vector3(-7.07f, 2.5f, -7.07f), follow.transform.position);
		// Looking at the target gives direction (7.07, -2.5, 7.07), whose length is about 10.31,
		// hence the scale.
		AssertNear(new Vector3(7.07f, -2.5f, 7.07f) * (1 / 10.31f), follow.transform.forward);
	}

	[Fact]
	public void SmoothLookAtFreezesItsBodyAndTurnsDampedOrDirect()
	{
		SmoothLookAt look = Make<SmoothLookAt>("Main Camera");
		Rigidbody body = look.gameObject.AddComponent<Rigidbody>();
		look.target = new GameObject("target").transform;
		look.target.position = new Vector3(10, 0, 0);
		look.gameObject.SendMessage("Start");
		Assert.True(body.freezeRotation);

		// One step is expected to turn halfway toward the target at +x, 45 of 90 degrees.
		Time.deltaTime = 1 / 12f;
		look.gameObject.SendMessage("LateUpdate");
		Assert.Equal(45, look.transform.eulerAngles.y, 1);
		look.smooth = false;
		look.gameObject.SendMessage("LateUpdate");
		AssertNear(new Vector3(1, 0, 0), look.transform.forward);
	}

	[Fact]
	public void CamerasWithoutATargetStayPut()
	{
		SmoothFollow follow = Make<SmoothFollow>("Main Camera");
		SmoothLookAt look = follow.gameObject.AddComponent<SmoothLookAt>();
		follow.transform.position = new Vector3(1, 2, 3);
		follow.gameObject.SendMessage("LateUpdate");
		AssertNear(new Vector3(1, 2, 3), follow.transform.position);
		Assert.Equal(Quaternion.identity, look.transform.rotation);
	}

	[Fact]
	public void GuiScaleFollowsTheScreensAspect()
	{
		GUIAspectRatioScale scale = Make<GUIAspectRatioScale>("GUI");
		scale.gameObject.SendMessage("Start");
		// 1920/1080 times 0.1 gives about 0.178 for y; x stays 0.1 and z 1.
		AssertNear(new Vector3(0.1f, 0.1f * 1920 / 1080, 1), scale.transform.localScale, 0.0001f);
	}
}
