using UnityEngine;

//This code is used for the facebook panel in the game.
public class P_FaceBook : GuiALRORIO<P_FaceBook>
{
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
