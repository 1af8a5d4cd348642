using System;

namespace torneTec.Common.VideoCapturing
{
    /// <summary>
    /// Strcuture to deliver details of a received image
    /// </summary>
    public struct FrameHeader
    {
        /// <summary>
        /// Length of this structure
        /// </summary>
        public int headerLength;

        /// <summary>
        /// Version number of the Frame struct
        /// Number will increase with new versions of the struct
        /// </summary>
        public int headerVersion;

        /// <summary>
        /// Capture format
        /// </summary>
        public CaptureMode captureMode;

        /// <summary>
        /// Compression that was applied during acquisition
        /// </summary>
        public CompressionType compression;

        /// <summary>
        /// Image quality used if image is compressed
        /// Specifies JPEG quality settings if JPEG is used, else has no meaning
        /// </summary>
        public int imageQuality;

        /// <summary>
        /// Image width (if known; else 0)
        /// </summary>
        public int imageWidth;

        /// <summary>
        /// Image height (if known; else 0 )
        /// </summary>
        public int imageHeight;

        /// <summary>
        /// Bits per pixel
        /// </summary>
        public int bitsPerPixel;

        /// <summary>
        /// Color mode of the received frame
        /// </summary>
        public ColorMode colorMode;

        /// <summary>
        /// Framerate per second (fps); of delivered frames
        /// </summary>
        public double framerate;

        /// <summary>
        /// hh:mm:ss:ms info of physical moment of image acquisition
        /// </summary>
        public Int64 timestamp ; 
    };
}
