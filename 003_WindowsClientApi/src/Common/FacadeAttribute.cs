/*
 * Parameterless marker attribute that can be applied only to interfaces.
 */
using System;

namespace WindowsClientApi.Common {
  [AttributeUsage(AttributeTargets.Interface)]
  public sealed class FacadeAttribute : Attribute {
    public FacadeAttribute() {
    }
  }
}
