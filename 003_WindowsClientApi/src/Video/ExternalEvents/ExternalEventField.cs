namespace WindowsClientApi.Video.ExternalEvents
{
    /// <summary>
    /// Fields that may exist in an external event.
    /// </summary>
    public enum ExternalEventField
    {
        /// <summary>
        /// Values are implicit from zero, so reordering changes their numbers.
        /// </summary>
        TransactionType,

        ReceiptId,

        Amount
    }
}
