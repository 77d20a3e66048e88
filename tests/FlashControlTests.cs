/*
 * Tests the Flash controls against the player stub: properties reach the child player, the
 * embedded variant writes its OCX resource to the temp path, and a raised FlashCall arrives parsed
 * at the control's own event.
 */
namespace Selvorix.Flash.Tests
{
	#region using...

	using System.Drawing;
	using System.IO;

	using AxShockwaveFlashObjects;

	using Xunit;

	#endregion using...

	public class FlashControlTests
	{
		/// <summary>
		/// Subclassed only to expose the protected OcxPath to the test.
		/// </summary>
		private class Embedded : FlashControlEmbedded
		{
			public static string OcxFile => OcxPath;
		}

		[Fact]
		public void MovieAndBackColorReachThePlayer()
		{
			FlashControl control = new FlashControl { Movie = "movie.swf", BackColor = Color.FromArgb(0x12, 0x34, 0x56) };
			// The player is the control's first child, added in the base constructor.
			AxShockwaveFlash player = (AxShockwaveFlash)control.Controls[0];
			Assert.Equal("movie.swf", player.Movie);
			Assert.Equal("123456", player.BGColor);
		}

		[Fact]
		public void EmbeddedLeavesTheOcxAtItsPath()
		{
			// The test relies on construction alone writing the file; the instance itself is not
			// kept.
			new Embedded();
			MemoryStream ocx = new MemoryStream();
			typeof(FlashControl).Assembly.GetManifestResourceStream("Selvorix.Flash.Flash.ocx").CopyTo(ocx);
			Assert.Equal(ocx.ToArray(), File.ReadAllBytes(Embedded.OcxFile));
		}

		[Fact]
		public void TheMoviesCallReachesTheHandler()
		{
			FlashControl control = new FlashControl();
			FlashRequest received = null;
			control.FlashCall += (sender, request) => received = request;
			((AxShockwaveFlash)control.Controls[0]).RaiseOnFlashCall("<invoke name=\"fn\" returntype=\"xml\"><arguments><string>a</string><number>2</number></arguments></invoke>");
			Assert.Equal("fn", received.Function);
			// Numbers come back as double, so 2 in the XML is compared as 2.0.
			Assert.Equal(new object[] { "a", 2.0 }, received.Arguments);
			Assert.Equal("fn(a, 2)", received.ToString());
		}
	}
}
