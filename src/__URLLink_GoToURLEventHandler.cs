/*
 * Declares a handler type taking a sender and a __URLLink_GoToURLEvent.
 */
namespace AxobreMex
{
	public delegate void __URLLink_GoToURLEventHandler(object sender, AxobreMex.__URLLink_GoToURLEvent e);
}
