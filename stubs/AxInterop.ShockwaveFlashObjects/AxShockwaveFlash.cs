// Stand-in for AxInterop.ShockwaveFlashObjects, the interop that aximp makes from the Flash OCX: ActiveX doesn't run under Mono.
namespace AxShockwaveFlashObjects
{
	#region using...

	using System.Windows.Forms;

	#endregion using...

	public class AxShockwaveFlash : Control
	{
		public string Movie { get; set; }

		public string BGColor { get; set; }
	}
}
