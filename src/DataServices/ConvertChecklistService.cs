/*
 * Reads XML text from a file, converts it with the single ConvertCKLtoCKLB instance created by the
 * constructor and writes the result as indented JSON, replacing any file already at the target
 * path.
 */
using System.IO;
using Newtonsoft.Json;
using ZentaTia.ChecklistActions;
using ZentaTia.DataTables;



namespace ZentaTia.DataServices
{
    internal class ConvertChecklistService
    {
        private readonly ConvertCKLtoCKLB _converter;

        public ConvertChecklistService()
        {
            _converter = new ConvertCKLtoCKLB();
        }

        public void ConvertXmlFileToJsonFile(string xmlFilePath, string jsonFilePath)
        {
            string xmlContent = File.ReadAllText(xmlFilePath);            
            string jsonOutput = JsonConvert.SerializeObject(_converter.ConvertXmlToJson(xmlContent), Formatting.Indented);

            File.WriteAllText(jsonFilePath, jsonOutput);
        }
    }
}
