/*
 * Defines colour and font groups for controls and lists, and stores the grid colours.
 * CControlColor carries a fore colour, a back colour and a font. CListColor adds
 * AlternativeBackColor, and CColorAndFontSettings holds one CListColor for the grid. Load works
 * like the other settings classes: it moves a leftover XML file from the base directory into the
 * registry helper under "ColorAndFontSettings" and deletes the file. Otherwise it reads from the
 * helper.
 */
using System;
using System.Drawing;
using Framework.Utils;
using Framework.Windows.DataGrid;
using System.Xml.Serialization;
using System.IO;

namespace QuickShop
{
    public class CControlColor
    {
        public CColor ForeColor = new CColor(System.Drawing.Color.Black);
        public CColor BackColor = new CColor(System.Drawing.Color.White);
        public CFont Font = new CFont();

        public CControlColor()
            : base()
        {
        }

        /// <summary>
        /// Keeps the default font's name and replaces only its size and style, while ForeColor and
        /// BackColor stay black and white.
        /// </summary>
        public CControlColor(int FontSize, FontStyle FontStyle)
            : this()
        {
            Font = new CFont(Font.Name, FontSize, FontStyle);
        }

        public CControlColor(int FontSize, FontStyle Style, CColor ForeColor)
            : this(FontSize, Style)
        {
            this.ForeColor = ForeColor;
        }

        public CControlColor(CColor ForeColor, CColor BackColor)
            : this()
        {
            this.ForeColor = ForeColor;
            this.BackColor = BackColor;
        }

        public CControlColor(CColor ForeColor, CColor BackColor, CFont Font)
            : this(ForeColor, BackColor)
        {
            this.Font = Font;
        }

        /// <summary>
        /// Builds a new instance from the current field values through the three-argument
        /// constructor.
        /// </summary>
        public CControlColor Copy()
        {
            CControlColor result = new CControlColor(ForeColor, BackColor, Font);
            return result;
        }
    }

    public class CListColor : CControlColor
    {
        public CColor AlternativeBackColor = new CColor(245, 245, 245);

        public CListColor()
            : base()
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so Font keeps its default value unless
        /// the four-argument overload replaces it.
        /// </summary>
        public CListColor(CColor ForeColor, CColor BackColor, CColor AlternativeBackColor)
            : this()
        {
            this.ForeColor = ForeColor;
            this.BackColor = BackColor;
            this.AlternativeBackColor = AlternativeBackColor;
        }

        public CListColor(CColor ForeColor, CColor BackColor, CColor AlternativeBackColor, CFont Font)
            : this(ForeColor, BackColor, AlternativeBackColor)
        {
            this.Font = Font;
        }

        /// <summary>
        /// Declared with new rather than override. A call through a CControlColor-typed reference
        /// therefore runs the base Copy and returns a plain CControlColor without
        /// AlternativeBackColor.
        /// </summary>
        public new CListColor Copy()
        {
            CListColor result = new CListColor(ForeColor, BackColor, AlternativeBackColor, Font);
            return result;
        }
    }

    public class CColorAndFontSettings
    {
        public CListColor GridColor = new CListColor();

        public static string DefaultFileName = "ColorAndFontSettings.xml";

        public static string GetDefaultFileName()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultFileName);
        }

        public void Save()
        {
            Framework.Registry.CRegistryHelper.Serialize("ColorAndFontSettings", this);
        }

        public static CColorAndFontSettings Load()
        {
            string filename = GetDefaultFileName();
            CColorAndFontSettings result = new CColorAndFontSettings();
            if (File.Exists(filename))
            {
                result = (CColorAndFontSettings)Framework.Serialization.CXmlSerializer.DeSerialize(result, filename);
                // Saving before deleting leaves the file in place if the save throws.
                result.Save();
                File.Delete(filename);
            }
            else
            {
                object obj = result;
                Framework.Registry.CRegistryHelper.DeSerialize("ColorAndFontSettings", ref obj);
                result = (CColorAndFontSettings)obj;
            }
            return result;
        }
    }
}
