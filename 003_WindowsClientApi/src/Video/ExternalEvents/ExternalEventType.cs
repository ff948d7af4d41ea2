namespace WindowsClientApi.Video.ExternalEvents
{
    /// <summary>
    /// Types of external events.
    /// </summary>
    public enum ExternalEventType
    {
        /// <summary>
        /// Point of sales transaction event.
        /// </summary>
        PointOfSales
    }
}
