/*
 * Lists two URL schemes; Http, as the first member, is the default value.
 */
namespace AcsCore.VapixMediaStreaming
{
	public enum SchemaMode
	{
		Http,
		Https
	}
}
