/*
 * Exception type with the three usual constructors, each forwarding to the matching Exception
 * constructor; it adds no state of its own.
 */
using System;

namespace WindowsClientApi.Common {
  [Serializable]
  public class InvalidOperationServerException : Exception {
    public InvalidOperationServerException() {
    }


    public InvalidOperationServerException(string message) : base(message) {
    }


    public InvalidOperationServerException(string message, Exception exception) : base(message, exception) {
    }
  }
}
