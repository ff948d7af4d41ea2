/*
 * Carries one match from an event search back to the caller: when it occurred, a progress figure,
 * the transaction's type, id, salesperson and source, and the server name. Nothing is passed to
 * the Dto base constructor, so the server is identified here by name alone.
 */
using System;
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Video.EventSearch
{
    [DataContract]
    public class EventSearchPartialResultDto : Dto
    {
        /// <summary>
        /// Values are stored as given, and private setters keep them fixed after construction while
        /// still letting the serializer fill them in.
        /// </summary>
        public EventSearchPartialResultDto(DateTime occurrenceUtc, double progress, string transactionType, string transactionId, string transactionSalesperson, string transactionSourceName, string serverName)
        {
            OccurrenceUtc = occurrenceUtc;
            Progress = progress;
            TransactionType = transactionType;
            TransactionId = transactionId;
            TransactionSalesperson = transactionSalesperson;
            TransactionSourceName = transactionSourceName;
            ServerName = serverName;
        }

        [DataMember]
        public DateTime OccurrenceUtc { get; private set; }

        /// <summary>
        /// Sent with every match rather than on its own, so each partial result also updates how
        /// far the search has got.
        /// </summary>
        [DataMember]
        public double Progress { get; private set; }

        [DataMember]
        public string TransactionType { get; private set; }

        [DataMember]
        public string TransactionId { get; private set; }

        [DataMember]
        public string TransactionSalesperson { get; private set; }

        [DataMember]
        public string TransactionSourceName { get; private set; }

        [DataMember]
        public string ServerName { get; private set; }
    }
}
