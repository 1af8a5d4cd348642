namespace torneTec.Common.VideoCapturing
{
    /// <summary>
    /// Capture format of a frame
    /// </summary>
    public enum CaptureMode
    {
        /// <summary>
        /// One frame at a time
        /// </summary>
        SingleFrame = 0,

        /// <summary>
        /// A continuous stream of frames
        /// </summary>
        Continuous = 1
    }
}
