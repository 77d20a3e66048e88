/*
 * Checks that FlashRequest turns each XML argument kind into a .NET value and that bad input is
 * reported through HasError and Error instead of throwing.
 */
namespace Selvorix.Flash.Tests
{
	#region using...

	using Xunit;

	#endregion using...

	public class FlashRequestTests
	{
		[Fact]
		public void ReadsEachArgumentKind()
		{
			FlashRequest request = new FlashRequest("<invoke name=\"f\"><arguments><string>x y</string><number>-1.5</number><true/><false/><null/><undefined/></arguments></invoke>");
			Assert.False(request.HasError);
			// Both <null/> and <undefined/> are expected to read as null.
			Assert.Equal(new object[] { "x y", -1.5, true, false, null, null }, request.Arguments);
		}

		[Theory]
		[InlineData("<invoke name=\"f\"><arguments>")]
		[InlineData("<invoke name=\"f\"><arguments><array/></arguments></invoke>")]
		public void MalformedRequestHasError(string xml)
		{
			FlashRequest request = new FlashRequest(xml);
			Assert.True(request.HasError);
			Assert.NotEmpty(request.Error);
			// On error no partial arguments are kept, so ToString shows an empty argument list.
			Assert.Empty(request.Arguments);
			Assert.EndsWith("()", request.ToString());
		}
	}
}
