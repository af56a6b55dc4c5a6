namespace Framework.Windows.ImageSlider
{
    /// <summary>
    /// This direction indicates which side of the recipient panel the image slider should use to bring images in and out of view.
    /// </summary>
    public enum CSlideDockType
    {
        /// <summary>
        /// Dock left.
        /// </summary>
        DockLeft,
        /// <summary>
        /// Dock top.
        /// </summary>
        DockTop,
        /// <summary>
        /// Dock right.
        /// </summary>
        DockRight,
        /// <summary>
        /// Dock bottom.
        /// </summary>
        DockBottom
    }
}
