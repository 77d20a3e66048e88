/*
 * Opens one window holding a Flash control: the embedded variant if the first argument is
 * --embedded, the movie named by the last argument, and each movie call printed to the console.
 */
namespace Selvorix.Flash.Example
{
	#region using...

	using System;
	using System.Windows.Forms;

	#endregion using...

	public static class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			FlashControlBase flash = args.Length > 0 && args[0] == "--embedded" ? new FlashControlEmbedded() : (FlashControlBase)new FlashControl();
			flash.Dock = DockStyle.Fill;
			// With only --embedded given, that flag is also the last argument and becomes the
			// movie path.
			flash.Movie = args.Length > 0 ? args[args.Length - 1] : null;
			flash.FlashCall += (sender, request) => Console.WriteLine(request.HasError ? request.Error : request.ToString());
			Form form = new Form { Text = "Selvorix.Flash: " + flash.GetType().Name };
			form.Controls.Add(flash);
			Application.Run(form);
		}
	}
}
