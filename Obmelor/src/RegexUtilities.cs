/*
 * Checks whether a string is a syntactically valid e-mail address. IsValidEmail first rewrites the
 * domain to its ASCII form through DomainMapper, which reports an unconvertible domain through the
 * shared invalid field. The rewritten string is then matched against a single address pattern.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace Obmelor
{
    public class RegexUtilities
    {
        private bool invalid;

        public bool IsValidEmail(string strIn)
        {
            // Reset on every call, because DomainMapper only ever sets it.
            invalid = false;
            if (string.IsNullOrEmpty(strIn))
                return false;
            
            strIn = Regex.Replace(strIn, @"(@)(.+)$", DomainMapper);
            if (invalid)
                return false;

            // The local part is either a quoted string or starts and ends with a letter or digit,
            // with no two dots in a row. The domain is either a bracketed dotted-number literal or
            // labels ending in a top-level name of 2 to 17 characters.
            return Regex.IsMatch(strIn,
                  @"^(?(" + "\"" + @")("+ "\"" + @"[^" + "\"" + @"]+?" + "\"" + @"@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))" +
                  @"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9]{2,17}))$",
                  RegexOptions.IgnoreCase);
        }

        private string DomainMapper(Match match)
        {
            IdnMapping idn = new IdnMapping();

            // Group 1 is the '@' and group 2 is everything after it, which is rebuilt as '@' plus
            // the ASCII domain.
            string domainName = match.Groups[2].Value;
            try
            {
                domainName = idn.GetAscii(domainName);
            }
            catch (System.ArgumentException)
            {
                invalid = true;
            }
            return match.Groups[1].Value + domainName;
        }
         
    }
}
