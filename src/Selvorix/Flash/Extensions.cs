/*
 * Extension helpers that convert between hex text and Color and copy a stream's remaining bytes
 * into an array. ParseHexColor passes its input through RemoveNonHex before splitting it into
 * channels.
 */
namespace Selvorix.Flash
{
	#region using...

	using System;
	using System.Drawing;
	using System.IO;
	using System.Text.RegularExpressions;
	using System.Globalization;

	#endregion using...

	public static class Extensions
	{
		
		#region Private Members

		private static string RemoveNonHex(string s)
		{
			Regex r = new Regex("[0-9a-fA-F]", RegexOptions.Compiled);
			string result = "";
			foreach (char c in s)
			{
				if (r.IsMatch(c.ToString()))
				{
					result += c.ToString();
				}
			}
			return result;
		}

		#endregion Private Members

		#region Internal Members 

		internal static Color ParseHexColor(this string hexVal)
		{
			hexVal = hexVal.Replace("#", "");
			string hex = RemoveNonHex(hexVal);
			// After filtering, exactly eight digits in AARRGGBB order are required, e.g.
			// "#80FF0000" gives A=128, R=255, G=0, B=0; any other count yields Color.Empty.
			if (hex.Length != 8)
				return Color.Empty;

			string sa = hex.Substring(0, 2);
			string sr = hex.Substring(2, 2);
			string sg = hex.Substring(4, 2);
			string sb = hex.Substring(6, 2);
			Color color = Color.Empty;
			try
			{
				int a = int.Parse(sa, NumberStyles.HexNumber);
				int r = int.Parse(sr, NumberStyles.HexNumber);
				int g = int.Parse(sg, NumberStyles.HexNumber);
				int b = int.Parse(sb, NumberStyles.HexNumber);
				color = Color.FromArgb(a, r, g, b);
			}
			catch
			{
				return Color.Empty;
			}
			return color;
		}

		internal static string ToHexString(this Color color)
		{
			// ToArgb packs the color as AARRGGBB, so opaque red gives "#FFFF0000"; keeping the
			// last six characters returns "FF0000", with neither alpha nor '#'.
			string s = string.Format("#{0:X8}", color.ToArgb());
			s = s.Substring(s.Length - 6, 6);
			return s;
		}

		internal static byte[] ReadAllBytes(this Stream stream)
		{
			// This method is used to read all bytes from a stream.
			byte[] buffer = new byte[16384];
			using (MemoryStream ms = new MemoryStream())
			{
				int read;
				// Reads from the stream's current position in 16 KB chunks until Read returns 0.
				while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
				{
					ms.Write(buffer, 0, read);
				}
				return ms.ToArray();
			}
		}

		#endregion Internal Members 

	}
}
