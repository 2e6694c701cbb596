/*
 * Declares a handler type taking a sender and a __ScrollBox_ButtonClickEvent.
 */
namespace AxobreMex
{
	public delegate void __ScrollBox_ButtonClickEventHandler(object sender, AxobreMex.__ScrollBox_ButtonClickEvent e);
}
