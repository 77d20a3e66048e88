/*
 * Subclass with no members that exposes FlashControlBase unchanged under this name.
 */
namespace Selvorix.Flash
{
	#region using...


	using AxShockwaveFlashObjects;

	using BoxedAppSdk;

	#endregion using...

    public class FlashControl : FlashControlBase
    {
    }

}
