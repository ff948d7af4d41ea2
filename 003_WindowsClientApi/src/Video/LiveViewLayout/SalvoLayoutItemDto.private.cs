namespace WindowsClientApi.Video.LiveViewLayout
{
    using System.Runtime.Serialization;

    using WindowsClientApi.Streaming.MediaStreaming;

    /// <summary>
    /// This DTO describes an item in a <see cref="SalvoViewFrameDto"/>, i.e. both view refs, but not folders.
    /// The reason for this distinction is that folders inside salvos are not allowed, to simplify the GUI.
    /// 
    /// Regarding server database - it is stored in the common ViewItems table. 
    /// However, there may be a few additional objects stored in the salvo specific side-tables.
    /// </summary>
    [DataContract]
    public class SalvoLayoutItemDto : LayoutItemDto
    {
        /// <summary>
        /// Constructor for layoutDto based on existing viewframe and viewframe-type DTO.
        /// </summary>
        /// <param name="viewFrame"></param>
        /// <param name="dwellTime"> Dwell time of the element in the Salvo. </param>
        /// <param name="layoutIndex">Layout index.</param>
        /// <param name="presetName"> Preset name</param>
        /// <param name="presetToken"> Preset token </param>
        /// <param name="forcedQuality"> Client can control at which quality level a given view should play.</param>
        public SalvoLayoutItemDto(ViewFrameDto viewFrame, int dwellTime, int layoutIndex, string presetName, string presetToken, QualityLevel forcedQuality = QualityLevel.Undefined)
            : base(viewFrame, forcedQuality)
        {
            // Owns the given frame object and reaches it through ViewFrameRef, with ViewFrameId
            // null. DwellTime is in seconds.
            DwellTime = dwellTime;
            PresetName = presetName;
            PresetToken = presetToken;
            LayoutIndex = layoutIndex;
        }

        /// <summary>
        /// Constructor for layoutDto based on existing viewframe id.
        /// </summary>
        /// <param name="viewFrameId"> Id of the viewframe</param>
        /// <param name="dwellTime"> Dwell time of the element in the Salvo. </param>
        /// <param name="layoutIndex">Layout index.</param>
        /// <param name="presetName"> Preset name</param>
        /// <param name="presetToken"> Preset token </param>
        /// <param name="forcedQuality"> Client can control at which quality level a given view should play.</param>
        public SalvoLayoutItemDto(int viewFrameId, int dwellTime, int layoutIndex, string presetName, string presetToken, QualityLevel forcedQuality = QualityLevel.Undefined)
            : base(viewFrameId, forcedQuality)
        {
            // Points at a stored frame by Id. ViewFrameRef stays null and ViewIsOwned is false.
            DwellTime = dwellTime;
            PresetName = presetName;
            PresetToken = presetToken;
            LayoutIndex = layoutIndex;
        }

        /// <summary>
        /// Constructor for a new layoutDto.
        /// </summary>
        /// <param name="dwellTime"> Dwell time of the element in the Salvo. </param>
        /// <param name="layoutIndex">Layout index.</param>
        /// <param name="presetName"> Preset name</param>
        /// <param name="presetToken"> Preset token </param>
        public SalvoLayoutItemDto(int dwellTime, int layoutIndex, string presetName, string presetToken)
        {
            // The implicit base() call sets no frame link, so one must be attached afterwards.
            // ForcedQuality stays Undefined, since this variant takes no quality. PresetName and
            // PresetToken may be null here.
            DwellTime = dwellTime;
            PresetName = presetName;
            PresetToken = presetToken;
            LayoutIndex = layoutIndex;
        }
        
        /// <summary>
        /// Constructor for layoutDto based on existing viewframe and viewframe-type DTO.
        /// </summary>
        /// <param name="id"> Unique id of the object itself.</param>
        /// <param name="version"> Version of the object itself.</param>
        /// <param name="viewFrameId">Id of the viewframe in which this object resides.</param>
        /// <param name="parentId"> Id of the folder in which this object resides.</param>
        /// <param name="viewIsOwned"> Whether this layout item has an corresponding existing view instance. If true, this object can create client side components without creating new instances of the view in the database.</param>
        /// <param name="dwellTime"> Dwell time of the element in the Salvo. </param>
        /// <param name="layoutIndex">Layout index.</param>
        /// <param name="presetName"> Preset name</param>
        /// <param name="presetToken"> Preset token </param>
        /// <param name="forcedQuality"> Client can control at which quality level a given view should play.</param>
        public SalvoLayoutItemDto(int? id, int? version, int? viewFrameId, int parentId, bool viewIsOwned, int dwellTime, int layoutIndex, string presetName, string presetToken, QualityLevel forcedQuality = QualityLevel.Undefined)
            : base(id, version, viewFrameId, parentId, viewIsOwned, forcedQuality)
        {
            // Restores a stored item with its Id, Version, parent and ownership. Clone goes
            // through this constructor.
            DwellTime = dwellTime;
            PresetName = presetName;
            PresetToken = presetToken;
            LayoutIndex = layoutIndex;
        }
        
        // Needed to control serialisation mechanisms
        private SalvoLayoutItemDto()
            : base()
        {
        }
        

        /// <summary>
        /// Dwell time between views in seconds.
        /// </summary>
        [DataMember]
        public int DwellTime { get; set; }

        /// <summary>
        /// Preset name. Is allowed to be null. Note: current protocol does not allow for a null token when passsing it down to devices.
        /// </summary>
        [DataMember]
        public string PresetName { get; set; }

        /// <summary>
        /// Preset token. Is allowed to be null. 
        /// </summary>
        [DataMember]
        public string PresetToken { get; set; }
        
        /// <summary>
        /// Makes a bitwise / shallow copy. This method must be extended by subclasses if additional fields exist.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Strings are immutable, so the copy can share PresetName and PresetToken with the
            // original. ViewFrameRef is not carried over, so the copy links only through
            // ViewFrameId. Because Id is kept, copy and original are equal under Equals.
            return new SalvoLayoutItemDto(Id, Version, ViewFrameId, ParentId, ViewIsOwned, DwellTime, LayoutIndex, PresetName, PresetToken, ForcedQuality);
        }
    }
}
