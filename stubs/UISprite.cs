// Stand-in for NGUI's UISprite: the sprite an image shows
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName;
}
