/*
 * HTTP content whose body is written by a caller-supplied callback straight to the outgoing
 * stream, so data can be sent while it is produced. A cancelled callback ends the body quietly,
 * while other non-fatal errors are logged and rethrown. No length is computed in advance.
 */
using Axis.Core.Logging;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace AcsCore.MediaStreaming
{
    public class PushStreamContent : HttpContent
    {
        private readonly Func<Stream, Task> serializeToStreamAsync;

        public PushStreamContent(Func<Stream, Task> serializeToStreamAsync)
        {
            this.serializeToStreamAsync = serializeToStreamAsync;
        }

        protected override async Task SerializeToStreamAsync(Stream stream, TransportContext? context)
        {
            Log.Debug($"Begin serialize to stream");
            try
            {
                await this.serializeToStreamAsync.Invoke(stream);
            }
            catch (OperationCanceledException)
            {
                Log.Debug("Stream task canceled");
            }
            catch (Exception ex) when (ex.IsNotFatal())
            {
                Log.Debug(ex);
                throw;
            }
            finally
            {
                Log.Debug("Ended serialize to stream");
            }
        }

        protected override bool TryComputeLength(out long length)
        {
            length = -1;
            return false;
        }
    }
}
