namespace ZentaTia.DataServices
{
    /// <summary>
    /// Because Key includes the version when there is no STIG id, two versions of one benchmark
    /// stay separate.
    /// </summary>
    internal sealed class CheckContainer
    {
        public string Key;            //STIG id, or "<benchmark>/<version>"
        public string Name;           //STIG title
        public string StigId;         //profile id, when there is one
        public RuleKeyIndex Rules;
    }
}
