/*
 * Extends the base result, which is keyed by a results id, with one typed payload that is
 * serialized as a data member.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common;

[DataContract]
public class ResultDtoTyped<T> : ResultDto
{
    public ResultDtoTyped(string resultsId, T result) : base(resultsId)
    {
        Result = result;
    }

    [DataMember]
    public T Result { get; private set; }
}
