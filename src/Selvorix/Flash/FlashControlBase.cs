/*
 * Wraps a Flash ActiveX player in a WinForms control that it fills. Movie and BackColor pass
 * through to the player, and each FlashCall from the player is raised again with this control as
 * sender and its request string wrapped in a FlashRequest. Subclasses get an OCX path in the temp
 * folder and a helper that writes an embedded resource to disk.
 */
namespace Selvorix.Flash
{
	#region using...

	using System;
	using System.IO;
	using System.Reflection;
	using System.Windows.Forms;

	using AxShockwaveFlashObjects;

	#endregion using...

	public class FlashControlBase : Control
	{
		protected static readonly string Namespace = typeof(FlashControlBase).Namespace;

		protected static readonly string OcxPath = Path.Combine(Path.GetTempPath(), "Flash.ocx");

		private readonly AxShockwaveFlash player = new AxShockwaveFlash { Dock = DockStyle.Fill };

		public event EventHandler<FlashRequest> FlashCall;

		public FlashControlBase()
		{
			Controls.Add(player);
			player.FlashCall += (sender, e) => FlashCall?.Invoke(this, new FlashRequest(e.request));
		}

		public string Movie
		{
			get { return player.Movie; }
			set { player.Movie = value; }
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			player.BGColor = BackColor.ToHexString();
		}

		protected static void ExtractResourceToFile(string resourceName, string path)
		{
			// The resource name is this namespace, a dot, then the name, so "Flash.ocx" is looked
			// up as "Selvorix.Flash.Flash.ocx".
			using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Namespace + "." + resourceName))
			{
				File.WriteAllBytes(path, stream.ReadAllBytes());
			}
		}
	}
}
