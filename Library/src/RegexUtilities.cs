using System.Text.RegularExpressions;

namespace Library
{
    public static class RegexUtilities
    {
        /// <summary>
        /// True for text of the form name@domain.tld with no spaces, e.g. "a.b@example.com".
        /// </summary>
        public static bool IsValidEmail(string email)
        {
            return Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
