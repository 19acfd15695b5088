using System;
using System.Collections.Generic;

namespace ZentaTia.DataLoading
{
    internal class searchFunctions
    {
        public static List<string> ExtractKeywords(string searchText)
        {
            List<string> keywords = new List<string>();
            if (string.IsNullOrEmpty(searchText))
            {
                return keywords;
            }

            // Handle quoted strings to allow spaces in search queries
            int i = 0;
            while (i < searchText.Length)
            {
                string keyword = string.Empty;
                if (searchText[i] == '"')
                {
                    int closingQuoteIndex = searchText.IndexOf('"', i + 1);
                    // IndexOf starts at i + 1, so it returns either -1 or an index above i, which
                    // makes this test equivalent to "a closing quote was found".
                    if (closingQuoteIndex > i)
                    {
                        keyword = searchText.Substring(i + 1, closingQuoteIndex - i - 1).ToLower(); // Adjusted to lowercase for all keywords
                        // The next character is not required to be a space, so "ab"cd yields "ab"
                        // and then "cd".
                        i = closingQuoteIndex + 1; // Move index past the closing quote
                    }
                    else
                    {
                        // No closing quote found, treat the rest of the string as a single keyword
                        keyword = searchText.Substring(i + 1).ToLower();
                        i = searchText.Length; // Exit loop
                    }
                }
                else
                {
                    // Read until the next space
                    int nextSpace = searchText.IndexOf(' ', i);
                    if (nextSpace == -1)
                    {
                        nextSpace = searchText.Length; // No more spaces, consider the rest of the string
                    }
                    keyword = searchText.Substring(i, nextSpace - i).ToLower(); // Adjusted to lowercase for all keywords
                    // When nextSpace is the string length, i moves one past the end, and the loop
                    // still stops.
                    i = nextSpace + 1; // Move past the space character
                }

                // Add the extracted keyword to the list if it's not empty
                if (!string.IsNullOrEmpty(keyword))
                {
                    keywords.Add(keyword);
                }
            }

            return keywords;
        }

    }
}
