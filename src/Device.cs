using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;

namespace GalleNo
{
    public class Device
    {
        [Flags]
        public enum TextPosition
        {
            Top = 1,
            Middle = 2,
            Bottom = 4,
            Left = 8,
            Center = 16,
            Right = 32
        }

        private const string EmbeddedPrefix = "base64:";
        private string imageLocation;
        private Bitmap image;

        [XmlAttribute("Text")]
        public string Text { get; set; } = "";

        [XmlAttribute("HeightUnits")]
        public double HeightUnits { get; set; } = 1;

        /// <summary>
        /// The designer's default is the middle-centre radio button.
        /// </summary>
        [XmlAttribute("TextAnchor")]
        public TextPosition TextAnchor { get; set; } = TextPosition.Middle | TextPosition.Center;

        [XmlIgnore]
        public Color ShadeColor { get; set; } = Color.White;

        [XmlIgnore]
        public Color TextColor { get; set; } = Color.Black;

        [XmlIgnore]
        public Color LabelColor { get; set; } = Color.White;

        // XmlSerializer can't write a Color, so each one is kept as its HTML name or #RRGGBB.
        [XmlAttribute("ShadeColor")]
        public string ShadeColorHtml
        {
            get { return ColorTranslator.ToHtml(ShadeColor); }
            set { ShadeColor = ColorTranslator.FromHtml(value); }
        }

        [XmlAttribute("TextColor")]
        public string TextColorHtml
        {
            get { return ColorTranslator.ToHtml(TextColor); }
            set { TextColor = ColorTranslator.FromHtml(value); }
        }

        [XmlAttribute("LabelColor")]
        public string LabelColorHtml
        {
            get { return ColorTranslator.ToHtml(LabelColor); }
            set { LabelColor = ColorTranslator.FromHtml(value); }
        }

        /// <summary>
        /// A path to a linked image file, or "base64:" followed by the PNG data of an embedded
        /// image. Null means no image.
        /// </summary>
        [XmlAttribute("ImageLocation")]
        public string ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                image = null;
            }
        }

        /// <summary>
        /// The picture that ImageLocation names, read once. Setting it embeds the picture.
        /// </summary>
        [XmlIgnore]
        public Bitmap Image
        {
            get
            {
                if (image == null && !string.IsNullOrEmpty(imageLocation))
                {
                    byte[] data = null;
                    if (imageLocation.StartsWith(EmbeddedPrefix, StringComparison.OrdinalIgnoreCase))
                        data = Convert.FromBase64String(imageLocation.Substring(EmbeddedPrefix.Length));
                    else if (File.Exists(imageLocation))
                        data = File.ReadAllBytes(imageLocation);
                    // GDI+ reads a bitmap's stream for as long as the bitmap lives, so it stays open.
                    if (data != null)
                        image = new Bitmap(new MemoryStream(data));
                }
                return image;
            }
            set
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    value.Save(stream, ImageFormat.Png);
                    imageLocation = EmbeddedPrefix + Convert.ToBase64String(stream.ToArray());
                }
                image = value;
            }
        }
    }
}
