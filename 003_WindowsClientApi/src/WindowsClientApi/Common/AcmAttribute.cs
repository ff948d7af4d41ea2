using System;

namespace WindowsClientApi.Common
{
    /// <summary>
    /// This attribute is used to mark classes and interfaces as belonging to ADM.
    /// Pidl generation output can depend on this attribute, i.e. ADM wrappers are only
    /// generated for types having this attribute.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Interface, AllowMultiple = true)]
    public sealed class AcmAttribute : Attribute
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="AcmAttribute"/> class.
        /// </summary>
        public AcmAttribute()
        {
        }
    }
}
