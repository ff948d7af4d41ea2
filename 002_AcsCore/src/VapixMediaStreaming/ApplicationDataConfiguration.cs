/*
 * Pairs an application data format with subscription filter text, and turns a format into its text
 * form.
 */
using Axis.Core.Contracts;

namespace AcsCore.VapixMediaStreaming
{
    public enum ApplicationDataFormat
    {
        MetadataFormat
    }

    public static class ApplicationDataFormatConverter
    {
        public static string ToText(ApplicationDataFormat format)
        {
            // MetadataFormat becomes "metadata"; any other value falls back to ToString, which for
            // an undefined number cast to the enum gives the number itself.
            switch (format)
            {
                case ApplicationDataFormat.MetadataFormat:
                    return "metadata";
                default:
                    return format.ToString();
            }
        }
    }

    public class ApplicationDataConfiguration
    {
        public ApplicationDataConfiguration(ApplicationDataFormat applicationDataFormat, string subscriptionFilters)
        {
            // Only null is rejected; an empty filter string is accepted.
            Parameter.RequiresNotNull(subscriptionFilters, nameof(subscriptionFilters));

            ApplicationDataFormat = applicationDataFormat;
            SubscriptionFilters = subscriptionFilters;
        }

        public ApplicationDataFormat ApplicationDataFormat { get; private set; }
        public string SubscriptionFilters { get; private set; }
    }
}
