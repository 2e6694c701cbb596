/*
 * Declares a handler type taking a sender and a __scnSwitch_ButtonClickEvent.
 */
namespace AxobreMex
{
	public delegate void __scnSwitch_ButtonClickEventHandler(object sender, AxobreMex.__scnSwitch_ButtonClickEvent e);
}
