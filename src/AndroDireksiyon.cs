using UnityEngine;

public class AndroDireksiyon : MonoBehaviour
{
	/// <summary>
	/// wheelTexture must contain a circular image of the wheel .
	/// The size of the wheel depends on the wheelSize
	/// </summary>
	/// <param name="wheelTexture">Wheel texture.</param>

	public Texture2D wheelTexture;
	public float maximumAngle = 360;


	public float wheelSize = 256;
	public Vector2 deltaPivot = Vector2.zero;

	public float wheelFreeSpeed = 400;

	private float wheelAngle;
	private bool wheelBeingHeld;
	/// <summary>
	/// -1 means no finger owns the wheel; it is set from the touch that grabs it.
	/// </summary>
	private int touchId = -1;
	private Rect wheelPosition;
	private Vector2 wheelCenter;
	private float wheelTempAngle;

	void Start()
	{
		// The inspector value is overwritten here: a 1080 px wide screen gives a wheel about 327
		// px across.
		wheelSize = Screen.width / 3.3f;
		wheelBeingHeld = false;
		// GUI coordinates, y down from the top: 10 px from the left edge and 5 px above the
		// bottom.
		wheelPosition = new Rect(10, Screen.height - wheelSize - 5, wheelSize, wheelSize);
		// Screen coordinates, y up, to match Touch.position, so the GUI y is flipped back.
		wheelCenter = new Vector2(wheelPosition.x + wheelPosition.width * 0.5f, Screen.height - wheelPosition.y - wheelPosition.height * 0.5f);
		wheelAngle = 0;


	}

	public void GetAngle()
	{
	}

	private void Update()
	{
		//Direksiyon açısı/angle of wheel
		// If the wheel is being held
		if (wheelBeingHeld)
		{
			// If the held finger is missing from this frame's touches, the position stays at
			// (0,0).
			Vector2 currentTouchPos = new Vector2(0, 0);
			foreach (Touch touch in Input.touches)
			{
				if (touch.fingerId == touchId)
				{
					currentTouchPos = touch.position;
					if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
						wheelBeingHeld = false;//Mobilden teker elinden çekildiyse///wheel is released from hand
				}

			}
			// calculate the angle between center and finger

			float currentTouchAngle = Vector2.Angle(Vector2.up, currentTouchPos - wheelCenter);
			// Get degrees rotated relative to the center


			// If finger is from previous position regardless of the position
			// If the angle is greater than zero, only adjust the angle difference
			if (Vector2.Distance(currentTouchPos, wheelCenter) > 20)
				if (currentTouchPos.x > wheelCenter.x)
					wheelAngle -= (currentTouchAngle - wheelTempAngle);
				else
					wheelAngle += (currentTouchAngle - wheelTempAngle);



			// limit the wheel angle
			if (wheelAngle > maximumAngle)
				wheelAngle = maximumAngle;
			else if (wheelAngle < -maximumAngle)
				wheelAngle = -maximumAngle;

			// Vector2.Angle is unsigned, 0 to 180, so the side of the centre picks the sign and
			// only the change since last frame is added; touches within 20 px of the centre are
			// ignored.
			wheelTempAngle = currentTouchAngle;
		}
		else
		{
			foreach (Touch touch in Input.touches)
			{
				if (touch.phase == TouchPhase.Began)
				{
					// Touch began, check if it's in the wheel area

					if (wheelPosition.Contains(new Vector2(touch.position.x, Screen.height - touch.position.y)))
					{
						//wheel accept..yes now its true
						//Hold the wheel
						//Mobilde oyuncu direksiyonu tutup çekiyor/
						//Player holds the wheel and pulls it on mobile
						wheelBeingHeld = true;
						//mesafeyi açıya aktarıyor/gives distance to angle
						wheelTempAngle = Vector2.Angle(Vector2.up, touch.position - wheelCenter);
						touchId = touch.fingerId;
					}
				}
			}

			// (wheelAngle=0) => When hand is lifted from the wheel 
			// === then fix towards the zero point



			if (!Mathf.Approximately(0, wheelAngle))
			{
				// At 400 the wheel returns at 400 degrees per second, so a full 360 takes 0.9 s;
				// with time scale 0 it does not move.
				float speedThisFrame = wheelFreeSpeed * Time.deltaTime;
				// speed the way it comes.. at micro time

				if (Mathf.Abs(speedThisFrame) > Mathf.Abs(wheelAngle))
				{
					//eğer direksiyon durma noktasına geldi ise..
					//eğer direksiyon duruş noktasına geldiyse geçtiyse..hemen zero yapıyor.
					wheelAngle = 0;
				}
				else if (wheelAngle > 0)
				{
			
					wheelAngle -= speedThisFrame;//serbest araçtan bırakıldıysa HER FRAMEDE..StopPointe getirir. sokar.dUR DİREKSİYON.
				}
				else
				{
					wheelAngle += speedThisFrame;//serbest araçtan bırakıldıysa HER FRAMEDE..StopPointe getirir. sokar. dUR DİREKSİYONNN.
				}

			}

		}

		//All right.. just pass the value 
		//tamam.. değerliyi geçiyor sadece
		GetComponent<CarController>().direksiyonk = -1 * wheelAngle;

	}


	void OnGUI()
	{

		// Saved so the rotation applies only to the wheel texture and not to later GUI drawing.
		Matrix4x4 currentMatrix = GUI.matrix;




		GUIUtility.RotateAroundPivot(-wheelAngle, wheelPosition.center + deltaPivot);

		// Draw the wheel
		GUI.DrawTexture(wheelPosition, wheelTexture);
	

		// reset matrix to original
		GUI.matrix = currentMatrix;
	}
}
