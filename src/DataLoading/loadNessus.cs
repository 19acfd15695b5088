using System.Threading.Tasks;

namespace ZentaTia.DataLoading
{
    // Shell for the start; the Nessus part writes the rest.
    public class loadNessus
    {
        public static async Task loadNessusSTIGDataTraceability() { }
    }
}
