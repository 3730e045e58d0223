using UnityEngine;

//The camera that follows the vehicle
public class CamSmoothFollow : ALRORIOSingleton<CamSmoothFollow>
{
	[Tooltip("What the camera follows")]
	public Transform target;

	//Keeps up with the target each frame
	void LateUpdate()
	{
		if (target != null)
			transform.position = target.position;
	}
}
