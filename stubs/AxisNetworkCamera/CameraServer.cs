// Stand-in for an Axis network camera (a device, not available here), a plain one: a small HTTP server on 127.0.0.1
// that answers the VAPIX MJPEG request /axis-cgi/mjpg/video.cgi with a multipart/x-mixed-replace stream of blank
// (uniform grey) baseline JPEG pictures at the requested resolution and frame rate. It has one video source, takes
// Basic authentication only, and answers 401 to missing or wrong credentials, 404 to other paths and 400 to a bad
// request.
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Web;

namespace AxisNetworkCamera;

public sealed class CameraServer : IDisposable
{
    /// <summary>The resolution sent when none is requested.</summary>
    public const string DefaultResolution = "640x480";

    /// <summary>The frame rate sent when the maximum (0) or more is requested.</summary>
    public const int MaxFrameRate = 30;

    private const string Boundary = "myboundary";
    private readonly TcpListener listener;
    private readonly string authorization;
    private readonly CancellationTokenSource closing = new();
    private readonly Task accepting;

    /// <summary>Starts answering on 127.0.0.1 at the port (0: a free one, see <see cref="Port"/>).</summary>
    public CameraServer(int port, string userName, string password)
    {
        authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes($"{userName}:{password}"));
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        accepting = AcceptAsync();
    }

    public int Port { get; }

    /// <summary>A baseline JPEG picture of one uniform grey (every 8x8 block has only its DC value, 0).</summary>
    public static byte[] BlankJpeg(int width, int height)
    {
        var jpeg = new List<byte> { 0xFF, 0xD8 };
        void Segment(byte marker, params byte[] body)
        {
            jpeg.AddRange([0xFF, marker, (byte)((body.Length + 2) >> 8), (byte)(body.Length + 2)]);
            jpeg.AddRange(body);
        }

        Segment(0xDB, [0, .. Enumerable.Repeat((byte)1, 64)]);
        Segment(0xC0, 8, (byte)(height >> 8), (byte)height, (byte)(width >> 8), (byte)width, 1, 1, 0x11, 0);
        Segment(0xC4, [0x00, 1, .. new byte[15], 0]); // DC table: code "0" for a difference of 0
        Segment(0xC4, [0x10, 1, .. new byte[15], 0]); // AC table: code "0" for end of block
        Segment(0xDA, 1, 1, 0x00, 0, 63, 0);
        var bits = 2 * ((width + 7) / 8) * ((height + 7) / 8);
        jpeg.AddRange(new byte[bits / 8]);
        if (bits % 8 != 0)
        {
            jpeg.Add((byte)(0xFF >> (bits % 8)));
        }

        jpeg.AddRange([0xFF, 0xD9]);
        return jpeg.ToArray();
    }

    public void Dispose()
    {
        closing.Cancel();
        listener.Stop();
        accepting.Wait();
    }

    private async Task AcceptAsync()
    {
        var connections = new List<Task>();
        try
        {
            while (true)
            {
                connections.Add(ServeAsync(await listener.AcceptTcpClientAsync(closing.Token)));
            }
        }
        catch (Exception e) when (e is OperationCanceledException or SocketException or ObjectDisposedException)
        {
        }

        await Task.WhenAll(connections);
    }

    private async Task ServeAsync(TcpClient client)
    {
        using (client)
        {
            try
            {
                var stream = client.GetStream();
                using var reader = new StreamReader(stream, Encoding.ASCII, false, 1024, leaveOpen: true);
                var requestLine = (await reader.ReadLineAsync(closing.Token))?.Split(' ');
                var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                while (await reader.ReadLineAsync(closing.Token) is { Length: > 0 } header)
                {
                    var colon = header.IndexOf(':');
                    headers[colon > 0 ? header[..colon] : header] = colon > 0 ? header[(colon + 1)..].Trim() : "";
                }

                await AnswerAsync(stream, requestLine, headers);
            }
            catch (Exception e) when (e is IOException or OperationCanceledException or SocketException or ObjectDisposedException)
            {
                // The client went away or the camera is closing.
            }
        }
    }

    private async Task AnswerAsync(Stream stream, string[]? requestLine, Dictionary<string, string> headers)
    {
        var target = requestLine is ["GET", var t, _] ? new Uri(new Uri("http://camera"), t) : null;
        if (target?.AbsolutePath != "/axis-cgi/mjpg/video.cgi")
        {
            await WriteHeadAsync(stream, target == null ? "400 Bad Request" : "404 Not Found");
            return;
        }

        if (!headers.TryGetValue("Authorization", out var given) || given != authorization)
        {
            await WriteHeadAsync(stream, "401 Unauthorized", "WWW-Authenticate: Basic realm=\"AXIS camera stand-in\"");
            return;
        }

        var query = HttpUtility.ParseQueryString(target.Query);
        var size = (query["resolution"] ?? DefaultResolution).Split('x');
        if (query["camera"] is not (null or "1")
            || size.Length != 2 || !int.TryParse(size[0], out var width) || !int.TryParse(size[1], out var height)
            || width is <= 0 or > 65535 || height is <= 0 or > 65535
            || !int.TryParse(query["fps"] ?? query["req_fps"] ?? "0", out var fps) || fps < 0)
        {
            await WriteHeadAsync(stream, "400 Bad Request");
            return;
        }

        await WriteHeadAsync(stream, "200 OK", $"Content-Type: multipart/x-mixed-replace; boundary={Boundary}");
        await StreamPicturesAsync(stream, BlankJpeg(width, height), fps is 0 or > MaxFrameRate ? MaxFrameRate : fps);
    }

    private async Task StreamPicturesAsync(Stream stream, byte[] picture, int fps)
    {
        var partHead = Encoding.ASCII.GetBytes($"--{Boundary}\r\nContent-Type: image/jpeg\r\nContent-Length: {picture.Length}\r\n\r\n");
        var clock = Stopwatch.StartNew();
        for (var index = 1L; ; index++)
        {
            await stream.WriteAsync(partHead, closing.Token);
            await stream.WriteAsync(picture, closing.Token);
            await stream.WriteAsync("\r\n"u8.ToArray(), closing.Token);
            var wait = TimeSpan.FromSeconds((double)index / fps) - clock.Elapsed;
            if (wait > TimeSpan.Zero)
            {
                await Task.Delay(wait, closing.Token);
            }
        }
    }

    private async Task WriteHeadAsync(Stream stream, string status, params string[] headers)
    {
        var head = $"HTTP/1.0 {status}\r\n{string.Concat(headers.Select(h => h + "\r\n"))}"
            + (status.StartsWith("200") ? "" : "Content-Length: 0\r\n") + "Connection: close\r\n\r\n";
        await stream.WriteAsync(Encoding.ASCII.GetBytes(head), closing.Token);
    }
}
