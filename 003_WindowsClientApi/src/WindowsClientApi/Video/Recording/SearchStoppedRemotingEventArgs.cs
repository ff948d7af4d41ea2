/*
 * Server event telling a session its search stopped, with a status, block maximum and result
 * limit. The readonly fields, not the get-only properties, are the data members, so the serialized
 * names are the field names.
 */
namespace WindowsClientApi.Video.Recording
{
  using System;
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class SearchStoppedRemotingEventArgs : ServerEventArgs
  {
    /// <summary>
    /// DataContract deserialization writes these readonly fields directly without running the
    /// constructor.
    /// </summary>
    [DataMember]
    private readonly Guid sessionId;

    [DataMember]
    private readonly SearchStoppedStatus status;

    [DataMember]
    private readonly int maxPossibleNumberOfBlocks;

    [DataMember]
    private readonly int searchResultLimit;

    public SearchStoppedRemotingEventArgs(Guid sessionId, SearchStoppedStatus status, int maxPossibleNumberOfBlocks, int searchResultLimit)
    {
      this.sessionId = sessionId;
      this.status = status;
      this.maxPossibleNumberOfBlocks = maxPossibleNumberOfBlocks;
      this.searchResultLimit = searchResultLimit;
    }

    public Guid SessionId
    {
      get { return sessionId; }
    }

    public SearchStoppedStatus Status
    {
      get { return status; }
    }

    public int SearchResultLimit
    {
      get { return searchResultLimit; }
    }

    public int MaxPossibleNumberOfBlocks
    {
      get { return maxPossibleNumberOfBlocks; }
    }
  }
}
