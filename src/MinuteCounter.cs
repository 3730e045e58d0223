using UnityEngine;

//The race timer
public class MinuteCounter : ALRORIOSingleton<MinuteCounter>
{
	[Tooltip("Whether the timer counts")]
	public bool canCount;
	[Tooltip("Seconds of the race so far")]
	public float seconds;

	//Counts the frame's seconds while it may
	void Update()
	{
		// One Press of one second adds exactly 1.
		if (canCount)
			seconds += Time.deltaTime;
	}
}
