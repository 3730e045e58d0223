// Stand-in for Unity's RuntimePlatform: the devices a game runs on
namespace UnityEngine;

public enum RuntimePlatform
{
	LinuxPlayer,
	IPhonePlayer
}
