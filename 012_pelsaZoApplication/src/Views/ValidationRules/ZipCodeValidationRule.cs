namespace pelsaZo.Application.Views.ValidationRules
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// The zip code forms a field accepts.
    /// </summary>
    public enum ZipCodeType
    {
        /// <summary>
        /// Five digits, optionally followed by a dash and four more (ZIP+4): "12345" or "12345-6789".
        /// </summary>
        FiveDigitsWithDashForFour
    }

    public static class ZipCodeValidationRule
    {
        private static readonly Regex FiveDigitsWithDashForFour = new Regex(@"^\d{5}(-\d{4})?$");

        /// <summary>
        /// Null, empty and text of any other shape are not valid.
        /// </summary>
        public static bool ValidateText(string text, ZipCodeType type)
        {
            return text != null && FiveDigitsWithDashForFour.IsMatch(text);
        }
    }
}
