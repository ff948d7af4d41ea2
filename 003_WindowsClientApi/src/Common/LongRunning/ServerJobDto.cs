/*
 * Snapshot of a job as reported by a server: its identity, type, owner, timing, status, progress,
 * and an untyped result and pipe input. The constructor fills every property, and afterwards only
 * Result, IsClientJobsFinished and Status can change. IsRunning and IsFinished are computed from
 * Status and carry no DataMember, so they aren't serialized and the receiver derives them again.
 */
namespace WindowsClientApi.Common.LongRunning
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using WindowsClientApi.DeviceHandling.Acap;
    using WindowsClientApi.DeviceHandling.Firmware.Dtos;
    using WindowsClientApi.DeviceHandling.UpgradeFirmware;
    using WindowsClientApi.Streaming.Export;

    /// <summary>
    /// Result and PipeInput are typed object, so each concrete type they may hold when serialized
    /// must be named here, including the list and array types.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ExportFirmwareDto))]
    [KnownType(typeof(ExportFirmwareResultDto))]
    [KnownType(typeof(ImportFirmwareResultDto))]
    [KnownType(typeof(DownloadFirmwareRequestDto))]
    [KnownType(typeof(RootJobResultDto))]
    [KnownType(typeof(ChildJobResultDto))]
    [KnownType(typeof(List<ExportFirmwareDto>))]
    [KnownType(typeof(List<FirmwareDto>))]
    [KnownType(typeof(InstallJobDataDto))]
    [KnownType(typeof(List<string>))]
    [KnownType(typeof(object[]))]
    public class ServerJobDto : Dto
    {
        public ServerJobDto(
            Guid jobHandle, 
            KnownJobType jobType,
            object result, 
            string traceback, 
            object pipeInput, 
            bool isRootNode,
            bool isClientJobsFinished,
            JobOwnerDto jobOwner,
            DateTime addedTime, 
            DateTime? startedTime, 
            DateTime stoppedTime, 
            JobStatusDto status, 
            int progress, 
            string serverName)
        {
            // The jobHandle argument becomes Id.
            this.Id = jobHandle;
            this.JobType = jobType;
            this.Result = result;
            this.Traceback = traceback;
            this.PipeInput = pipeInput;
            this.IsRootNode = isRootNode;
            this.IsClientJobsFinished = isClientJobsFinished;
            this.JobOwner = jobOwner;
            this.AddedTime = addedTime;
            // StartedTime may be null, while StoppedTime is a plain DateTime and always holds some
            // value.
            this.StartedTime = startedTime;
            this.StoppedTime = stoppedTime;
            this.Status = status;
            // Stored without any range check.
            this.Progress = progress;
            this.ServerName = serverName;
        }

        [DataMember]
        public Guid Id { get; private set; }

        [DataMember]
        public KnownJobType JobType { get; private set; }

        [DataMember]
        public object PipeInput { get; private set; }

        [DataMember]
        public object Result { get; set; }

        [DataMember]
        public string Traceback { get; private set; }

        [DataMember]
        public bool IsRootNode { get; private set; }

        [DataMember]
        public bool IsClientJobsFinished { get; set; }

        [DataMember]
        public JobOwnerDto JobOwner { get; private set; }

        [DataMember]
        public DateTime AddedTime { get; private set; }

        [DataMember]
        public DateTime? StartedTime { get; private set; }

        [DataMember]
        public DateTime StoppedTime { get; private set; }

        [DataMember]
        public JobStatusDto Status { get; set; }

        [DataMember]
        public int Progress { get; private set; }

        [DataMember]
        public string ServerName { get; private set; }

        public bool IsRunning
        {
            // This group and the one in IsFinished share no status, so both can't be true at once;
            // a status in neither group makes both false.
            get { return this.Status == JobStatusDto.StartPending || this.Status == JobStatusDto.Start || this.Status == JobStatusDto.Progress; }
        }

        public bool IsFinished
        {
            get
            {
                // Canceled counts as finished along with the error and reconnect endings, so a
                // caller must read Status to tell a plain Finished from the others.
                return this.Status == JobStatusDto.Finished || this.Status == JobStatusDto.FinishedWithError || this.Status == JobStatusDto.FinishedDuringReconnect || this.Status == JobStatusDto.Canceled;
            }
        }
    }
}
