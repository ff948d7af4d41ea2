namespace AcsCore.MediaFileFormat
{
    /// <summary>
    /// Identifies the writer of one media and index file pair.
    /// </summary>
    public sealed class FileWriterId
    {
        private readonly string name;

        /// <summary>
        /// The name is kept as given, and ToString returns it unchanged, so a null name gives null.
        /// </summary>
        public FileWriterId(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
