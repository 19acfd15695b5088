/*
 * Shares two static POAM tables across all instances, joins distinct hostnames into a
 * comma-separated string, and provides a draw filter that hides focus rectangles.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Infragistics.Win;

namespace ZentaTia
{
    public partial class uceMASSAddMilestone : BaseUserControl
    {
        static readonly DataTable dtpoam = new DataTable();
        static DataTable dtpoamclean = new DataTable();

        internal static string JoinDistinctHostnames(IEnumerable<DataRow> rows)
        {
            // Null and empty hostnames are dropped before deduplication, so the values a, null, a,
            // b give "a, b".
            return string.Join(", ", rows.Select(r => r.Field<string>("Hostname")).Where(s => !string.IsNullOrEmpty(s)).Distinct());
        }

        public class NoFocusRect : IUIElementDrawFilter
        {
            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                // Returning true marks the focus phase as handled, so the default focus rectangle
                // is skipped.
                return true;
            }

            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                return DrawPhase.BeforeDrawFocus;
            }
        }
    }
}
