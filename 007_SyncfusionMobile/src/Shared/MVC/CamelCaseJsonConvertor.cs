/*
 * Rewrites a JSON-like string with regular expressions rather than a parser. RemoveEmptyObject
 * first drops "key":[], pairs, and ConvertToCamelCase then lowercases the first letter of every
 * key it matches in the result.
 */
using System;
using System.Text.RegularExpressions;
namespace Syncfusion.Mobile.Shared.MVC
{
    public class CamelCaseJsonConvertor
    {
        public static string ConvertToCamelCase(string value)
        {
            string result;
            string evaluatedValue = RemoveEmptyObject(value);
            Regex regex = new Regex(@"(?<Key>[\w]+)\"":\""?(?<Value>([\s\w\d\.\\\-/:_]+(,[,\s\w\d\.\\\-/:_]+)?)+)?", RegexOptions.Multiline | RegexOptions.Compiled);
            MatchCollection collection1 = regex.Matches(evaluatedValue);
            result = regex.Replace(evaluatedValue, new MatchEvaluator(delegate(Match match)
            {
                string key = match.Value.ToString();
                // The match starts at the key's first letter because the pattern leaves the
                // opening quote out, so only that letter changes: Name":"Bob becomes name":"Bob.
                return char.ToLower(key[0]) + key.Substring(1);
            }));
            return result;
        }
        private static string RemoveEmptyObject(string value)
        {
            char[] convertValue = value.ToCharArray();
            Regex regex = new Regex(@"(?<Key>\""[\w]+)\"":\""?(?<Value>([],)|([\s\w\d\.\\\-/:_]+(,[,\s\w\d\.\\\-/:_]+)?)+)?", RegexOptions.Multiline | RegexOptions.Compiled);
            MatchCollection collection1 = regex.Matches(value);
            string returnValue = regex.Replace(value, new MatchEvaluator(delegate(Match match)
            {
                string[] splitedValue = match.Value.Split(':');

                // For {"A":1,"Items":[],"B":2} the match "Items":[], is removed, which leaves
                // {"A":1,"B":2}. An empty array with no comma after it, as in "Items":[]}, matches
                // only as "Items": and is kept.
                if (splitedValue[1] == "[],")
                {
                    return string.Empty;
                }
                else
                    return match.ToString();

            }));
            return returnValue;
        }
    }
}
