namespace pelsaZo.Application.Views.ValidationRules
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// Checks a United States National Grid reference such as "18S UJ 23480 06470": the grid zone
    /// (zone 1 to 60 and a latitude band C to X without I and O), the 100 km square (two letters
    /// without I and O, the second A to V), then an easting and a northing of equal length, up to
    /// five digits each. Spaces are ignored and letters may be lower case.
    /// </summary>
    public static class USNGValidationRule
    {
        private static readonly Regex Usng = new Regex(@"^(\d{1,2})[C-HJ-NP-X][A-HJ-NP-Z][A-HJ-NP-V](\d*)$");

        public static bool Validate(string value, out string message)
        {
            string text = (value ?? string.Empty).Replace(" ", string.Empty).ToUpperInvariant();
            Match match = Usng.Match(text);
            int zone = match.Success ? int.Parse(match.Groups[1].Value) : 0;
            if (zone < 1 || zone > 60)
            {
                message = "USNG must be a grid zone (1 to 60 and a latitude band letter) and a 100 km square, for example 18S UJ 23480 06470.";
                return false;
            }

            int digits = match.Groups[2].Value.Length;
            if (digits % 2 != 0 || digits > 10)
            {
                message = "USNG easting and northing must have the same number of digits, at most five each.";
                return false;
            }

            message = string.Empty;
            return true;
        }
    }
}
