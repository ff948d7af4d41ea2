/*
 * Server event carrying one batch of recording search results for a session, plus the block
 * maximum and the result limit.
 */
namespace WindowsClientApi.Video.Recording
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;
  using WindowsClientApi.VideoSourceHandling.Recording;

  [DataContract]
  public class SearchResultRemotingEventArgs : ServerEventArgs
  {
    public SearchResultRemotingEventArgs(Guid sessionId, ICollection<RecordingDto> recordings, int maxPossibleNumberOfBlocks, int searchResultLimit)
    {
      SessionId = sessionId;
      // The collection is kept by reference, not copied.
      Recordings = recordings;
      MaxPossibleNumberOfBlocks = maxPossibleNumberOfBlocks;
      SearchResultLimit = searchResultLimit;
    }

    /// <summary>
    /// All four values are fixed at construction; afterwards only the serializer writes the private
    /// setters.
    /// </summary>
    [DataMember]
    public Guid SessionId { get; private set; }

    [DataMember]
    public ICollection<RecordingDto> Recordings { get; private set; }

    [DataMember]
    public int MaxPossibleNumberOfBlocks { get; private set; }

    [DataMember]
    public int SearchResultLimit { get; private set; }
  }
}
