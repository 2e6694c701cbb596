/*
 * Declares a handler type taking a sender and a __scnZoomBox_scnZoomBoxClickEvent.
 */
namespace AxobreMex
{
	public delegate void __scnZoomBox_scnZoomBoxClickEventHandler(object sender, AxobreMex.__scnZoomBox_scnZoomBoxClickEvent e);
}
