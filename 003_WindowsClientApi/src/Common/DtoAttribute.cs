/*
 * Class-level marker recording a DtoTypeUsage; the parameterless form stores DtoTypeUsage.Default,
 * the other stores the value given.
 */
using System;

namespace WindowsClientApi.Common;

[AttributeUsage(AttributeTargets.Class)]
public sealed class DtoAttribute : Attribute {
    public DtoAttribute(DtoTypeUsage dtoTypeUsage) {
      DtoTypeUsage = dtoTypeUsage;
    }


    public DtoAttribute() {
      DtoTypeUsage = DtoTypeUsage.Default;
    }


    public DtoTypeUsage DtoTypeUsage { get; }
}
