namespace Framework.Windows.ImageSlider
{
    /// <summary>
    /// This enum determines how images should be read into the slider.
    /// </summary>
    public enum CSlideImageReadType
    {
        /// <summary>
        /// Read from directory only.
        /// </summary>
        Directory,
        /// <summary>
        /// Read from directory and all sub directories.
        /// </summary>
        DirectoryAndSubDirectories
    }
}
