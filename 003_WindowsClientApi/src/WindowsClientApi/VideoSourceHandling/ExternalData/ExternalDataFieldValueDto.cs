/*
 * Abstract base for external data field values; each JsonDerivedType line maps a subclass to the
 * integer discriminator that System.Text.Json writes and reads, so renumbering breaks reading of
 * JSON written with the old numbers.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
   [Dto]
   [JsonDerivedType(typeof(ExternalDataImageFieldValueDto), 0)]
   [JsonDerivedType(typeof(ExternalDataLinkFieldValueDto), 1)]
   [JsonDerivedType(typeof(ExternalDataNumberFieldValueDto), 2)]
   [JsonDerivedType(typeof(ExternalDataTextFieldValueDto), 3)]
   public abstract class ExternalDataFieldValueDto
   {
   }
}
