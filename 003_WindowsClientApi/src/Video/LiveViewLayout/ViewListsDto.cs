namespace WindowsClientApi.Video.LiveViewLayout
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;

    using WindowsClientApi.Common;

    /// <summary>
    /// This DTO describes the lists that stores the entire view definition,
    /// i.e. the view folders (containing viewgroup items) and the salvos (containing viewgroup items).
    /// 
    /// Regarding server database - it is stored in the common ViewFrames table and corresponding lists tables.
    /// </summary>
    [DataContract]
    public class ViewListsDto : Dto
    {
        [DataMember]
        private IDictionary<int, ViewFrameDto> vfs = new Dictionary<int, ViewFrameDto>();

        [DataMember]
        private ViewRootDto viewRootDto;

        public IDictionary<int, ViewFrameDto> ViewFrames
        {
            // Returns the live dictionary, so changes made through it bypass AddViewFrame's
            // checks.
            get { return vfs; }
        }

        public ViewRootDto ViewRootDto
        {
            get { return viewRootDto; }
            set { viewRootDto = value; }
        }

        public void AddViewFrame(ViewFrameDto theFrame)
        {
            // A null frame is ignored without error.
            if (theFrame == null)
            {
                return;
            }

            // The frame must already carry an Id, because casting a null Id throws. A later frame
            // with the same Id is ignored, so the first one added wins.
            if (!vfs.ContainsKey((int)theFrame.Id)) 
            {
                vfs.Add((int)theFrame.Id, theFrame);
            }
        }

        public bool ContainsViewFrame(int id)
        {
            return vfs.ContainsKey(id);
        }

        /// <summary>
        /// Find a frame (e.g. a VF or render view) by name.
        /// </summary>
        /// <param name="name">The name of the frame to locate</param>
        /// <returns>The requested frame, or null if it cannot be located</returns>
        public ViewFrameDto RetrieveViewFrame(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            // Linear search over all frames. With duplicate names, whichever frame the dictionary
            // yields first is returned.
            foreach (var theFrame in vfs.Values)
            {
                // Case-sensitive ordinal comparison. A frame with a null Name never matches.
                if (name.Equals(theFrame.Name))
                {
                    return theFrame;
                }
            }

            return null;
        }

        /// <summary>
        /// Converts the list of view frames (e.g. VFs, salvos etc.) to a 
        /// human readable string. 
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("------------------- ViewInformationDto -------------------");
            foreach (var vf in this.ViewFrames.Values)
            {
                stringBuilder.AppendLine("VF: " + vf.Name);

                var frame = vf as ContainerViewFrameDto;

                if (frame != null)
                {
                    foreach (LayoutItemDto layoutItem in frame.LayoutItems)
                    {
                        // Grid items print their column and row as X and Y, followed by width and
                        // height, on the same line as the frame Id.
                        GridLayoutItemDto item = layoutItem as GridLayoutItemDto;

                        if (item != null)
                        {
                            stringBuilder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "[X:{0}, Y:{1}, W:{2}, H:{3}]", item.Column, item.Row, item.Width, item.Height);
                        }

                        if (layoutItem.ViewIsOwned)
                        {
                            stringBuilder.AppendLine("   " + layoutItem.ViewFrameId);
                        }
                        else
                        {
                            // An @ prefix marks an item that refers to its frame rather than
                            // owning it.
                            stringBuilder.AppendLine("   @" + layoutItem.ViewFrameId);
                        }
                    }
                }
            }

            stringBuilder.AppendLine("-------------------------------------------------------");

            return stringBuilder.ToString();
        }
    }
}
