using System.Windows.Forms;
using CsvHelper;
using CsvHelper.Configuration;
using DocumentFormat.OpenXml.Drawing;
using FindFilesInSubfolders;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json.Linq;
using ZentaTia.DataTables;
using static ZentaTia.DataTables.tablesJSONconfigStigrevision;
using static ZentaTia.DataTables.tablesPOAM;
using static ZentaTia.DataTables.tablesSTIGid;
using static ZentaTia.DataTables.tablesSTIGrevisions;
using static ZentaTia.DataTables.tablesSTIGvulnattribute;
using static System.Net.WebRequestMethods;

namespace ZentaTia.DataLoading
{
    public partial class loadPOAMreport
    {
    }
}
