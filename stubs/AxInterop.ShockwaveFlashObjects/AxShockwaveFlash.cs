// Stand-in for AxInterop.ShockwaveFlashObjects, the interop that aximp makes from the Flash OCX: ActiveX doesn't run under Mono.
namespace AxShockwaveFlashObjects
{
	#region using...

	using System.Windows.Forms;

	#endregion using...

	public delegate void _IShockwaveFlashEvents_FlashCallEventHandler(object sender, _IShockwaveFlashEvents_FlashCallEvent e);

	public class _IShockwaveFlashEvents_FlashCallEvent
	{
		public string request;

		public _IShockwaveFlashEvents_FlashCallEvent(string request)
		{
			this.request = request;
		}
	}

	public class AxShockwaveFlash : Control
	{
		public event _IShockwaveFlashEvents_FlashCallEventHandler FlashCall;

		/// <summary>
		/// Only stores the value, whereas the real control loads the movie.
		/// </summary>
		public string Movie { get; set; }

		public string BGColor { get; set; }

		public void RaiseOnFlashCall(string request)
		{
			FlashCall?.Invoke(this, new _IShockwaveFlashEvents_FlashCallEvent(request));
		}
	}
}
