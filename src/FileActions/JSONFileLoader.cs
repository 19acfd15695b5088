using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace ZentaTia.FileActions;

public class JSONFileLoader
{
    /// <summary>
    ///     Prompts the user to select a JSON file for the given file type.
    /// </summary>
    /// <param name="fileType">The type of file to be selected.</param>
    /// <returns>The path of the selected file, or null if no file was selected.</returns>
    public string LoadJsonFileDialog(JsonFileType fileType)
    {
        var prompt = GetPromptForType(fileType);
        var selectedFilePath = ShowFileDialog(prompt);
        if (string.IsNullOrEmpty(selectedFilePath)) return null;
        return selectedFilePath;
    }

    /// <summary>
    ///     Loads a JSON file and returns the JObject representation if it matches the specified file type.
    /// </summary>
    /// <param name="fileType">The expected type of the file.</param>
    /// <param name="filePath">The path of the JSON file to be loaded.</param>
    /// <returns>The JObject representation of the loaded JSON file, or null if the file could not be loaded or the file type does not match.</returns>
    public JObject LoadJsonFile(JsonFileType fileType, string filePath)
    {
        try
        {
            var jsonContent = File.ReadAllText(filePath);
            var jsonData = JObject.Parse(jsonContent);

            if (JSONFileTypeDetector.DetermineFileTypeJObject(jsonData).Result.ToString() != fileType.ToString())
                return null;

            return jsonData;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    ///     Determines the file prompt based on the given JsonFileType enumeration value.
    /// </summary>
    /// <param name="fileType">The JsonFileType enumeration value.</param>
    /// <returns>The file prompt corresponding to the given JsonFileType value.</returns>
    private string GetPromptForType(JsonFileType fileType)
    {
        switch (fileType)
        {
            case JsonFileType.STIGRevision:
                return "Select a STIG Revision JSON file";
            case JsonFileType.Baseline:
                return "Select a Baseline JSON file";
            case JsonFileType.AWSInspector:
                return "Select an AWSInspector JSON file";
            case JsonFileType.ProjectPlan:
                return "Select a Project Plan JSON file";
            default:
                return "Select a JSON file";
        }
    }

    /// <summary>
    ///     Opens a file dialog with the specified prompt and returns the selected file path.
    /// </summary>
    /// <param name="prompt">The prompt to be displayed in the file dialog.</param>
    /// <returns>The file path of the selected file.</returns>
    private string ShowFileDialog(string prompt)
    {
        using (var openFileDialog = new OpenFileDialog())
        {
            openFileDialog.Title = prompt;
            openFileDialog.Filter = "JSON Files (*.json)|*.json|All Files (*.*)|*.*";

            if (openFileDialog.ShowDialog() == DialogResult.OK) return openFileDialog.FileName;
        }

        return null;
    }
}
