namespace AxobreMex
{
	/// <summary>
	/// Event data for scnSwitch button clicks, passed to __scnSwitch_ButtonClickEventHandler.
	/// </summary>
	public class __scnSwitch_ButtonClickEvent
	{
	}
}
