/*
 * Reports the outcome of an add-server call: a result code together with the server's name,
 * address and id, all set once by the constructor and exposed read-only.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.ServerManagement.Dtos
{
    [DataContract]
    public class AddServerResponseDto
    {
        public AddServerResponseDto(string name, string address, ServerIdDto serverIdDto, AddEditResultCodeDto addEditResultCodeDto)
        {
            // The constructor does not tie the other fields to the code, so they are stored as
            // given even when the code is not Ok.
            AddEditResultCodeDto = addEditResultCodeDto;
            Name = name;
            Address = address;
            ServerIdDto = serverIdDto;
        }

        [DataMember]
        public AddEditResultCodeDto AddEditResultCodeDto { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public ServerIdDto ServerIdDto { get; private set; }

        [DataMember]
        public string Address { get; private set; }
    }
}
