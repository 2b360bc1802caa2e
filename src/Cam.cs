using UnityEngine;

public class Cam : MonoBehaviour
{
	public Transform araba;//carpart fit

	private Transform tr;//Return it to player with carpart in it


	public float mesafe = 5f;//To arrange the distance between the camera and the cars.
	//Kamera ve arabalar arası mesafeyi ayarlamak için
	public float yukseklik = 2f;//To arrange the height of the camera above the car.
	//Kamera yüksekliğini ayarlamak için

	void Start()
	{

		// The offset is in world axes, so the camera keeps a fixed direction and does not turn
		// with the car.
		tr = transform;
		//Camera will be added to the variable exactly where it is added :) 
		//Kamera tam olarak eklendiği yere eklenecektir :)
		tr.position = araba.position + new Vector3(0, yukseklik, -mesafe);
	}

	void FixedUpdate()
	{

		//With this increase and decrease position can be added ice

		Vector3 pos = araba.position + new Vector3(0f, yukseklik, -mesafe);


		// Each fixed step covers 10% of the remaining gap; it runs in FixedUpdate, so it stops
		// while time scale is 0.
		tr.position = Vector3.Lerp(tr.position, pos, 0.1f);//Smooth Smooth camera movement
		//Initial and final position for the camera motion.
		//Kameranın fix hareketi yaptığı calc lan iniit pozisyon...kamera özelliğinde giriyor.
	}
}
