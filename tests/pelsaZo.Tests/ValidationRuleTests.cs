using System;
using Xunit;

namespace pelsaZo.Tests
{
	public class ValidationRuleTests
	{
		[Fact]
		public void ZipCodeIsFiveDigitsWithAnOptionalDashAndFour()
		{
			Assert.True("82001".IsValidZipCode());
			Assert.True("82001-1234".IsValidZipCode());
			// These are extension methods, so a null receiver is allowed and reads as invalid.
			foreach (string zip in new[] { null, "", "8200", "820011", "82001-123", "82001 1234", "8200A" })
				Assert.False(zip.IsValidZipCode(), zip);
		}

		[Fact]
		public void UsngNeedsGridZoneSquareAndEvenDigits()
		{
			string message;
			// Spaces and letter case are optional. The grid zone and 100 km square alone are
			// valid, with no digits, and a valid value leaves the message empty.
			Assert.True("18S UJ 23480 06470".IsValidUsng(out message));
			Assert.Equal(string.Empty, message);
			Assert.True("13tdf5432".IsValidUsng(out message));
			Assert.True("13T DF".IsValidUsng(out message));

			foreach (string usng in new[] { null, "61S UJ 2348 0647", "18I UJ 2348 0647", "18S UW 2348 0647", "18S UJ 1" })
			{
				Assert.False(usng.IsValidUsng(out message), usng);
				Assert.NotEmpty(message);
			}
			// Twelve digits are rejected with the message about equal digit counts.
			Assert.False("18S UJ 234800 064700".IsValidUsng(out message));
			Assert.Contains("same number of digits", message);
		}
	}
}
