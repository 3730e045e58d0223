using UnityEngine;

//Base of the panels, which the GuiManager fades in and out
public class GuiALRORIO<T> : ALRORIOSingleton<T> where T : MonoBehaviour
{
	//The panel's object, for the GuiManager
	public static GameObject PT { get { return I.gameObject; } }
}
