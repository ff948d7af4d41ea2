// Stand-in for Axis.MediaStreaming.HttpMjpegClient (the maker's media library, not available): reads a camera's
// MJPEG stream over HTTP (through HttpClient), splits its multipart/x-mixed-replace parts and turns each JPEG picture
// into a video frame.
using System.Diagnostics;
using System.Net;
using System.Net.Http.Headers;
using Axis.MediaStreaming.MediaExceptions;
using Axis.MediaStreaming.RtspClient.HttpConnection;

namespace Axis.MediaStreaming.HttpMjpegClient
{
    /// <summary>
    /// The HTTP connection settings of an MJPEG stream: no proxy and no certificate check of its own. The network
    /// interface is not applied by this stand-in (the system's routing chooses); Digest authentication is always
    /// offered, Basic only where allowed.
    /// </summary>
    public class MjpegCameraConnectorParameters : HttpConnectionConfiguration
    {
        public MjpegCameraConnectorParameters(
            Uri uri,
            NetworkCredential credential,
            TimeSpan connectTimeout,
            TimeSpan keepConnectionTimeout,
            string userAgentName,
            bool allowBasicAuthentication,
            string? interfaceId)
            : base(uri, credential, connectTimeout, keepConnectionTimeout, userAgentName, allowBasicAuthentication, null, interfaceId, null)
        {
        }
    }

    /// <summary>
    /// Reads a camera's MJPEG stream over HTTP: Start sends the GET request with the credentials, Read returns the
    /// body's bytes. A refused login ends in an <see cref="AuthenticationMediaException"/>, no answer in a
    /// <see cref="ContactMediaException"/>, no data for the keep-connection time in a
    /// <see cref="NetworkMediaException"/>, and the camera closing the stream in an <see cref="EndOfMediaException"/>.
    /// </summary>
    public class MjpegCameraConnector : ISourceFilter, IByteReadFilter
    {
        private readonly MjpegCameraConnectorParameters parameters;
        private readonly object syncRoot = new();
        private CancellationTokenSource? ending;
        private HttpClient? client;
        private Stream? body;

        public MjpegCameraConnector(MjpegCameraConnectorParameters parameters)
        {
            this.parameters = parameters;
        }

        public void Start()
        {
            CancellationToken token;
            lock (syncRoot)
            {
                Close();
                ending = new CancellationTokenSource();
                token = ending.Token;
                client = CreateClient();
            }

            using var timeout = CancellationTokenSource.CreateLinkedTokenSource(token);
            timeout.CancelAfter(parameters.ConnectTimeout);
            HttpResponseMessage response;
            try
            {
                response = client.GetAsync(parameters.Uri, HttpCompletionOption.ResponseHeadersRead, timeout.Token).GetAwaiter().GetResult();
            }
            catch (Exception e) when (e is HttpRequestException || (e is OperationCanceledException && !token.IsCancellationRequested))
            {
                throw new ContactMediaException($"No answer from {parameters.Uri.Authority}.", e);
            }

            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                response.Dispose();
                throw new AuthenticationMediaException($"{parameters.Uri.Authority} refused the credentials of user \"{parameters.Credential.UserName}\".");
            }

            if (!response.IsSuccessStatusCode || response.Content.Headers.ContentType?.MediaType?.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase) != true)
            {
                response.Dispose();
                throw new HttpMediaException($"{parameters.Uri} answered {(int)response.StatusCode} {response.ReasonPhrase} ({response.Content.Headers.ContentType}), not a multipart stream.");
            }

