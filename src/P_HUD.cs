using UnityEngine;

//The panel shown while racing
public class P_HUD : GuiALRORIO<P_HUD>
{
}
