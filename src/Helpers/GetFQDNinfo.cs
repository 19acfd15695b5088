using System.Linq;


namespace ZentaTia.Helpers
{
    public class GetFQDNinfo
    {
        /// <summary>
        /// "host.corp.example" gives "corp.example"; a name with no dot gives an empty string. A
        /// null input throws.
        /// </summary>
        public static string GetDomainFromFQDN(string fqdn)
        {

           var parts = fqdn.Split('.');

            // Check for at least two parts
            if (parts.Length < 2)
            {
                return string.Empty; // Return empty if no domain part exists
            }

            // Skip the first part (hostname)
            var relevantParts = parts.Skip(1);

            // Join the remaining parts
            return string.Join(".", relevantParts); ;
        }
    }
}