            lock (syncRoot)
            {
                body = response.Content.ReadAsStream(token);
            }
        }

        public void EndStreaming()
        {
            lock (syncRoot)
            {
                Close();
            }
        }

        public void AbortStreaming() => EndStreaming();

        public byte[] Read()
        {
            var buffer = new byte[8192];
            return buffer[..Read(buffer, 0, buffer.Length)];
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            Stream stream;
            CancellationToken token;
            lock (syncRoot)
            {
                stream = body ?? throw new InvalidOperationException("The connector is not started.");
                token = ending!.Token;
            }

            using var timeout = CancellationTokenSource.CreateLinkedTokenSource(token);
            timeout.CancelAfter(parameters.KeepConnectionTimeout);
            int read;
            try
            {
                read = stream.ReadAsync(buffer.AsMemory(offset, count), timeout.Token).AsTask().GetAwaiter().GetResult();
            }
            catch (OperationCanceledException e) when (!token.IsCancellationRequested)
            {
                throw new NetworkMediaException($"No data from {parameters.Uri.Authority} for {parameters.KeepConnectionTimeout}.", e);
            }

            if (read == 0 && count > 0)
            {
                throw new EndOfMediaException($"{parameters.Uri.Authority} ended the stream.");
            }

            return read;
        }

        private HttpClient CreateClient()
        {
            var credentials = new CredentialCache { { parameters.Uri, "Digest", parameters.Credential } };
            if (parameters.AllowBasicAuthentication)
            {
                credentials.Add(parameters.Uri, "Basic", parameters.Credential);
            }

            var handler = new SocketsHttpHandler { Credentials = credentials, ConnectTimeout = parameters.ConnectTimeout, UseProxy = false };
            var httpClient = new HttpClient(handler) { Timeout = Timeout.InfiniteTimeSpan };
            httpClient.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue(new ProductHeaderValue(parameters.UserAgentName.Replace(' ', '_'))));
            return httpClient;
        }

        private void Close()
        {
            ending?.Cancel();
            body?.Dispose();
            client?.Dispose();
            body = null;
            client = null;
        }
    }

    /// <summary>
    /// Splits a multipart/x-mixed-replace byte stream into its parts and writes each part's body on. The boundary is
    /// taken from the stream's first delimiter line; a part's Content-Length is used where given.
    /// </summary>
    public class MjpegMultipartParser : IWriteFilter<ByteArraySpan>
    {
        private readonly List<byte> pending = new();
        private byte[]? delimiter;
        private bool inHeaders;
        private int? contentLengthHeader;

        // The length of the body after the headers (-1: up to the next delimiter); null while in the headers.
        private int? contentLength;

        public IWriteFilter<ByteArraySpan>? Output { get; set; }

        public void Start()
        {
            pending.Clear();
            delimiter = null;
            inHeaders = false;
            contentLength = contentLengthHeader = null;
            Output!.Start();
        }

        public void Stop() => Output!.Stop();

        public void Write(ByteArraySpan mediaItem)
        {
            mediaItem.WriteTo((data, index, length) => pending.AddRange(data.AsSpan((int)index, (int)length)));
            while (TryTakePart())
            {
            }
        }

        public FilterInfo GetFilterInfo() => new(nameof(MjpegMultipartParser), GetHashCode(), Output!.GetFilterInfo());

        private bool TryTakePart()
        {
            if (!inHeaders)
            {
                return TryTakeDelimiterLine();
            }

            if (contentLength == null)
            {
                return TryTakeHeaderLine();
            }

            var end = contentLength.Value >= 0 ? contentLength.Value : IndexOf([(byte)'\r', (byte)'\n', .. delimiter!]);
            if (end < 0 || pending.Count < end)
            {
                return false;
            }

            var part = pending.GetRange(0, end).ToArray();
            pending.RemoveRange(0, end);
            inHeaders = false;
            contentLength = null;
            Output!.Write(part);
            return true;
        }

        private bool TryTakeDelimiterLine()
        {
            if (TakeLine() is not { } line)
            {
                return false;
            }

            if (delimiter == null && line.Length > 2 && line[0] == '-' && line[1] == '-')
            {
                delimiter = line;
            }

            inHeaders = delimiter != null && line.AsSpan().SequenceEqual(delimiter);
            return true;
        }

        private bool TryTakeHeaderLine()
        {
            if (TakeLine() is not { } line)
            {
                return false;
            }

            var header = System.Text.Encoding.ASCII.GetString(line);
            var colon = header.IndexOf(':');
            if (line.Length == 0)
            {
                contentLength = contentLengthHeader ?? -1;
                contentLengthHeader = null;
            }
            else if (colon > 0 && header[..colon].Trim().Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
            {
                contentLengthHeader = int.TryParse(header[(colon + 1)..], out var length) && length >= 0
                    ? length
                    : throw new ParseMediaException($"Invalid multipart header: {header}");
            }

            return true;
        }

        private byte[]? TakeLine()
        {
            var end = IndexOf([(byte)'\r', (byte)'\n']);
            if (end < 0)
            {
                return null;
            }

            var line = pending.GetRange(0, end).ToArray();
            pending.RemoveRange(0, end + 2);
            return line;
        }

        private int IndexOf(byte[] value) => System.Runtime.InteropServices.CollectionsMarshal.AsSpan(pending).IndexOf(value);
    }

    /// <summary>
    /// Turns each JPEG picture into a video sync-point frame, after a media-type frame for MJPEG with the resolution
    /// read from the first picture. Frames are timed in UTC by a monotonic clock that
    /// is set again from this machine's clock when the two differ by more than the clock-drift tolerance.
    /// </summary>
    public class JpegFrameParser : IWriteFilter<ByteArraySpan>
    {
        private readonly IAxisMediaTypeService mediaTypeService = new AxisMediaTypeService();
        private readonly TimeSpan clockDriftTolerance;
        private readonly Stopwatch clock = new();
        private DateTime clockStart;
        private bool mediaTypeWritten;

        /// <param name="keepConnectionTimeout">Accepted as the caller passes it; the connector applies it.</param>
        /// <param name="clockDriftTolerance">How far frame times may drift from this machine's clock.</param>
        public JpegFrameParser(TimeSpan keepConnectionTimeout, TimeSpan clockDriftTolerance)
        {
            this.clockDriftTolerance = clockDriftTolerance;
        }

        public IWriteFilter<MediaFrame>? Output { get; set; }

        public void Start()
        {
            mediaTypeWritten = false;
            clock.Reset();
            Output!.Start();
        }

        public void Stop() => Output!.Stop();

        public void Write(ByteArraySpan mediaItem)
        {
            byte[] picture = [];
            mediaItem.WriteTo((data, index, length) => picture = data.AsSpan((int)index, (int)length).ToArray());
            if (picture is not [0xFF, 0xD8, ..])
            {
                throw new ParseMediaException($"A part of {picture.Length} bytes is not a JPEG picture.");
            }

            if (!mediaTypeWritten)
            {
                var resolution = ReadResolution(picture);
                var divisor = (int)System.Numerics.BigInteger.GreatestCommonDivisor(resolution.Width, resolution.Height);
                var aspectRatio = new AspectRatio(resolution.Width / divisor, resolution.Height / divisor);
                Output!.Write(mediaTypeService.CreateMediaTypeFrame(
                    mediaTypeService.CreateMjpegVideoTypeWithPictureAspectRatio(resolution, aspectRatio, null)));
                mediaTypeWritten = true;
            }

            Output!.Write(new MediaFrame(MajorFormat.Video, FrameType.SyncPoint, false, GetTime(), picture));
        }

        public FilterInfo GetFilterInfo() => new(nameof(JpegFrameParser), GetHashCode(), Output!.GetFilterInfo());

        private DateTime GetTime()
        {
            var now = DateTime.UtcNow;
            if (!clock.IsRunning || (clockStart + clock.Elapsed - now).Duration() > clockDriftTolerance)
            {
                clockStart = now;
                clock.Restart();
            }

            return clockStart + clock.Elapsed;
        }

        /// <summary>Reads the size from the picture's start-of-frame segment.</summary>
        private static Resolution ReadResolution(byte[] jpeg)
        {
            for (var i = 2; i + 9 < jpeg.Length && jpeg[i] == 0xFF; i += 2 + (jpeg[i + 2] << 8 | jpeg[i + 3]))
            {
                var marker = jpeg[i + 1];
                if (marker is >= 0xC0 and <= 0xCF and not (0xC4 or 0xC8 or 0xCC))
                {
                    return new Resolution(jpeg[i + 7] << 8 | jpeg[i + 8], jpeg[i + 5] << 8 | jpeg[i + 6]);
                }
            }

            throw new ParseMediaException("The JPEG picture has no start-of-frame segment.");
        }
    }
}
