using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ZentaTia
{
    /// <summary>
    /// Reads the text of a resource embedded under src/Resources, found by the end of its name.
    /// </summary>
    internal static class HelperLoadResource
    {
        public static string ReadResource(string name)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string resourceName = assembly.GetManifestResourceNames()
                .Single(n => n.EndsWith(name, StringComparison.OrdinalIgnoreCase));

            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
