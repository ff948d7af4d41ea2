/*
 * Exception derived from CommunicationException, so handlers catching that type also catch this
 * one; the protected constructor restores state during serialization-based deserialization.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WindowsClientApi.Common {
  [Serializable]
  public class ServerConcurrencyException : CommunicationException {
    public ServerConcurrencyException() {
    }


    public ServerConcurrencyException(string message) : base(message) {
    }


    public ServerConcurrencyException(string message, Exception exception) : base(message, exception) {
    }


    protected ServerConcurrencyException(SerializationInfo info, StreamingContext context) : base(info, context) {
    }
  }
}
