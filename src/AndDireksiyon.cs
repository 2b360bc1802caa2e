/*
 * Turns a touch on an on-screen wheel texture into a steering angle. Each frame Update rebuilds
 * the wheel rectangle from the screen size and follows the finger that began inside it. It adds up
 * the change in that finger's angle from screen-up and clamps the total to plus or minus
 * maximumAngle. Once the finger is released, the angle returns toward zero at wheelFreeSpeed
 * degrees per second. The result goes to a CarController on the same object, and OnGUI draws the
 * texture rotated by it.
 */
using UnityEngine;
public class AndDireksiyon : MonoBehaviour  {
	public Texture2D wheelTexture;
	public float maximumAngle = 500;
	private float wheelAngle;
	private bool wheelBeingHeld;
	private Rect wheelPosition;
	private Vector2 wheelCenter;
	private float wheelTempAngle;
	public float wheelSize = 256;
		
		
	public float wheelWidth = 0.25f;
	public float wheelHeight=0.25f;
	private int touchId = -1;
	public Vector2 deltaPivot =Vector2.zero;
	public float wheelFreeSpeed = 400;
	void Start(){
		wheelHeight = Screen.height*5;
		wheelWidth = Screen.width*5;
		
		wheelBeingHeld = false;
		wheelPosition = new Rect(10, Screen.height - (wheelWidth * 0.1f) - 5, wheelHeight * 0.1f, wheelSize);
		wheelCenter = new Vector2(wheelPosition.x + (wheelPosition.width * 0.5f),Screen.height-(wheelWidth*0.5f)-(wheelHeight*0.5f));
		wheelAngle = 0;
	}
	
	public void GetAngle(){
		
	}
	
	void Update () {
		wheelSize = Screen.height*0.5f;
		
		
		wheelHeight = Screen.height*1;
		wheelWidth = Screen.width*1;
		
		wheelPosition = new Rect(10, Screen.height - (wheelWidth * 0.3f) - 5, wheelHeight * 0.5f, wheelSize);
		wheelCenter = new Vector2(wheelPosition.x + (wheelPosition.width * 0.5f),Screen.height-wheelPosition.y-(wheelPosition.height*0.5f));
		
		
		if (wheelBeingHeld) {
			Vector2 touchPosition = new Vector2(0,0);
			foreach (Touch touch in Input.touches) {
                if (touch.fingerId == touchId) {
					touchPosition = touch.position; 
					if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) {
						wheelBeingHeld = false;
					}
				}
			}

            // Vector2.Angle is unsigned, from 0 to 180, so the touch's side of the centre below
            // decides which way the change turns the wheel.
            float newWheelangle = Vector2.Angle(Vector2.up,touchPosition-wheelCenter);
			// Within 20 pixels of the centre no turn is applied, though the reference angle below
			// is still refreshed.
			if (Vector2.Distance(touchPosition,wheelCenter)>20)
			{
				// calculate wheel angle (in degree)
				if(touchPosition.x>wheelCenter.x)
				{
					wheelAngle -= (newWheelangle - wheelTempAngle);
				}
				else
				{
					wheelAngle += (newWheelangle - wheelTempAngle);
				}
			}
			if (wheelAngle > maximumAngle)
				wheelAngle = maximumAngle;
			else if (wheelAngle < -maximumAngle)
				wheelAngle = -maximumAngle;
			
			wheelTempAngle = newWheelangle;
		} else {
			foreach (Touch touch in Input.touches) {
				if (touch.phase == TouchPhase.Began) {
					   // wheelPosition is in GUI coordinates, where y counts from the top, so the
					   // touch's y is flipped before the test.
					   if (wheelPosition.Contains(new Vector2(touch.position.x,Screen.height-touch.position.y))) {
						wheelBeingHeld = true;
						wheelTempAngle = 
						Vector2.Angle(Vector2.up,touch.position-wheelCenter);
						touchId = touch.fingerId;
					}
				}
			}
			
			if (!Mathf.Approximately(0,wheelAngle)) {
				float wheelFreeSpeedThisFrame = wheelFreeSpeed * Time.deltaTime;
				// Example: 400 degrees per second at 0.02 s per frame is 8 per frame, so an angle
				// of 100 reaches 4 after 12 frames and snaps to 0 on the 13th instead of
				// overshooting.
				if (Mathf.Abs(wheelFreeSpeedThisFrame) > Mathf.Abs(wheelAngle)) {
					wheelAngle = 0;
				} else {
					if (wheelAngle>0) {
						wheelAngle -= wheelFreeSpeedThisFrame;
					} else {
						wheelAngle += wheelFreeSpeedThisFrame;
					}
				}
			}
			
			
		}
		// The car receives -wheelAngle, the same value OnGUI rotates the texture by.
		GetComponent<CarController>().direksiyonk=-1f*wheelAngle;
		
	}

		void OnGUI () {
		Matrix4x4 oldMatrix = GUI.matrix;
		
			GUIUtility.RotateAroundPivot(-wheelAngle, wheelPosition.center+deltaPivot);
			GUI.DrawTexture(wheelPosition,wheelTexture); 
		
		// Restoring the matrix keeps the rotation from applying to later GUI drawing.
		GUI.matrix = oldMatrix;
		
	}
}
