using UnityEngine;

//The main menu panel
public class P_MainMenu : GuiALRORIO<P_MainMenu>
{
}
