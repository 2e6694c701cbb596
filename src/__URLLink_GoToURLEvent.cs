namespace AxobreMex
{
	/// <summary>
	/// Event data for URLLink GoToURL notifications, passed to __URLLink_GoToURLEventHandler.
	/// </summary>
	public class __URLLink_GoToURLEvent
	{
	}
}
