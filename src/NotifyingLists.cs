using System.Collections.Generic;

namespace ZentaTia
{
    /// <summary>
    /// The rule identifiers of the loaded checklists, refreshed after each load.
    /// </summary>
    static class NotifyingLists
    {
        public static List<string> stigruleVulIdList = new List<string>();
        public static List<string> stigruleRuleIdList = new List<string>();
        public static List<string> stigruleRuleVERList = new List<string>();
    }
}
