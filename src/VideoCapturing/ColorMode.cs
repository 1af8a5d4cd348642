namespace torneTec.Common.VideoCapturing
{
    /// <summary>
    /// Color mode of a frame
    /// </summary>
    public enum ColorMode
    {
        /// <summary>
        /// Gray levels only
        /// </summary>
        Grayscale = 0,

        /// <summary>
        /// Red, green and blue channels
        /// </summary>
        Rgb = 1
    }
}
