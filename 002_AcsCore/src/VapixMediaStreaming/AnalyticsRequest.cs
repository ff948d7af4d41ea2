/*
 * Lists three analytics choices; NoAnalytics, as the first member, is the default value.
 */
namespace AcsCore.VapixMediaStreaming
{
	public enum AnalyticsRequest
	{
		NoAnalytics,
		BoundingBox,
		Polygon
	}
}
