/*
 * Serializable wrapper holding one XAML string, set once in the constructor and exposed read-only.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPages.Dtos
{
    [DataContract]
    public class XamlIconDto : Dto
    {
        public XamlIconDto(string xamlData)
        {
            XamlData = xamlData;
        }

        [DataMember] public string XamlData { get; }
    }
}
