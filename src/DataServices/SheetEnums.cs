namespace ZentaTia.DataServices
{
    /// <summary>
    /// The checklist fields a spreadsheet column can fill. V is the column of a rule that is not one of the id fields.
    /// </summary>
    public enum SheetField { Hostname, Stig, VulnId, RuleId, CheckId, Status, FindingDetails, Comments, IP, MAC, FQDN, V }

    /// <summary>
    /// Update the loaded checklists, or create new ones. The page offers Update; the service tests UpdateExisting.
    /// </summary>
    public enum SheetMode { Update, Create, UpdateExisting = Update }

    /// <summary>
    /// How a text field is written: blank (Replace), before or after the existing text, or overwritten.
    /// The page offers Replace; the service replaces on Overwrite, so both name the one choice.
    /// </summary>
    public enum TextUpdate { Replace, Before, After, Overwrite = Replace }

    /// <summary>
    /// Where a column mapping came from.
    /// </summary>
    public enum MappingSource { Auto, Named, Remembered, Edited }

    /// <summary>
    /// How well an id fits a library STIG.
    /// </summary>
    public enum IdFit { None, Match, Partial, Conflict }
}
