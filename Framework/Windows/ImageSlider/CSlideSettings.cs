/*
 * Holds the slideshow options with their defaults and saves or loads the whole object through
 * CRegistryHelper under one key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Framework.Windows;
using Framework.Registry;

namespace Framework.Windows.ImageSlider
{
    public class CSlideSettings
    {
        public CSlideImageReadType ImageReadType;
        public string ImageFolder = AppDomain.CurrentDomain.BaseDirectory;
        public string ImageFilter = "";
        public bool Repeat = true;
        /// <summary>
        /// Milliseconds between images; CImageSlider.SetSettings turns 0 into 1.
        /// </summary>
        public int WaitTime = 3000;
        public CSlideDirection Direction;
        public CSlideDockType DockType = CSlideDockType.DockRight;
        public bool Windowed;
        public bool StayOnTop;
        /// <summary>
        /// Percentage; ShowSlideForm divides it by 100 for the window's opacity.
        /// </summary>
        public int Opacity = 100;
        public CColor BackColor = new CColor(Color.White);
        public bool ScaleImage = true;
        public bool TileImage;
        public PictureBoxSizeMode SizeMode;
        public bool AutoStart;
        /// <summary>
        /// Runtime state; CImageSlider.LoadSettings clears it after every load.
        /// </summary>
        public bool Active;
        /// <summary>
        /// The order here is shared with CImageFilterForm, which maps check box indexes back to
        /// these entries.
        /// </summary>
        public static string[] ImageExtensions = new string[] { "BMP", "ICO", "GIF", "JPEG", "JPG", "JFIF", "PNG", "TIF", "WMF", "EMF" };

        /// <summary>
        /// Builds the default filter by joining all extensions with ';', giving "BMP;ICO;...;EMF".
        /// </summary>
        public CSlideSettings()
        {
            for (int i = 0; i < ImageExtensions.Length; i++)
            {
                if (!string.IsNullOrEmpty(this.ImageFilter))
                {
                    this.ImageFilter = this.ImageFilter + ";";
                }
                this.ImageFilter = this.ImageFilter + ImageExtensions[i];
            }
        }

        public void Save()
        {
            CRegistryHelper.Serialize("ImageSliderSettings", this);
        }

        /// <summary>
        /// Starts from a default instance, passes it to the helper by reference, and returns
        /// whatever object the helper leaves in the variable.
        /// </summary>
        public static CSlideSettings Load()
        {
            object Settings = new CSlideSettings();
            CRegistryHelper.DeSerialize("ImageSliderSettings", ref Settings);
            return (CSlideSettings) Settings;
        }
    }
}
