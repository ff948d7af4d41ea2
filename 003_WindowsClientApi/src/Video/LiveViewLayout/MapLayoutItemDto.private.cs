namespace WindowsClientApi.Video.LiveViewLayout
{
    using System.Runtime.Serialization;

    using WindowsClientApi.Streaming.MediaStreaming;

    /// <summary>
    /// A map layout item is a DTO for a layout item item which is positioned on a map. 
    /// </summary>
    [DataContract]
    public class MapLayoutItemDto : LayoutItemDto
    {
        /// <summary>
        /// Constructor for layoutDto based on existing viewframe and viewframe-type DTO.
        /// </summary>
        /// <param name="viewFrame">View frame of the dto.</param>
        /// <param name="x">x position in [%]</param>
        /// <param name="y">y position in [%]</param>
        /// <param name="layoutIndex">Layout index.</param>
        /// <param name="icon">Icon parameters.</param>
        /// <param name="label">Label parameters.</param>
        /// <param name="forcedQuality">Forced quality.</param>
        public MapLayoutItemDto(ViewFrameDto viewFrame, double x, double y, int layoutIndex, IconParametersDto icon, LabelParametersDto label, QualityLevel forcedQuality = QualityLevel.Undefined)
            : base(viewFrame, forcedQuality)
        {
            // x and y are percentages, so x = 25 is a quarter of the way along the X axis. This
            // variant owns the frame object, with ViewIsOwned true and ViewFrameId null.
            this.PosX = x;
            this.PosY = y;
            this.LayoutIndex = layoutIndex;
            this.IconParametersDto = icon;
            this.LabelParametersDto = label;
        }

        /// <summary>
        /// Constructor for layoutDto based on existing id reference.
        /// </summary>
        /// <param name="viewFrameId">View frame of the dto.</param>
        /// <param name="x">x position in [%]</param>
        /// <param name="y">y position in [%]</param>
        /// <param name="layoutIndex">Layout index.</param>
        /// <param name="icon">Icon parameters.</param>
        /// <param name="label">Label parameters.</param>
        /// <param name="forcedQuality">Forced quality.</param>
        public MapLayoutItemDto(int viewFrameId, double x, double y, int layoutIndex, IconParametersDto icon, LabelParametersDto label, QualityLevel forcedQuality = QualityLevel.Undefined)
            : base(viewFrameId, forcedQuality)
        {
            // Refers to a stored frame by Id only. ViewIsOwned is false and ViewFrameRef stays
            // null.
            this.PosX = x;
            this.PosY = y;
            this.LayoutIndex = layoutIndex;
            this.IconParametersDto = icon;
            this.LabelParametersDto = label;
        }

        /// <summary>
        /// Constructor for a new layoutDto.
        /// </summary>
        /// <param name="x">x position in [%]</param>
        /// <param name="y">y position in [%]</param>
        /// <param name="layoutIndex">Layout index.</param>
        /// <param name="icon">Icon parameters.</param>
        /// <param name="label">Label parameters.</param>
        public MapLayoutItemDto(double x, double y, int layoutIndex, IconParametersDto icon = null, LabelParametersDto label = null)
        {
            // The implicit base() call sets no frame link, so the caller must attach one. Icon and
            // label default to null, and ForcedQuality stays Undefined.
            this.PosX = x;
            this.PosY = y;
            this.LayoutIndex = layoutIndex;
            this.IconParametersDto = icon;
            this.LabelParametersDto = label;
        }

        /// <summary>
        /// Constructor for layoutDto based on existing viewframe and viewframe-type DTO.
        /// </summary>
        /// <param name="id">Id which is unique across the items.</param>
        /// <param name="version">Version of the dto.</param>
        /// <param name="viewFrameId">View frame of the dto.</param>
        /// <param name="parentId">Id of the parent dto.</param>
        /// <param name="viewIsOwned">View is owned.</param>
        /// <param name="x">x position in [%]</param>
        /// <param name="y">y position in [%]</param>
        /// <param name="layoutIndex">Layout index.</param>
        /// <param name="icon">Icon parameters.</param>
        /// <param name="label">Label parameters.</param>
        /// <param name="forcedQuality">Forced quality.</param>
        public MapLayoutItemDto(int? id, int? version, int? viewFrameId, int parentId, bool viewIsOwned, double x, double y, int layoutIndex, IconParametersDto icon, LabelParametersDto label, QualityLevel forcedQuality = QualityLevel.Undefined)
            : base(id, version, viewFrameId, parentId, viewIsOwned, forcedQuality)
        {
            // Used by Clone to rebuild an item with its own Id, Version, parent and ownership
            // flag.
            this.PosX = x;
            this.PosY = y;
            this.LayoutIndex = layoutIndex;
            this.IconParametersDto = icon;
            this.LabelParametersDto = label;
        }

        /// <summary>
        /// Leaves PosX, PosY and LayoutIndex at 0 and both parameter sets null.
        /// </summary>
        public MapLayoutItemDto()
        {
        }

        /// <summary>
        /// Position X in [%].
        /// </summary>
        [DataMember]
        public double PosX { get; set; }

        /// <summary>
        /// Position Y in [%].
        /// </summary>
        [DataMember]
        public double PosY { get; set; }

        /// <summary>
        /// Param set for the layout element icon.
        /// </summary>
        [DataMember]
        public IconParametersDto IconParametersDto { get; set; }

        /// <summary>
        /// Param set for the layout element label.
        /// </summary>
        [DataMember]
        public LabelParametersDto LabelParametersDto { get; set; }

        /// <summary>
        /// Makes a bitwise / shallow copy. This method must be extended by subclasses if additional fields exist.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Icon and label are cloned so the copy can change them without touching the original,
            // and the ?. keeps a missing set null. ViewFrameRef is not passed, so the copy reaches
            // its frame only through ViewFrameId. Because Id is kept, copy and original are equal
            // under Equals.
            return new MapLayoutItemDto(this.Id, this.Version, this.ViewFrameId, this.ParentId, this.ViewIsOwned, this.PosX, this.PosY, this.LayoutIndex, (IconParametersDto)this.IconParametersDto?.Clone(), (LabelParametersDto)this.LabelParametersDto?.Clone(), this.ForcedQuality);
        }
    }
}
