/*
 * Request for one server that carries two remote result objects: one receives the ids of added web
 * pages, the other the keys of removed ones.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPages.Dtos
{
    [DataContract]
    public class SubscribeWebPageChangesRequestDto : Dto
    {
        public SubscribeWebPageChangesRequestDto(Guid serverId, IRemoteResults<WebPageIdDto> webPageAdded, IRemoteResults<WebPageKeyDto> webPageRemoved)
            : base(serverId)
        {
            WebPageAdded = webPageAdded;
            WebPageRemoved = webPageRemoved;
        }

        /// <summary>
        /// Both properties are getter-only and are set only in the constructor.
        /// </summary>
        [DataMember]
        public IRemoteResults<WebPageIdDto> WebPageAdded { get; }

        [DataMember]
        public IRemoteResults<WebPageKeyDto> WebPageRemoved { get; }
    }
}
