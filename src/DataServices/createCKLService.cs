using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Xsl;
using System.Xml.Linq;
using ZentaTia.ChecklistActions;
using Newtonsoft.Json.Linq;

namespace ZentaTia.DataServices
{
    internal class createCKLService
    {
        /// <summary>
        /// Converts a singular STIG checklist from the STIG ID and the release date of the STIG
        /// Will return newly created CKL or CKLB based on the output file extension 
        /// </summary>
        /// <param name="id">STIG id of STIG benchmark file</param>
        /// <param name="releasedate">Release date of the STIG</param>
        /// <param name="outputfileextension">.cklb or .ckl based on output format of checklist</param>
        /// <returns>The finished CKL or CKLB object</returns>
        public async Task<Object> CreateCKLTemplateFile(int id, DateTime releasedate, string outputfileextension)
        {
            STIGfunctions stigFunctions = new STIGfunctions();
            // This picks one exact release by id and release date, not the newest one.
            string stigfilename = stigFunctions.getSpecificSTIGFilename(id, releasedate);
            object checklistfile = await CreateCKLFile(stigfilename, outputfileextension);
            return checklistfile;
        }

        /// <summary>
        /// Converts a STIG checklist to CKL or CKLB
        /// </summary>
        /// <param name="stigfilename">The STIG benchmark file name</param>
        /// <param name="outputfileextension">.cklb or .ckl based on output format of checklist</param>
        /// <returns>The fully converted CKL or CKLB file</returns>
        public async Task<Object> CreateCKLFile(string stigfilename, string outputfileextension)
        {
            // Only the exact, case-sensitive strings ".ckl" and ".cklb" produce a checklist. Any
            // other extension returns null.
            Object ischecklist = null;
            if (outputfileextension == ".ckl")
            {
                XslCompiledTransform xslStyleSheet = CreateCKL.cklXSLT();
                //create the ckl and return xDocument
                CreateCKL createCKLCTRL = new CreateCKL();
                // The result is an XDocument for .ckl and a JObject for .cklb, so callers must
                // test the type they receive.
                XDocument checklist = createCKLCTRL.TransformCKLXDOC(stigfilename, xslStyleSheet);
                ischecklist = checklist;
                xslStyleSheet = null;
                createCKLCTRL = null;
            }
            if (outputfileextension == ".cklb")
            {
                CreateCKLB createCKLB = new CreateCKLB();
                JObject cklbJobject = createCKLB.CreateCKLBJObject(stigfilename);
                ischecklist = cklbJobject;
                createCKLB = null;
            }
            return ischecklist;
        }

        /// <summary>
        /// Converts multiple STIGs to one checklist new CKL
        /// </summary>
        /// <param name="stigids">list of STIG ids to convert</param>
        /// <param name="outputfileextension">.cklb or .ckl based on output format of checklist</param>
        /// <returns>A CKL or CKLB containing multiple STIGs</returns>
        public async Task<Object> CreateNewestCKLMultipleSTIGs(List<string> stigids, string outputfileextension)
        {
            STIGfunctions stigfunctions = new STIGfunctions();
            // Ids with no newest file, or an empty file name, are dropped without notice. The
            // checklist can therefore hold fewer STIGs than were asked for.
            List<string> newstigfilenames = stigids
        .Select(stigid =>
        {
            //files come as a Dictionary with
            //the string being the filename of the stig
            var files = stigfunctions.getNewestSTIGFiles(stigid);

            if (files == null)
                return (string)null;

            //only want 1 file as all the STIGs will be newest
            //so select first value from dictionary
            return files.Values.FirstOrDefault();
        })
        .Where(filename => !string.IsNullOrEmpty(filename))
        .ToList();
            Object ischecklist = null;
            if (outputfileextension == ".ckl")
            {
                XslCompiledTransform xslStyleSheet = CreateCKL.cklXSLT();
                //create the ckl and return xDocument
                CreateCKL createCKLCTRL = new CreateCKL();
                XDocument checklist = createCKLCTRL.TransformMultipleCKL(newstigfilenames, xslStyleSheet);
                ischecklist = checklist;
                xslStyleSheet = null;
                createCKLCTRL = null;
            }
            if (outputfileextension == ".cklb")
            {
                CreateCKLB createCKLB = new CreateCKLB();
                // Among the calls in this class, only the CKLB multi-STIG build is awaited.
                JObject cklbJobject = await createCKLB.CreateCKLBfileMultiple(newstigfilenames);
                ischecklist = cklbJobject;
                createCKLB = null;
            }
            return ischecklist;
        }
    }
}
