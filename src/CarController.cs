using UnityEngine;

public class CarController : MonoBehaviour
{
	// Steering value handed on by the steering wheel every frame: the wheel's angle, negated.
	public float direksiyonk;
}
