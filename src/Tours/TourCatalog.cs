using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace ZentaTia.Tours
{
    /// <summary>
    /// The tours: one JSON manifest per tour in the Tours folder beside the program, and the sample files the
    /// tours load in its Samples folder.
    /// </summary>
    public class TourCatalog
    {
        private static readonly JsonSerializerSettings ManifestSettings = new JsonSerializerSettings
        {
            // A null in a manifest keeps the default (an empty list), so Steps, Pages and Targets are never null.
            NullValueHandling = NullValueHandling.Ignore
        };

        private List<TourDefinition> tours = new List<TourDefinition>();
        private List<string> loadErrors = new List<string>();

        public static string ToursDirectory => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tours");

        /// <summary>
        /// The tours folder when it exists, else null; narration clips are relative to it.
        /// </summary>
        public static string ToursRoot => Directory.Exists(ToursDirectory) ? ToursDirectory : null;

        public static string SamplesDirectory => Path.Combine(ToursDirectory, "Samples");

        public IReadOnlyList<TourDefinition> Tours => tours;

        /// <summary>
        /// One line per manifest that could not be read: the file name and why.
        /// </summary>
        public IReadOnlyList<string> LoadErrors => loadErrors;

        public void Load()
        {
            List<TourDefinition> found = new List<TourDefinition>();
            List<string> errors = new List<string>();
            string root = ToursRoot;
            if (root != null)
            {
                foreach (string file in Directory.GetFiles(root, "*.json").OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
                {
                    try
                    {
                        TourDefinition tour = JsonConvert.DeserializeObject<TourDefinition>(File.ReadAllText(file), ManifestSettings);
                        if (tour == null || string.IsNullOrWhiteSpace(tour.Id))
                            errors.Add(Path.GetFileName(file) + ": the tour has no id.");
                        else if (found.Any(t => string.Equals(t.Id, tour.Id, StringComparison.OrdinalIgnoreCase)))
                            errors.Add(Path.GetFileName(file) + ": another tour already has the id " + tour.Id + ".");
                        else
                            found.Add(tour);
                    }
                    catch (Exception ex)
                    {
                        errors.Add(Path.GetFileName(file) + ": " + ex.Message);
                    }
                }
            }
            tours = found;
            loadErrors = errors;
        }

        public TourDefinition Find(string id)
        {
            return tours.FirstOrDefault(t => string.Equals(t.Id, id, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Full paths of the sample files that match the wildcard pattern, in name order.
        /// </summary>
        public static List<string> Samples(string searchPattern)
        {
            if (string.IsNullOrWhiteSpace(searchPattern) || !Directory.Exists(SamplesDirectory)) return new List<string>();
            return Directory.GetFiles(SamplesDirectory, searchPattern.Trim()).OrderBy(f => f, StringComparer.OrdinalIgnoreCase).ToList();
        }
    }
}
