// Stand-in for AXISFILEWRITERLib (COM interop for the AXIS File Writer, a Windows component over the Windows Media
// Format runtime, not available): a plain stand-in that lets the ASF export code run. It writes no ASF: it says it can
// record, and writes what it is given into the output file in its own layout, so what the caller sent can be read back.
// Layout, integers little-endian, strings as BinaryWriter writes them (7-bit encoded UTF-8 byte count, then the bytes):
//   "AXFW", byte 1 if AddSignature was set (else 0), int32 length and the bytes of the media type given to BeginRecord;
//   then one record per call, in call order (attributes set before BeginRecord first, in the order they were set):
//     'A' attribute: string name, byte kind, value: 0 string, 1 bool (1 byte), 2 int32, 3 uint32, 4 bytes (int32 length
//         and the bytes);
//     'S' stream sample: uint16 stream number, uint64 sample time (100 ns units), uint32 flags, int32 length, the data;
//   and 'E' at EndRecording, which closes the file. Like the component, it refuses (COMException) samples and
//   EndRecording before BeginRecord, and a second BeginRecord.
using System.Runtime.InteropServices;
using System.Text;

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

    public class AxisFileWriterClass : AxisFileWriter, IAxisAttributeStore
    {
        private readonly List<(string Name, object Value)> pendingAttributes = [];
        private BinaryWriter? writer;
        private bool ended;

        public bool AddSignature { get; set; }

        public string SignaturePassword { get; set; } = "";

        public IAxisAttributeStore AttributeStore => this;

        public bool CheckRecordingCapability() => true;

        public void BeginRecord(string path, byte[] mediaType)
        {
            if (writer != null || ended)
            {
                throw new COMException("The writer has already begun recording.");
            }

            writer = new BinaryWriter(File.Create(path), Encoding.UTF8);
            writer.Write("AXFW"u8);
            writer.Write((byte)(AddSignature ? 1 : 0));
            writer.Write(mediaType.Length);
            writer.Write(mediaType);
            foreach (var (name, value) in pendingAttributes)
            {
                WriteAttribute(name, value);
            }
        }

        public void WriteStreamSample(ushort streamNumber, ulong sampleTime, uint flags, byte[] data)
        {
            var recording = Recording();
            recording.Write((byte)'S');
            recording.Write(streamNumber);
            recording.Write(sampleTime);
            recording.Write(flags);
            recording.Write(data.Length);
            recording.Write(data);
        }

        public void EndRecording()
        {
            Recording().Write((byte)'E');
            writer!.Dispose();
            writer = null;
            ended = true;
        }

        void IAxisAttributeStore.Set(string name, object value)
        {
            if (value is not (string or bool or int or uint or byte[]))
            {
                throw new ArgumentException($"Attribute {name}: a {value?.GetType().Name ?? "null"} value is not supported.", nameof(value));
            }

            if (writer == null)
            {
                pendingAttributes.Add((name, value));
            }
            else
            {
                WriteAttribute(name, value);
            }
        }

        private BinaryWriter Recording() => writer ?? throw new COMException("The writer is not recording.");

        private void WriteAttribute(string name, object value)
        {
            writer!.Write((byte)'A');
            writer.Write(name);
            switch (value)
            {
                case string text:
                    writer.Write((byte)0);
                    writer.Write(text);
                    break;
                case bool flag:
                    writer.Write((byte)1);
                    writer.Write(flag);
                    break;
                case int number:
                    writer.Write((byte)2);
                    writer.Write(number);
                    break;
                case uint number:
                    writer.Write((byte)3);
                    writer.Write(number);
                    break;
                case byte[] bytes:
                    writer.Write((byte)4);
                    writer.Write(bytes.Length);
                    writer.Write(bytes);
                    break;
            }
        }
    }
}
