/*
 * Builds blank checklist templates from STIG files, in either .ckl or .cklb form.
 * CreateCKLTemplateFile finds the STIG file for an id and release date and passes it to
 * CreateCKLFile. CreateCKLFile applies the XSLT transform for .ckl or builds a JObject for .cklb.
 * CreateNewestCKLMultipleSTIGs does the same for a list of STIG ids, combining their newest files
 * into one template. Any other extension leaves the result null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZentaTia.ChecklistActions;

namespace ZentaTia.DataServices
{
    internal class createCKLService
    {
        public async Task<object> CreateCKLTemplateFile(int id, System.DateTime releasedate, string outputfileextension)
        {
            STIGfunctions stigfunctions = new STIGfunctions();
            string stigfilename = stigfunctions.getSpecificSTIGFilename(id, releasedate);
            object template = await CreateCKLFile(stigfilename, outputfileextension);
            return template;
        }

        public async Task<object> CreateCKLFile(string stigfilename, string outputfileextension)
        {
            object template = null;
            // The extension must equal ".ckl" or ".cklb" exactly, including case; anything else
            // returns null.
            if (outputfileextension == ".ckl")
            {
                var xsltTransform = CreateCKL.cklXSLT();
                CreateCKL createCKL = new CreateCKL();
                template = createCKL.TransformCKLXDOC(stigfilename, xsltTransform);
            }
            if (outputfileextension == ".cklb")
            {
                CreateCKLB createCKLB = new CreateCKLB();
                template = createCKLB.CreateCKLBJObject(stigfilename);
            }
            return template;
        }

        public async Task<object> CreateNewestCKLMultipleSTIGs(List<string> stigids, string outputfileextension)
        {

            STIGfunctions stigfunctions = new STIGfunctions();
            List<string> stigfilenames = stigids.Select(stigid =>
            {
                // Only the first value in each id's newest-files dictionary is used. Ids with no
                // files, or with null or empty names, are dropped by the Where below, so the list
                // can be shorter than stigids.
                Dictionary<string, string> newestSTIGFiles = stigfunctions.getNewestSTIGFiles(stigid);
                if (newestSTIGFiles == null)
                {
                    return null;
                }
                return newestSTIGFiles.Values.FirstOrDefault();
            }).Where(filename => !string.IsNullOrEmpty(filename)).ToList();

            object template = null;
            if (outputfileextension == ".ckl")
            {
                var xsltTransform = CreateCKL.cklXSLT();
                CreateCKL createCKL = new CreateCKL();
                template = createCKL.TransformMultipleCKL(stigfilenames, xsltTransform);
            }
            if (outputfileextension == ".cklb")
            {
                CreateCKLB createCKLB = new CreateCKLB();
                template = await createCKLB.CreateCKLBfileMultiple(stigfilenames);
            }
            return template;
        }
    }
}
