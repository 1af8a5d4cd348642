namespace torneTec.Common.VideoCapturing
{
    /// <summary>
    /// Compression applied to a frame during acquisition
    /// </summary>
    public enum CompressionType
    {
        /// <summary>
        /// Uncompressed
        /// </summary>
        None = 0,

        /// <summary>
        /// JPEG compressed; see FrameHeader.imageQuality
        /// </summary>
        Jpeg = 1
    }
}
