using System.Collections.Generic;

namespace ZentaTia.Tours
{
    // Shell for the declaration pass; the tours part writes it.
    public class TourCatalog
    {
        public static string ToursRoot { get; }
        public static string ToursDirectory { get; }
        public static string SamplesDirectory { get; }
        public IReadOnlyList<TourDefinition> Tours { get; }
        public IReadOnlyList<string> LoadErrors { get; }
        public void Load() { }
        public TourDefinition Find(string id) => null;
        public static List<string> Samples(string searchPattern) => new List<string>();
    }
}
