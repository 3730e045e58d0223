// Stand-in for Unity's Tooltip: an inspector field's help text
namespace UnityEngine;

public class TooltipAttribute : System.Attribute
{
	/// <summary>
	/// Drops the text; Unity's keeps it in tooltip.
	/// </summary>
	public TooltipAttribute(string tooltip)
	{
	}
}
