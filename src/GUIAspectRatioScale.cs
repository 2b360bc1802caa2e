/*
 * Once at start, sets x scale to scaleOnRatio1.x and y to scaleOnRatio1.y times width/height;
 * 1920x1080 with 0.1 gives y ≈ 0.178.
 */
using UnityEngine;


public class GUIAspectRatioScale : MonoBehaviour
{
	public Vector2 scaleOnRatio1=new Vector2(0.1f,0.1f);
	private Transform myTrans;
	private float widthHeightRatio;


	void Start()
	{
		myTrans = transform;
		SetScale();
	}

	void  SetScale()
	{
		widthHeightRatio =(float)Screen.width/Screen.height;
		myTrans.localScale = new Vector3(scaleOnRatio1.x, widthHeightRatio*scaleOnRatio1.y, 1);
	}

}
