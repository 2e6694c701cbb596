namespace AxobreMex
{
	/// <summary>
	/// Event data for ScrollBox button double-clicks, passed to
	/// __ScrollBox_ButtonDoubleClickEventHandler.
	/// </summary>
	public class __ScrollBox_ButtonDoubleClickEvent
	{
	}
}
