/*
 * Declares a serializable exception with a public parameterless constructor and the protected
 * serialization constructor, which passes SerializationInfo and StreamingContext to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace CrtImplementationDetails
{
    [Serializable]
    internal class OpenMPWithMultipleAppdomainsException : Exception
    {
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
        }

        public OpenMPWithMultipleAppdomainsException()
        {
        }
    }
}
