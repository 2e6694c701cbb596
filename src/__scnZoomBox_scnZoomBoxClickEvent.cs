namespace AxobreMex
{
	/// <summary>
	/// Event data for scnZoomBox clicks, passed to __scnZoomBox_scnZoomBoxClickEventHandler.
	/// </summary>
	public class __scnZoomBox_scnZoomBoxClickEvent
	{
	}
}
