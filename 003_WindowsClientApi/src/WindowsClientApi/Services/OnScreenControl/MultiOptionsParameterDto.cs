/*
 * Parameter that chooses among named options. ValueNiceNames maps each option value to its display
 * name, and SelectedValue holds the chosen option value.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.OnScreenControl
{
    [Dto]
    public class MultiOptionsParameterDto : ParameterBaseDto
    {
        public MultiOptionsParameterDto()
        {
            // Starting empty keeps lookups on a new instance from hitting null.
            ValueNiceNames = new Dictionary<string, string>();
        }

        [JsonInclude]
        public string SelectedValue { get; set; }

        [JsonInclude]
        public IDictionary<string, string> ValueNiceNames { get; set; }
    }
}
