namespace Syncfusion.Mobile.Shared.MVC
{
    using System;

    /// <summary>
    /// Example: " a, b ,c" gives "a", "b", "c"; "a,,b" keeps the empty middle part; "" gives one
    /// empty part. A null string throws.
    /// </summary>
    internal static class StringExtensions
    {
        /// <summary>
        /// Splits the content at commas and trims each part.
        /// </summary>
        /// <param name="content">The content.</param>
        public static string[] ToDelimitedArray(this string content)
        {
            return ToDelimitedArray(content, ',');
        }

        /// <summary>
        /// Splits the content at the delimiter and trims each part.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="delimiter">The delimiter.</param>
        public static string[] ToDelimitedArray(this string content, char delimiter)
        {
            string[] parts = content.Split(new char[] { delimiter });
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = parts[i].Trim();
            }
            return parts;
        }
    }
}
