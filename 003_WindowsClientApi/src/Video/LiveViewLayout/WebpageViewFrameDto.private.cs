namespace WindowsClientApi.Video.LiveViewLayout
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    /// <summary>
    /// A DTO that describes a single web page. 
    /// 
    /// Regarding server database - it is stored in the common ViewFrames table and additional values may be found in the webfolder table.
    /// </summary>
    [DataContract]
    public class WebpageViewFrameDto : SingleViewFrameDto
    {
        /// <summary>
        /// The private field name is the serialized member name. The value is stored as given, with
        /// no parsing.
        /// </summary>
        [DataMember]
        private string url;

        /// <summary>
        /// MessageId 3# names the zero-based parameter index of url, after id, version and name.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", MessageId = "3#", Justification = "See Url-property below")]
        public WebpageViewFrameDto(int? id, int? version, string name, string url)
            : base(id, version, name)
        {
            this.url = url;
        }

        /// <summary>
        /// Here url is parameter index 1, after name.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", MessageId = "1#", Justification = "See Url-property below")]
        public WebpageViewFrameDto(string name, string url)
            : this(null, null, name, url)
        {
        }

        // Needed to control serialisation mechanisms
        private WebpageViewFrameDto()
        {
        }

        /// <summary>
        /// Url could be an URI since we want to allow absolute url, but since we have no use case for working with the URI:s, we'll keep it simple.
        /// The UI is responsible for telling the user that the url is not valid.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings", Justification = "We are checking that the user enters a valid Url. There is no need to confirm that the Url is still valid when transfering it to the database.")]
        public string Url
        {
            get { return url; }
            set { url = value; }
        }
    }
}
