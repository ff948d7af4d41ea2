/*
 * Holds the JSON text produced by an export in one mutable property.
 */
namespace WindowsClientApi.DeviceHandling.ExportImport.FacadeData.Export
{
    public class ExportData
    {
        public string JsonString { get; set; }
        public ExportData(string jsonString)
        {
            JsonString = jsonString;
        }
    }
}
