using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Infragistics.Win.UltraWinGrid;

namespace ZentaTia.Grid_Functions;

internal class GridSorting
{
    //Use of a List here to create a severity order.
    private static readonly List<string> severityOrder = ["Very High", "High", "Moderate", "Low"];

    public class SeverityColumnSortComparer : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            // Extract text values from the objects
            var xStr = ExtractStringValue(x);
            var yStr = ExtractStringValue(y);

            // Get the index of the severity values in the custom order
            var xIndex = severityOrder.IndexOf(xStr);
            var yIndex = severityOrder.IndexOf(yStr);

            // If both are in the custom order list, compare based on their index
            if (xIndex != -1 && yIndex != -1)
                return xIndex.CompareTo(yIndex);

            // If one is in the list and the other is not, the one in the list comes first
            if (xIndex == -1 && yIndex != -1)
                return 1;
            if (yIndex == -1 && xIndex != -1)
                return -1;

            // If neither is in the custom order list, use a default string comparison
            return string.Compare(xStr, yStr, StringComparison.Ordinal);
        }

        // Helper method to extract a string value from the provided object.
        private string ExtractStringValue(object obj)
        {
            // If the object is an UltraGridCell, return its Text property.
            if (obj is UltraGridCell cell)
                return cell.Text;

            // Otherwise, fall back to the ToString() method.
            return obj?.ToString() ?? string.Empty;
        }
    }

    public class IPColumnSortComparer : System.Collections.IComparer
    {
        private readonly string ipColumnName;

        internal IPColumnSortComparer(string ipcolumnname)
        {
            ipColumnName = ipcolumnname;
        }

        int System.Collections.IComparer.Compare(object x, object y)
        {
            var xCell = (UltraGridCell)x;
            var yCell = (UltraGridCell)y;

            // Get the IP addresses from the grid cells
            string xIP = xCell?.Row.Cells[ipColumnName].Value.ToString() ?? string.Empty;
            string yIP = yCell?.Row.Cells[ipColumnName].Value.ToString() ?? string.Empty;

            // Compare the IP addresses using a custom method
            return CompareIPAddresses(xIP, yIP);
        }
    }

    public static int CompareIPAddresses(string ip1, string ip2)
    {
        // Handle nulls and whitespace first
        var isIp1NullOrEmpty = string.IsNullOrWhiteSpace(ip1);
        var isIp2NullOrEmpty = string.IsNullOrWhiteSpace(ip2);

        switch (isIp1NullOrEmpty)
        {
            // Both are null or whitespace
            case true when isIp2NullOrEmpty:
                return 0;
            // ip1 is null or whitespace, it's less than ip2
            case true:
                return -1;
        }

        // ip2 is null or whitespace, so ip1 is greater
        if (isIp2NullOrEmpty)
            return 1;

        // Try to parse as IP addresses
        var validIp1 = IPAddress.TryParse(ip1, out var ipAddress1);
        var validIp2 = IPAddress.TryParse(ip2, out var ipAddress2);

        // ip1 is not a valid IP, so it's less than ip2
        switch (validIp1)
        {
            case false:
                return -1;
            // ip2 is not a valid IP, so ip1 is greater
            case true when !validIp2:
                return 1;
        }

        // Compare the byte representations of the IP addresses
        var bytes1 = ipAddress1.GetAddressBytes();
        var bytes2 = ipAddress2.GetAddressBytes();

        for (var i = 0; i < Math.Min(bytes1.Length, bytes2.Length); i++)
        {
            if (bytes1[i] > bytes2[i])
                return 1;
            if (bytes1[i] < bytes2[i])
                return -1;
        }

        // If all shared bytes are equal, the shorter address comes first; same length means the IPs are the same
        return bytes1.Length.CompareTo(bytes2.Length);
    }
    
    public class APSortComparer : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            // Extract text values from the objects
            var xText = ExtractStringValue(x);
            var yText = ExtractStringValue(y);

            // Create a regex to match numbers and non-numbers
            var regex = new System.Text.RegularExpressions.Regex(@"(\d+|\D+)");
            var xMatches = regex.Matches(xText);
            var yMatches = regex.Matches(yText);

            for (var i = 0; i < Math.Min(xMatches.Count, yMatches.Count); i++)
            {
                var xValue = xMatches[i].Value;
                var yValue = yMatches[i].Value;

                // Check if the values are numeric
                var isXNumeric = int.TryParse(xValue, out var xNumber);
                var isYNumeric = int.TryParse(yValue, out var yNumber);

                // Check if the values have parentheses
                var xContainsParentheses = xValue.Contains("(");
                var yContainsParentheses = yValue.Contains("(");

                // If both are numbers, compare numerically
                switch (isXNumeric)
                {
                    case true when isYNumeric:
                    {
                        var numericComparison = xNumber.CompareTo(yNumber);
                        switch (numericComparison)
                        {
                            // If numeric values differ, return the comparison
                            case not 0:
                                return numericComparison;
                            // If numeric values are equal, continue comparing the rest of the string
                            default:
                                continue;
                        }
                    }
                    // If only one is a number, the number comes first
                    case false when isYNumeric:
                        return 1;
                }

                // If only one is a number, the number comes first
                if (isXNumeric)
                    return -1;

                // If parentheses differ, non-parentheses comes first
                switch (xContainsParentheses)
                {
                    case true when !yContainsParentheses:
                        return 1;
                    case false when yContainsParentheses:
                        return -1;
                }

                // Otherwise, compare the text values
                var textComparison = string.Compare(xValue, yValue, StringComparison.Ordinal);
                switch (textComparison)
                {
                    // If text values differ, return the comparison
                    case not 0:
                        return textComparison;
                    // If text values are equal, continue comparing the rest of the string
                    default:
                        continue;
                }
            }

            // If all parts are equal, compare based on length
            return xText.Length.CompareTo(yText.Length);
        }

        // Helper method to extract a string value from the provided object.
        private string ExtractStringValue(object obj)
        {
            // If the object is an UltraGridCell, return its Text property.
            if (obj is UltraGridCell cell)
                return cell.Text;

            // Otherwise, fall back to the ToString() method.
            return obj?.ToString() ?? string.Empty;
        }
    }
}
