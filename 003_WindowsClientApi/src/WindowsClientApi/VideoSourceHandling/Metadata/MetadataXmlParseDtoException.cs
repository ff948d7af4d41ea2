/*
 * Exception type with the three usual constructors, passing the message and inner exception to
 * Exception unchanged; it has no fields or logic of its own.
 */
using System;

namespace WindowsClientApi.VideoSourceHandling.Metadata
{
    [Serializable]
    public class MetadataXmlParseDtoException : Exception
    {         
       public MetadataXmlParseDtoException()
        {
        }

        public MetadataXmlParseDtoException(string message)
            : base(message)
        {
        }

        public MetadataXmlParseDtoException(string message, Exception exception)
            : base(message, exception)
        {
        }
    }
}
