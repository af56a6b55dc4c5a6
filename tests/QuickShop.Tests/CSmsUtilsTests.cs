/*
 * Checks that CSmsUtils.GetPhoneNumber returns only the text inside a pair of angle brackets.
 */
using Framework.Sms.Common;
using Xunit;

namespace QuickShop.Tests
{
	public class CSmsUtilsTests
	{
		/// <summary>
		/// A '&gt;' before the '&lt;' is not a pair, so the value comes back unchanged.
		/// </summary>
		[Theory]
		[InlineData(" Bob <555 123> ", "555 123")]
		[InlineData("5551234", "5551234")]
		[InlineData("a > b < c", "a > b < c")]
		public void GetPhoneNumber_TakesTheNumberBetweenTheFirstBrackets(string Value, string Expected)
		{
			Assert.Equal(Expected, CSmsUtils.GetPhoneNumber(Value));
		}
	}
}
