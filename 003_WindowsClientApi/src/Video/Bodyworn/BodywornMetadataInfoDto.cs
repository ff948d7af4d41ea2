/*
 * Serializable record of one body-worn activation: sequence number, activation type, start and end
 * times, category, on and off coordinates, audit trail, camera id and description. The constructor
 * hands nullable id and version to DBDto and copies the other ten arguments into properties that
 * stay settable afterwards.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.Bodyworn
{
    [DataContract]
    public class BodywornMetadataInfoDto : DBDto
    {
        public BodywornMetadataInfoDto(int? id,
                                       int? version,
                                       int sequenceId,
                                       string activationType,
                                       DateTime activationTime,
                                       DateTime endTime,
                                       string category,
                                       string coordinatesOn,
                                       string coordinatesOff,
                                       string auditTrail,
                                       int cameraId,
                                       string description)
            : base(id, version)
        {
            SequenceId = sequenceId;
            ActivationType = activationType;
            // No check ties EndTime to ActivationTime, so an end earlier than the start is kept as
            // passed.
            ActivationTime = activationTime;
            EndTime = endTime;
            Category = category;
            CoordinatesOn = coordinatesOn;
            CoordinatesOff = coordinatesOff;
            AuditTrail = auditTrail;
            CameraId = cameraId;
            Description = description;
        }

        [DataMember] public int SequenceId { get; set; }
        [DataMember] public string ActivationType { get; set; }
        [DataMember] public DateTime ActivationTime { get; set; }
        [DataMember] public DateTime EndTime { get; set; }
        /// <summary>
        /// The constructor never sets UserName, so it is null until assigned after construction and
        /// is serialized as null otherwise.
        /// </summary>
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Category { get; set; }
        [DataMember] public string CoordinatesOn { get; set; }
        [DataMember] public string CoordinatesOff { get; set; }
        [DataMember] public string AuditTrail { get; set; }
        [DataMember] public int CameraId { get; set; }
        [DataMember] public string Description { get; set; }
    }
}
