/*
 * Writes an ASX 3.0 playlist to a caller-supplied stream as indented UTF-8 XML with no XML
 * declaration. It holds a playlist title, an encoding parameter, and one entry per media file in
 * list order.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Newtonsoft.Json;

namespace AcsCore.Export
{
    public static class AsxPlaylist
    {
        public static void CreatePlaylist(Stream outputStream, string title, IReadOnlyList<string> mediaFiles, bool stripFilePath)
        {
            // The XmlWriter is only created after these checks pass. An empty file list still
            // gives a valid playlist that holds only the title and the encoding parameter.
            Parameter.RequiresNotNull(outputStream);
            Parameter.RequiresNotNull(title);
            Parameter.RequiresNotNull(mediaFiles);
            Parameter.Requires(outputStream.CanWrite);

            var settings = new XmlWriterSettings
            {
                OmitXmlDeclaration = true,
                Indent = true,
                Encoding = Encoding.UTF8
            };

            // CloseOutput keeps its default of false, so disposing the writer flushes the XML but
            // leaves outputStream open for the caller.
            using (var writer = XmlWriter.Create(outputStream, settings))
            {
                writer.WriteStartElement("ASX");
                writer.WriteAttributeString("VERSION", "3.0");

                writer.WriteStartElement("TITLE");
                // Only the bare name is kept, so a title of "C:\Exports\Lobby.asf" becomes
                // "Lobby".
                writer.WriteString(Path.GetFileNameWithoutExtension(title));
                writer.WriteEndElement();

                writer.WriteStartElement("Param");
                writer.WriteAttributeString("Name", "encoding");
                writer.WriteAttributeString("Value", "UTF-8");
                writer.WriteEndElement();

                foreach (var file in mediaFiles)
                {
                    writer.WriteStartElement("ENTRY");

                    writer.WriteStartElement("TITLE");
                    writer.WriteString(Path.GetFileName(file));
                    writer.WriteEndElement();

                    writer.WriteStartElement("REF");
                    // With stripFilePath set, "D:\out\clip1.asf" is written as "clip1.asf", so the
                    // entry names the file only. Otherwise the path is written exactly as given.
                    if (stripFilePath)
                    {
                        writer.WriteAttributeString("HREF", Path.GetFileName(file));
                    }
                    else
                    {
                        writer.WriteAttributeString("HREF", file);
                    }
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }
    }
}
