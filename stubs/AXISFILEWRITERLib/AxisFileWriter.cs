// Stand-in for AXISFILEWRITERLib (COM interop for the AXIS File Writer, a Windows component over the Windows Media
// Format runtime, not available): a plain stand-in that lets the ASF export code run.
namespace AXISFILEWRITERLib
{
    public interface IAxisAttributeStore
    {
        void Set(string name, object value);
    }

    public interface AxisFileWriter
    {
        bool AddSignature { get; set; }

        string SignaturePassword { get; set; }

        IAxisAttributeStore AttributeStore { get; }

        bool CheckRecordingCapability();

        void BeginRecord(string path, byte[] mediaType);

        void WriteStreamSample(ushort streamNumber, ulong sampleTime, uint flags, byte[] data);

        void EndRecording();
    }

    public class AxisFileWriterClass : AxisFileWriter
    {
        public bool AddSignature { get; set; }

        public string SignaturePassword { get; set; } = "";

        public IAxisAttributeStore AttributeStore => throw new NotImplementedException();

        public bool CheckRecordingCapability() => throw new NotImplementedException();

        public void BeginRecord(string path, byte[] mediaType) => throw new NotImplementedException();

        public void WriteStreamSample(ushort streamNumber, ulong sampleTime, uint flags, byte[] data) => throw new NotImplementedException();

        public void EndRecording() => throw new NotImplementedException();
    }
}
