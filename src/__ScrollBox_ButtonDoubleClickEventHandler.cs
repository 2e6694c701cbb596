/*
 * Declares a handler type taking a sender and a __ScrollBox_ButtonDoubleClickEvent.
 */
namespace AxobreMex
{
	public delegate void __ScrollBox_ButtonDoubleClickEventHandler(object sender, AxobreMex.__ScrollBox_ButtonDoubleClickEvent e);
}
