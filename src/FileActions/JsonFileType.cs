namespace ZentaTia.FileActions
{
    /// <summary>
    /// The kinds of JSON file the loaders recognise.
    /// </summary>
    public enum JsonFileType { Unknown, STIGRevision, Baseline, AWSInspector, ProjectPlan }
}
