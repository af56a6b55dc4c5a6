namespace Framework.Windows.ImageSlider
{
    /// <summary>
    /// The direction the panes should animate to and from.
    /// </summary>
    public enum CSlideDirection
    {
        /// <summary>
        /// Forward or first is first determined by CSlideDockType.  If CSlideDockType is DockLeft then first pane will slide in, etc.
        /// </summary>
        Forward,
        /// <summary>
        /// Forward or first is first determined by CSlideDockType.  If CSlideDockType is DockLeft then last pane will slide in, etc.
        /// </summary>
        Backward,
        /// <summary>
        /// If random between forward and backward.
        /// </summary>
        Random
    }
}
