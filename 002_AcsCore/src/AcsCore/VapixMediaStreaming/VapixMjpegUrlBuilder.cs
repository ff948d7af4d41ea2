using System;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;
using AcsCore.VapixMediaStreaming.Private;
using Math = System.Math;
using System.Globalization;

namespace AcsCore.VapixMediaStreaming
{
    /// <summary>
    /// A class creating the <see cref="Uri"/> needed to access and get a media stream from a Vapix device.
    /// </summary>
    public static class VapixMjpegUrlBuilder
    {
        /// <summary>
        /// Gets an instance of <see cref="Uri"/> containing the address to video from the specified <see cref="AxisCamera"/>
        /// with the specified <see cref="VideoConfiguration"/>.
        /// </summary>
        /// <param name="camera">The Axis camera to create the URL to.</param>
        /// <param name="videoConfiguration">The video stream configuration determining some of the media access parameters.</param>
        /// <returns>The <see cref="Uri"/> to the camera with the specified configuration</returns>
        public static Uri GetUrl(AxisCamera camera, VideoConfiguration videoConfiguration)
        {
            Parameter.RequiresNotNull(camera, nameof(camera));
            Parameter.RequiresNotNull(videoConfiguration, nameof(videoConfiguration));

            // This rejects every encoding except MJpeg, Jpeg included.
            if (videoConfiguration.EncodingConfiguration.Encoding != VideoEncoding.MJpeg)
            {
                throw new GeneralMediaException(
                    "Video encoding must be M-JPEG. Found " + videoConfiguration.EncodingConfiguration.Encoding.ToText() + ".");
            }

            var queryParts = new UrlQueryParts();
            // The VAPIX camera parameter is one-based while VideoViewIndex is zero-based. For
            // example, view 0 becomes camera=1.
            queryParts.Add(MediaUrlParameters.CameraParameter, videoConfiguration.Source.VideoViewIndex + 1);

            // The query order is camera, frame rate, resolution and compression, then showlength
            // on generation 2.
            SetFpsRequestText(queryParts, camera, videoConfiguration.TargetFrameRate);
            SetVideoResolutionText(queryParts, videoConfiguration.EncodingConfiguration.Resolution);
            SetVideoCompressionText(queryParts, videoConfiguration.EncodingConfiguration.Compression);

            // Only generation 2 gets showlength. Unknown and unexpected generations only log a
            // warning here.
            switch (camera.FirmwareGeneration)
            {
                case 2:
                    queryParts.Add("showlength", MediaUrlParameters.EnabledValue);
                    break;

                case 4:
                case 5:
                    break;

                case null:
                    Log.Warn("Unknown firmware version");
                    break;

                default:
                    Log.Warn("Unexpected firmware version: \"{0}\"", camera.FirmwareGeneration);
                    break;
            }

            // The Address field of the camera is IP_address:port or domain_name:port; the media port replaces its port.
            const string MediaUrlFormat = "{0}://{1}/axis-cgi/mjpg/video.cgi?{2}";
            // Address may already carry a port. The Port set below overrides it. For example,
            // "host:8080" with Https and HttpsPort 443 yields port 443.
            return new UriBuilder(string.Format(
                CultureInfo.InvariantCulture,
                MediaUrlFormat,
                (camera.Schema == SchemaMode.Http) ? "http" : "https",
                camera.Address,
                queryParts))
            {
                Port = camera.Schema == SchemaMode.Http ? camera.HttpPort : camera.HttpsPort,
            }.Uri;
        }

        private static void SetFpsRequestText(UrlQueryParts queryParts, AxisCamera camera, double? targetFrameRate)
        {
            // Without a target frame rate, no frame rate parameter is sent.
            if (targetFrameRate.HasValue)
            {
                var fps = GetFps(targetFrameRate.Value, camera);
                SetFpsRequestText(queryParts, camera, fps);
            }
        }

        /// <summary>
        /// Generation 2 uses "req_fps". All other generations, including null and unexpected ones,
        /// use the standard frame rate parameter.
        /// </summary>
        private static void SetFpsRequestText(UrlQueryParts queryParts, AxisCamera camera, int fps)
        {
            switch (camera.FirmwareGeneration)
            {
                case 2:
                    queryParts.Add("req_fps", fps);
                    break;

                case 4:
                case 5:
                    queryParts.Add(MediaUrlParameters.FrameRateParameter, fps);
                    break;

                case null:
                    Log.Warn("Unknown firmware version");
                    queryParts.Add(MediaUrlParameters.FrameRateParameter, fps);
                    break;

                default:
                    Log.Warn("Unexpected firmware version: \"{0}\"", camera.FirmwareGeneration);
                    queryParts.Add(MediaUrlParameters.FrameRateParameter, fps);
                    break;
            }
        }

        private static int GetFps(double targetFrameRate, AxisCamera camera)
        {
            // This is an exact comparison with MaxTargetFrameRate. It maps to 1000 on generation 2
            // and to 0 on every other generation.
            if (targetFrameRate == VideoConfiguration.MaxTargetFrameRate)
            {
                return camera.FirmwareGeneration == 2 ? 1000 : 0;
            }
            else if (targetFrameRate > 0.0)
            {
                // Fractional rates round up. For example, 12.5 becomes 13 and 0.2 becomes 1.
                return (int)Math.Ceiling(targetFrameRate); // .0 is not accepted so round up to the nearest number
            }

            // This is reached for zero, negative values and NaN.
            throw new GeneralMediaException($"Invalid target frame rate requested: {targetFrameRate}");
        }

        private static void SetVideoResolutionText(UrlQueryParts queryParts, string resolution)
        {
            // A null or empty resolution omits the parameter.
            if (!string.IsNullOrEmpty(resolution))
            {
                queryParts.Add(MediaUrlParameters.ResolutionParameter, resolution);
            }
        }

        private static void SetVideoCompressionText(UrlQueryParts queryParts, int? compression)
        {
            // A compression of 0 is still sent. Only null omits the parameter.
            if (compression != null)
            {
                queryParts.Add(MediaUrlParameters.CompressionParameter, compression.Value);
            }
        }
    }
}
