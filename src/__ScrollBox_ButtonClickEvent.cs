namespace AxobreMex
{
	/// <summary>
	/// Event data for ScrollBox button clicks, passed to __ScrollBox_ButtonClickEventHandler.
	/// </summary>
	public class __ScrollBox_ButtonClickEvent
	{
	}
}
