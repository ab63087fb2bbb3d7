/*
 * Edits one Rack, meaning its title, its height in units and an ordered list of devices, and
 * renders it into a single bitmap in RackView. That bitmap is also what printing and export use.
 * Each edit handler changes the Rack or the selected Device, updates the matching list row,
 * re-renders through UpdateView, and sets UnsavedChanges with a "*" after the window title. Each
 * row of DeviceList carries its Device in Tag, and the rows stay in the same order as
 * Rack.Devices, so handlers can use one index for both. The rack height is kept at least the
 * device heights' sum, rounded up.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GalleNo.Properties;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace GalleNo
{
    internal partial class RackEditorWindow : Form
    {
        /// <summary>
        /// The model being edited, shared by every handler. Its Devices are drawn top to bottom in
        /// list order.
        /// </summary>
        private Rack Rack;
        /// <summary>
        /// While false, most handlers return at once, so controls can be filled from code without
        /// writing back into the Rack. DeviceAdd_Click, RackHeight_ValueChanged, the size handler
        /// and the Shown handler do not check it.
        /// </summary>
        private bool DoEvents = true;
        /// <summary>
        /// Font for the device labels in the rendered rack.
        /// </summary>
        private readonly Font DeviceFont = new Font(FontFamily.GenericSansSerif, 10f);
        /// <summary>
        /// Small font for the unit numbers in the left rail.
        /// </summary>
        private readonly Font HUFont = new Font(FontFamily.GenericSansSerif, 6f);
        /// <summary>
        /// Fills every unit row and draws the unit numbers.
        /// </summary>
        private readonly Brush whiteBrush = new SolidBrush(Color.White);

        /// <summary>
        /// Leaves Filename null, so Save without an argument does nothing until a file name has
        /// been given once.
        /// </summary>
        public RackEditorWindow(Rack rack) : this(rack, null) { }

        public RackEditorWindow(Rack rack, string filename)
        {
            // Assigned before InitializeComponent: autoscaling may raise SizeChanged in there,
            // and its handler draws the rack.
            Rack = rack;
            InitializeComponent();
            // Blocks write-back while the title, height and list are filled from the Rack.
            DoEvents = false;
            Filename = filename;
            RackTitle.Text = Rack.Title;
            // RackHeight_ValueChanged ignores DoEvents, so this still runs it whenever the value
            // differs from the designer's 12. It may raise the height to fit the devices, stores
            // it, renders and marks the rack as changed.
            RackHeight.Value = rack.Height;

            // One row per device, in Rack.Devices order. Remove, up and down rely on the two lists
            // matching by index.
            foreach (Device d in Rack.Devices)
            {
                DeviceList.Items.Add(new ListViewItem(new string[] { d.Text, d.HeightUnits.ToString() })
                {
                    Tag = d
                });
            }
            // All nine radios share one handler. Checking one radio unchecks its sibling, which
            // raises CheckedChanged twice per click. Because the handler reads the whole group,
            // both calls store the same anchor.
            TextPositionTL.CheckedChanged += TextPosition_CheckedChanged;
            TextPositionTC.CheckedChanged += TextPosition_CheckedChanged;
            TextPositionTR.CheckedChanged += TextPosition_CheckedChanged;
            TextPositionML.CheckedChanged += TextPosition_CheckedChanged;
            TextPositionMC.CheckedChanged += TextPosition_CheckedChanged;
            TextPositionMR.CheckedChanged += TextPosition_CheckedChanged;
            TextPositionBL.CheckedChanged += TextPosition_CheckedChanged;
            TextPositionBC.CheckedChanged += TextPosition_CheckedChanged;
            TextPositionBR.CheckedChanged += TextPosition_CheckedChanged;
            DoEvents = true;
            // First render, after the handlers are attached and DoEvents is back on.
            UpdateView();
            Text = Rack.Title;
            // Clears the flag that the RackHeight.Value assignment above may have set through its
            // handler.
            UnsavedChanges = false;
        }

        /// <summary>
        /// Builds a new 600 px wide bitmap of the whole rack: a 32 px top cap, 63 px per unit, and
        /// 50 px below the last unit. For example, Height 12 gives 12 * 63 + 32 + 50 = 838 px. The
        /// new bitmap replaces RackView's image.
        /// </summary>
        private void UpdateView()
        {
            Bitmap Image = new Bitmap(600, Rack.Height * 63 + 32 + 50);
            using (Graphics g = Graphics.FromImage(Image))
            {
                // Unit rows and devices start below the top cap.
                int YOff = 32;
                g.DrawImage(Bitmaps.top, 0, 0, Image.Width, 32);
                int y;
                // One white row per unit, with 31 px rail images at the left and right edges.
                for (y = 0; y < Rack.Height; y++)
                {
                    g.FillRectangle(whiteBrush, 0, y * 63 + YOff, Image.Width, 63);
                    g.DrawImage(Bitmaps.hu_l, 0, y * 63 + YOff, 31, 63);
                    g.DrawImage(Bitmaps.hu_r, Image.Width - 31, y * 63 + YOff, 31, 63);

                    // Unit numbers count from 1 at the top. Each is right-aligned to x = 13 and
                    // centred vertically in its row.
                    string text = (y + 1).ToString();
                    SizeF size = g.MeasureString(text, HUFont);
                    g.DrawString(text, HUFont, whiteBrush, 13f - size.Width, YOff + y * 63 + (63 - size.Height) / 2);
                }
                // After the loop y equals Rack.Height, so the bottom cap sits right under the last
                // row.
                g.DrawImage(Bitmaps.bottom, 0, y * 63 + YOff, Image.Width, 60);
                // From here y is a pixel offset inside the unit area, not a row index. Devices are
                // stacked from the top with no gaps.
                y = 0;
                foreach (Device d in Rack.Devices)
                {
                    // BitmapEx.ColorShade returns a bitmap that is drawn 15 px in from each side
                    // and then disposed.
                    Bitmap dImage = BitmapEx.ColorShade(d.Image, d.ShadeColor);
                    // Fractional heights are truncated to whole pixels. For example, 1.5 units
                    // gives 94 px, not 94.5.
                    int h = (int)(63 * d.HeightUnits);
                    g.DrawImage(dImage, 15, y + YOff, Image.Width - 30, h);
                    dImage.Dispose();
                    if (!string.IsNullOrEmpty(d.Text))
                    {
                        SizeF textSize = g.MeasureString(d.Text, DeviceFont);
                        float x = 0;
                        float txty = 0;
                        // The first flag found in the order Left, Center, Right wins. If none is
                        // set, x stays 0.
                        if (d.TextAnchor.HasFlag(Device.TextPosition.Left))
                        {
                            x = 31;
                        }
                        else if (d.TextAnchor.HasFlag(Device.TextPosition.Center))
                        {
                            // The box is textSize.Width + 10 wide, so this centres the box rather
                            // than the bare text.
                            x = (Image.Width - textSize.Width - 10) / 2f;
                        }
                        else if (d.TextAnchor.HasFlag(Device.TextPosition.Right))
                        {
                            // The box's right edge lands at 600 - 44 + 10 = 566 px, which is 34 px
                            // from the bitmap's right edge and so clear of the 31 px rail.
                            x = Image.Width - textSize.Width - 5 - 26 - 13;
                        }

                        // The vertical offset is measured inside the device's own span: 5 px from
                        // the top, centred, or 5 px above the bottom. For example, 1 unit with 16
                        // px text height in the middle gives (63 - 16 - 10) / 2 = 18.5, truncated
                        // to 18.
                        if (d.TextAnchor.HasFlag(Device.TextPosition.Top))
                        {
                            txty = 5;
                        }
                        else if (d.TextAnchor.HasFlag(Device.TextPosition.Middle))
                        {
                            txty = (int)((63 * d.HeightUnits - textSize.Height - 10) / 2);
                        }
                        else if (d.TextAnchor.HasFlag(Device.TextPosition.Bottom))
                        {
                            txty = (int)(63 * d.HeightUnits - textSize.Height - 10 - 5);
                        }
                        
                        // The box is filled with the label color, then outlined and lettered in
                        // the text color, with the text inset 5 px. All three GDI objects are made
                        // and disposed per device.
                        Brush LabelBrush = new SolidBrush(d.LabelColor);
                        Brush TextBrush = new SolidBrush(d.TextColor);
                        Pen TextPen = new Pen(d.TextColor);

                        g.FillRectangle(LabelBrush, x, y + txty + YOff, textSize.Width + 10, textSize.Height + 10);
                        g.DrawRectangle(TextPen, x, y + txty + YOff, textSize.Width + 10, textSize.Height + 10);
                        g.DrawString(d.Text, DeviceFont, TextBrush, x + 5, y + txty + 5 + YOff);
                        LabelBrush.Dispose();
                        TextBrush.Dispose();
                        TextPen.Dispose();
                    }
                    y += h;
                }
            }
            // The new image is put in place before the old one is disposed, so the PictureBox
            // never shows a disposed bitmap.
            System.Drawing.Image previous = RackView.Image;
            RackView.Image = Image;
            previous?.Dispose();
            // The picture box takes the bitmap's size. It is centred when it is narrower than the
            // scrolling container, and otherwise starts at 0 so it can scroll.
            RackView.Size = Image.Size;
            if (RackView.Width < RackViewContainer.Width)
            {
                RackView.Left = (RackViewContainer.Width - RackView.Width) / 2;
            }
            else
            {
                RackView.Left = 0;
            }
        }

        /// <summary>
        /// Each read re-renders and returns a new PrintDocument. The document prints the bitmap in
        /// horizontal strips, each strip scaled to the full printable width.
        /// </summary>
        internal PrintDocument PrintDocument
        {
            get
            {
                UpdateView();
                PrintDocument p = new PrintDocument();
                int page_num = 0;
                Bitmap bmp = (Bitmap)RackView.Image;
                // A document printed again, as the print preview's own print button does, starts
                // over at the first page.
                p.BeginPrint += (sender, e) => page_num = 0;
                p.PrintPage += (sender, e) =>
                {
                    // Mono leaves the printable area empty; the page bounds stand in for it there.
                    RectangleF printableArea = e.PageSettings.PrintableArea.IsEmpty ? e.PageBounds : e.PageSettings.PrintableArea;
                    // All sizes come from one scale, printable width over bitmap width. For
                    // example, with a printable area of 800 x 1100 and an 838 px high bitmap, one
                    // page holds 600 / 800 * 1100 = 825 bitmap pixels, and the whole image prints
                    // 800 / 600 * 838 ≈ 1117 high.
                    float printoutWidth = printableArea.Width;
                    float printoutHeight = printableArea.Width / bmp.Width * bmp.Height;
                    float rectWidth = bmp.Width;
                    float rectHeight = bmp.Width / printoutWidth * printableArea.Height;
                    float rectY = (page_num * rectHeight);
                    // Leaves a 10-unit margin on each side and at the top.
                    float printWidth = printableArea.Width - 20;
                    float printHeight = printableArea.Height - 20;

                    try
                    {
                        // The last strip is cut to what remains of the bitmap. In the example,
                        // page 1 starts at 825, keeps 838 - 825 = 13 px and prints them ≈ 17 high.
                        if ((page_num * rectHeight) + rectHeight > bmp.Height)
                        {
                            rectHeight = bmp.Height - (page_num * rectHeight);
                            printHeight = (printableArea.Width / bmp.Width) * rectHeight;
                        }
                        else if (rectHeight > bmp.Height)
                        {
                            rectHeight = bmp.Height;
                        }
                        // Copies the strip into its own 32-bit bitmap, which is disposed once
                        // drawn.
                        Bitmap cBitmap = (Bitmap)bmp.Clone(new Rectangle(0, (int)rectY, (int)rectWidth, (int)rectHeight), PixelFormat.Format32bppArgb);
                        e.Graphics.DrawImage(cBitmap, (printableArea.Width - printWidth) / 2, 10, printWidth, printHeight); //Point to print image in printer graphic object.
                        cBitmap.Dispose();
                        // Another page follows while the pages printed so far cover less than the
                        // total scaled height. In the example, 1100 < 1117 gives a second page,
                        // and 2200 does not give a third.
                        e.HasMorePages = (++page_num * printableArea.Height) < printoutHeight;
                    }
                    catch (Exception ex)
                    {
                        // Any exception while a page is drawn ends the document after logging to
                        // the console.
                        Console.WriteLine(ex.ToString());
                        e.HasMorePages = false;
                    }
                };
                // The window title, so it includes the "*" while changes are unsaved.
                p.DocumentName = Text;
                return p;
            }
        }

        /// <summary>
        /// Set by the constructor, or by Save when it gets a name.
        /// </summary>
        internal string Filename { get; private set; }
        /// <summary>
        /// Set by every edit handler. Cleared at the end of the constructor and by Save.
        /// </summary>
        internal bool UnsavedChanges { get; private set; }

        /// <summary>
        /// Loads the selected device into the editor controls with DoEvents off, so that setting
        /// them writes nothing back. When the selection becomes empty, the controls keep the
        /// previous device's values.
        /// </summary>
        private void DeviceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!DoEvents) return;
            if (DeviceList.SelectedItems.Count < 1) return;

            if (DeviceList.SelectedItems[0].Tag is Device device)
            {
                DoEvents = false;
                DeviceText.Text = device.Text;
                DeviceHeightUnits.Value = (decimal)device.HeightUnits;
                // Shows the image source three ways: the file name in bold for an existing file,
                // "(Eingebettet)" in bold italic for a "base64:" location, and "(Keines)"
                // otherwise.
                if (File.Exists(device.ImageLocation))
                {
                    DeviceImageSelect.Text = Path.GetFileName(device.ImageLocation);
                    DeviceImageSelect.Font = new Font(DeviceImageSelect.Font, FontStyle.Bold);
                }
                else if (!string.IsNullOrEmpty(device.ImageLocation) && device.ImageLocation.StartsWith("base64:", StringComparison.OrdinalIgnoreCase))
                {
                    DeviceImageSelect.Text = "(Eingebettet)";
                    DeviceImageSelect.Font = new Font(DeviceImageSelect.Font, FontStyle.Bold | FontStyle.Italic);
                }
                else
                {
                    DeviceImageSelect.Text = "(Keines)";
                    DeviceImageSelect.Font = new Font(DeviceImageSelect.Font, FontStyle.Regular);
                }
                DeviceImageSelect.Image = BitmapEx.GenerateThumbnail(device.Image, 16);
                // Maps the anchor flags onto the 3 x 3 radio grid. Any other combination shows
                // middle-centre. That choice is not written back while DoEvents is off, so the
                // stored anchor stays as it was.
                if (device.TextAnchor.HasFlag(Device.TextPosition.Top) && device.TextAnchor.HasFlag(Device.TextPosition.Left))
                {
                    TextPositionTL.Checked = true;
                }
                else if (device.TextAnchor.HasFlag(Device.TextPosition.Top) && device.TextAnchor.HasFlag(Device.TextPosition.Center))
                {
                    TextPositionTC.Checked = true;
                }
                else if (device.TextAnchor.HasFlag(Device.TextPosition.Top) && device.TextAnchor.HasFlag(Device.TextPosition.Right))
                {
                    TextPositionTR.Checked = true;
                }
                else if (device.TextAnchor.HasFlag(Device.TextPosition.Middle) && device.TextAnchor.HasFlag(Device.TextPosition.Left))
                {
                    TextPositionML.Checked = true;
                }
                else if (device.TextAnchor.HasFlag(Device.TextPosition.Middle) && device.TextAnchor.HasFlag(Device.TextPosition.Center))
                {
                    TextPositionMC.Checked = true;
                }
                else if (device.TextAnchor.HasFlag(Device.TextPosition.Middle) && device.TextAnchor.HasFlag(Device.TextPosition.Right))
                {
                    TextPositionMR.Checked = true;
                }
                else if (device.TextAnchor.HasFlag(Device.TextPosition.Bottom) && device.TextAnchor.HasFlag(Device.TextPosition.Left))
                {
                    TextPositionBL.Checked = true;
                }
                else if (device.TextAnchor.HasFlag(Device.TextPosition.Bottom) && device.TextAnchor.HasFlag(Device.TextPosition.Center))
                {
                    TextPositionBC.Checked = true;
                }
                else if (device.TextAnchor.HasFlag(Device.TextPosition.Bottom) && device.TextAnchor.HasFlag(Device.TextPosition.Right))
                {
                    TextPositionBR.Checked = true;
                }
                else
                {
                    TextPositionMC.Checked = true;
                }


                // 16 x 16 swatches of the device's three colors go on the color buttons.
                Bitmap b1 = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(b1))
                {
                    g.Clear(device.LabelColor);
                }
                LabelColor.Image = b1;
                Bitmap b2 = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(b2))
                {
                    g.Clear(device.TextColor);
                }
                TextColor.Image = b2;
                Bitmap b3 = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(b3))
                {
                    g.Clear(device.ShadeColor);
                }
                ShadeColor.Image = b3;
                DoEvents = true;
            }
        }

        private void DeviceText_TextChanged(object sender, EventArgs e)
        {
            if (!DoEvents) return;
            if (DeviceList.SelectedItems.Count < 1) return;

            if (DeviceList.SelectedItems[0].Tag is Device device)
            {
                // One chained assignment updates both the Device and the first column of its row.
                DeviceList.SelectedItems[0].SubItems[0].Text = device.Text = DeviceText.Text;
                UpdateView();
            }
            UnsavedChanges = true;
            Text = Rack.Title + "*";
        }

        private void RackEditorWindow_SizeChanged(object sender, EventArgs e)
        {
            // Re-renders so that the horizontal centring follows the container's new width.
            UpdateView();
        }

        private void DeviceAdd_Click(object sender, EventArgs e)
        {
            // Appended to both lists, so row index and device index stay equal. The row's cells
            // are fixed strings, not read from the new Device.
            Device d = new Device();
            Rack.Devices.Add(d);
            DeviceList.Items.Add(new ListViewItem(new string[] { "", "1" })
            {
                Tag = d
            });
            // The rack height is raised to fit the devices, rounding up (7.3 units becomes 8). It
            // is never lowered here.
            double sum = 0;
            foreach (Device _d in Rack.Devices)
            {
                sum += _d.HeightUnits;
            }
            if ((double)RackHeight.Value < sum)
            {
                // Setting the value runs RackHeight_ValueChanged, which stores the height and
                // renders. The call at the end renders again.
                RackHeight.Value = Math.Ceiling((decimal)sum);
            }
            UnsavedChanges = true;
            Text = Rack.Title + "*";
            UpdateView();
        }

        private void DeviceRemove_Click(object sender, EventArgs e)
        {
            if (!DoEvents) return;
            if (DeviceList.SelectedItems.Count < 1) return;
            if (DeviceList.SelectedItems[0].Tag is Device device)
            {
                // Removed from both lists. The rack height is not lowered, and the editor controls
                // keep showing the removed device's values.
                Rack.Devices.Remove(device);
                DeviceList.Items.Remove(DeviceList.SelectedItems[0]);
                UpdateView();
            }
            UnsavedChanges = true;
            Text = Rack.Title + "*";
        }

        private void DeviceUp_Click(object sender, EventArgs e)
        {
            if (!DoEvents) return;
            if (DeviceList.SelectedIndices.Count < 1) return;
            // Moves the row and the device at the same index. For example, index 2 goes to 1, so
            // the device is drawn one slot higher.
            int i = DeviceList.SelectedIndices[0];
            if (i == 0) return; //Top
            ListViewItem item = DeviceList.Items[i];
            DeviceList.Items.RemoveAt(i);
            DeviceList.Items.Insert(i - 1, item);
            Device device = (Device)item.Tag;
            Rack.Devices.RemoveAt(i);
            Rack.Devices.Insert(i - 1, device);
            UnsavedChanges = true;
            Text = Rack.Title + "*";
            UpdateView();
        }

        private void DeviceDown_Click(object sender, EventArgs e)
        {
            if (!DoEvents) return;
            if (DeviceList.SelectedIndices.Count < 1) return;
            // The same move as DeviceUp_Click, one slot toward the bottom.
            int i = DeviceList.SelectedIndices[0];
            if (i == DeviceList.Items.Count - 1) return; //Bottom
            ListViewItem item = DeviceList.Items[i];
            DeviceList.Items.RemoveAt(i);
            DeviceList.Items.Insert(i + 1, item);
            Device device = (Device)item.Tag;
            Rack.Devices.RemoveAt(i);
            Rack.Devices.Insert(i + 1, device);
            UnsavedChanges = true;
            Text = Rack.Title + "*";
            UpdateView();
        }

        internal void Save(string filename = null)
        {
            // Without either a stored or a given name, nothing is written.
            if (string.IsNullOrEmpty(Filename) && string.IsNullOrEmpty(filename))
            {
                return;
            }
            if (string.IsNullOrEmpty(filename))
            {
                Rack.Save(Filename);
            }
            else
            {
                // A given name becomes the stored Filename for later saves.
                Rack.Save(Filename = filename);
            }
            UnsavedChanges = false;
            Text = Rack.Title;
        }

        internal void Export(string filename)
        {
            // Raster formats save the bitmap as last rendered, with no re-render. Unknown
            // extensions also get PNG data under the name given.
            string extension = Path.GetExtension(filename).ToLower();
            switch (extension)
            {
                case ".png":
                    RackView.Image.Save(filename, ImageFormat.Png);
                    break;
                case ".jpg":
                case ".jpeg":
                    RackView.Image.Save(filename, ImageFormat.Jpeg);
                    break;
                case ".bmp":
                    RackView.Image.Save(filename, ImageFormat.Bmp);
                    break;
                case ".gif":
                    RackView.Image.Save(filename, ImageFormat.Gif);
                    break;
                case ".pdf":
                    // The PDF is cut into A4 pages, 210 x 297 mm, using the same strip method as
                    // PrintDocument, with millimetres in place of printer units.
                    PdfDocument document = new PdfDocument();
                    document.Info.Title = Rack.Title;
                    Bitmap bmp = (Bitmap)RackView.Image;
                    // PDF page size in mm
                    double printoutWidth = 210; //mm
                    // For example, a 600 x 838 px bitmap is 210 / 600 * 838 ≈ 293 mm tall at full
                    // width, and one page holds 600 / 210 * 297 ≈ 849 px. The first strip is
                    // therefore trimmed to all 838 px, and 297 < 293 is false, so there is a
                    // single page.
                    double printoutHeight = printoutWidth / bmp.Width * bmp.Height; //mm
                    double rectWidth = bmp.Width;
                    double rectHeight = bmp.Width / printoutWidth * 297;
                    int page_num = 0;
                    // Image size on page in mm
                    double printWidth = 205; //mm
                    // The image is drawn 205 mm wide, which leaves 2.5 mm at the left, and starts
                    // 2.5 mm from the top.
                    double printHeight = 292; //mm

                    bool morePages;
                    do
                    {
                        double rectY = page_num * rectHeight;

                        try
                        {
                            if ((page_num * rectHeight) + rectHeight > bmp.Height)
                            {
                                rectHeight = bmp.Height - (page_num * rectHeight);
                                printHeight = (printoutWidth / bmp.Width) * rectHeight;
                            }
                            else if (rectHeight > bmp.Height)
                            {
                                rectHeight = bmp.Height;
                            }
                            Bitmap cBitmap = (Bitmap)bmp.Clone(new Rectangle(0, (int)rectY, (int)rectWidth, (int)rectHeight), PixelFormat.Format32bppArgb);

                            // PDF page format: 210 x 297 mm = DIN A4
                            PdfPage page = document.AddPage();
                            page.Width = new XUnit(210, XGraphicsUnit.Millimeter);
                            page.Height = new XUnit(297, XGraphicsUnit.Millimeter);

                            XGraphics graphics = XGraphics.FromPdfPage(page, XGraphicsUnit.Millimeter);
                            XImage xImage;
                            // The strip goes to PNG in memory and is rewound to the start, because
                            // XImage.FromStream reads from the current position.
                            using (MemoryStream ms = new MemoryStream())
                            {
                                cBitmap.Save(ms, ImageFormat.Png);
                                ms.Seek(0, SeekOrigin.Begin);
                                xImage = XImage.FromStream(ms);
                            }
                            cBitmap.Dispose();
                            graphics.DrawImage(xImage, (printoutWidth - printWidth) / 2.0, 2.5, printWidth, printHeight);
                            morePages = ++page_num * 297 < printoutHeight;
                        }
                        catch (Exception e)
                        {
                            // A failure stops adding pages. The pages already added are still
                            // saved below.
                            Console.WriteLine(e.ToString());
                            morePages = false;
                        }
                    }
                    while (morePages);
                    document.Save(filename);
                    break;
                default:
                    RackView.Image.Save(filename, ImageFormat.Png);
                    break;
            }
        }

        internal void Print(PrinterSettings settings = null)
        {
            // Reading PrintDocument re-renders first. With no settings given, the default printer
            // settings are used.
            PrintDocument doc = PrintDocument;
            doc.PrinterSettings = settings ?? new PrinterSettings();
            doc.Print();
        }

        private void RackTitle_TextChanged(object sender, EventArgs e)
        {
            if (!DoEvents) return;
            Rack.Title = RackTitle.Text;
            UnsavedChanges = true;
            Text = Rack.Title + "*";
        }

        private void RackEditorWindow_Shown(object sender, EventArgs e)
        {
            // Maximising raises SizeChanged, which re-renders and re-centres the rack.
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Runs even while DoEvents is off. Raising the value inside this handler runs it again,
        /// and that second pass finds the height fits and stores it. For example, devices of 2.5
        /// and 3 units with 4 entered become 6.
        /// </summary>
        private void RackHeight_ValueChanged(object sender, EventArgs e)
        {
            double sum = 0;
            foreach (Device d in Rack.Devices)
            {
                sum += d.HeightUnits;
            }
            if ((double)RackHeight.Value < sum)
            {
                // The height never drops below the sum of the device heights, rounded up.
                RackHeight.Value = Math.Ceiling((decimal)sum);
            }
            Rack.Height = (int)RackHeight.Value;
            UpdateView();
            UnsavedChanges = true;
            Text = Rack.Title + "*";
        }

        private void TextPosition_CheckedChanged(object sender, EventArgs e)
        {
            if (!DoEvents) return;
            // Each radio fires this both on check and on uncheck. Only the radio currently checked
            // decides the anchor stored.
            if (!(sender is RadioButton)) return;
            if (DeviceList.SelectedItems.Count < 1) return;
            if (DeviceList.SelectedItems[0].Tag is Device device)
            {
                if (TextPositionTL.Checked)
                {
                    device.TextAnchor = Device.TextPosition.Top | Device.TextPosition.Left;
                }
                else if (TextPositionTC.Checked)
                {
                    device.TextAnchor = Device.TextPosition.Top | Device.TextPosition.Center;
                }
                else if (TextPositionTR.Checked)
                {
                    device.TextAnchor = Device.TextPosition.Top | Device.TextPosition.Right;
                }
                else if (TextPositionML.Checked)
                {
                    device.TextAnchor = Device.TextPosition.Left | Device.TextPosition.Middle;
                }
                else if (TextPositionMC.Checked)
                {
                    device.TextAnchor = Device.TextPosition.Middle | Device.TextPosition.Center;
                }
                else if (TextPositionMR.Checked)
                {
                    device.TextAnchor = Device.TextPosition.Right | Device.TextPosition.Middle;
                }
                else if (TextPositionBL.Checked)
                {
                    device.TextAnchor = Device.TextPosition.Left | Device.TextPosition.Bottom;
                }
                else if (TextPositionBC.Checked)
                {
                    device.TextAnchor = Device.TextPosition.Bottom | Device.TextPosition.Center;
                }
                else if (TextPositionBR.Checked)
                {
                    device.TextAnchor = Device.TextPosition.Right | Device.TextPosition.Bottom;
                }
                UpdateView();
                UnsavedChanges = true;
                Text = Rack.Title + "*";
            }
        }

        private void ShadeColor_Click(object sender, EventArgs e)
        {
            if (!DoEvents) return;
            if (DeviceList.SelectedItems.Count < 1) return;
            if (DeviceList.SelectedItems[0].Tag is Device device)
            {
                using (ColorDialog cDialog = new ColorDialog())
                {
                    // Cancelling the dialog leaves the device and the swatch unchanged.
                    if (cDialog.ShowDialog() == DialogResult.OK)
                    {
                        Bitmap b3 = new Bitmap(16, 16);
                        using (Graphics g = Graphics.FromImage(b3))
                        {
                            g.Clear(cDialog.Color);
                        }
                        ShadeColor.Image = b3;
                        device.ShadeColor = cDialog.Color;
                        UpdateView();
                        UnsavedChanges = true;
                        Text = Rack.Title + "*";
                    }
                }
            }
        }

        private void TextColor_Click(object sender, EventArgs e)
        {
            if (!DoEvents) return;
            if (DeviceList.SelectedItems.Count < 1) return;
            if (DeviceList.SelectedItems[0].Tag is Device device)
            {
                using (ColorDialog cDialog = new ColorDialog())
                {
                    // Same flow as ShadeColor_Click, for the text and outline color.
                    if (cDialog.ShowDialog() == DialogResult.OK)
                    {
                        Bitmap b3 = new Bitmap(16, 16);
                        using (Graphics g = Graphics.FromImage(b3))
                        {
                            g.Clear(cDialog.Color);
                        }
                        TextColor.Image = b3;
                        device.TextColor = cDialog.Color;
                        UpdateView();
                        UnsavedChanges = true;
                        Text = Rack.Title + "*";
                    }
                }
            }
        }

        private void LabelColor_Click(object sender, EventArgs e)
        {
            if (!DoEvents) return;
            if (DeviceList.SelectedItems.Count < 1) return;
            if (DeviceList.SelectedItems[0].Tag is Device device)
            {
                using (ColorDialog cDialog = new ColorDialog())
                {
                    // Same flow as ShadeColor_Click, for the fill behind the device text.
                    if (cDialog.ShowDialog() == DialogResult.OK)
                    {
                        Bitmap b3 = new Bitmap(16, 16);
                        using (Graphics g = Graphics.FromImage(b3))
                        {
                            g.Clear(cDialog.Color);
                        }
                        LabelColor.Image = b3;
                        device.LabelColor = cDialog.Color;
                        UpdateView();
                        UnsavedChanges = true;
                        Text = Rack.Title + "*";
                    }
                }
            }
        }

        private void DeviceHeightUnits_ValueChanged(object sender, EventArgs e)
        {
            if (!DoEvents) return;
            if (DeviceList.SelectedItems.Count < 1) return;
            if (DeviceList.SelectedItems[0].Tag is Device device)
            {
                // The spinner allows two decimals, so a device can be 1.25 units. The rack height
                // below only grows.
                device.HeightUnits = (double)DeviceHeightUnits.Value;
                DeviceList.SelectedItems[0].SubItems[1].Text = device.HeightUnits.ToString();
                //calc sum of devices
                double sum = 0;
                foreach (Device d in Rack.Devices)
                {
                    sum += d.HeightUnits;
                }
                if ((double)RackHeight.Value < sum)
                {
                    RackHeight.Value = Math.Ceiling((decimal)sum);
                }
                UpdateView();
                UnsavedChanges = true;
                Text = Rack.Title + "*";
            }
        }

        private void DeviceImageSelect_Click(object sender, EventArgs e)
        {
            if (!DoEvents) return;
            if (DeviceList.SelectedItems.Count < 1) return;
            if (DeviceList.SelectedItems[0].Tag is Device device)
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = "Bilddateien (*.png,*.jpg,*.jpeg,*.gif,*.bmp,*.tif,*.tiff)|*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.tif;*.tiff|Alle Dateien (*.*)|*.*";
                    // The dialog starts in a "devices" folder next to the program assembly.
                    ofd.InitialDirectory = Path.Combine(Path.GetDirectoryName(Assembly.GetAssembly(typeof(RackEditorWindow)).Location), "devices");
                    ofd.Title = "Bild auswählen";
                    ofd.Multiselect = false;
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                    {
                        using (OptionDialog optionDialog = new OptionDialog(new string[] { "Eingebettet", "Verlinkt" },
                            "Bildeinbindung", "Soll das Bild eingebettet oder verlinkt eingebunden werden?", 0))
                        {
                            // Cancelling the embed-or-link choice returns before anything on the
                            // device changes.
                            if (optionDialog.ShowDialog(this) != DialogResult.OK) return;
                            if (optionDialog.SelectedOptionIndex == 0)
                            {
                                // Embedding reads the whole file into memory, so the bitmap does
                                // not depend on the file afterwards. Linking stores only the path.
                                device.Image = new Bitmap(new MemoryStream(File.ReadAllBytes(ofd.FileName)));
                                DeviceImageSelect.Text = "(Eingebettet)";
                                DeviceImageSelect.Font = new Font(DeviceImageSelect.Font, FontStyle.Bold | FontStyle.Italic);
                            }
                            else
                            {
                                device.ImageLocation = ofd.FileName;
                                DeviceImageSelect.Text = Path.GetFileName(ofd.FileName);
                                DeviceImageSelect.Font = new Font(DeviceImageSelect.Font, FontStyle.Bold);
                            }
                        }
                        // The height is derived from the image's aspect ratio. The width is taken
                        // as 19 and each unit as 1.75, in the same length unit. For example, a
                        // 1900 x 175 px image gives 175 / 100 / 1.75 = 1 unit. An image too wide
                        // for even that still gets the spinner's minimum of 1 unit.
                        device.HeightUnits = Math.Max((double)DeviceHeightUnits.Minimum, Math.Round((device.Image.Height / (device.Image.Width / 19d)) / 1.75, MidpointRounding.AwayFromZero));
                        DeviceImageSelect.Image = BitmapEx.GenerateThumbnail(device.Image, 16);
                        DeviceList.SelectedItems[0].SubItems[1].Text = device.HeightUnits.ToString();
                        // Prevents DeviceHeightUnits_ValueChanged from repeating the sum and the
                        // render done below.
                        DoEvents = false;
                        DeviceHeightUnits.Value = (decimal)device.HeightUnits;
                        DoEvents = true;
                        //calc sum of devices
                        double sum = 0;
                        foreach (Device d in Rack.Devices)
                        {
                            sum += d.HeightUnits;
                        }
                        if ((double)RackHeight.Value < sum)
                        {
                            RackHeight.Value = Math.Ceiling((decimal)sum);
                        }
                        UpdateView();
                        UnsavedChanges = true;
                        Text = Rack.Title + "*";
                    }
                }
            }
        }

        private void DeviceImageRemove_Click(object sender, EventArgs e)
        {
            if (!DoEvents) return;
            if (DeviceList.SelectedItems.Count < 1) return;
            if (DeviceList.SelectedItems[0].Tag is Device device)
            {
                // The label, thumbnail and re-render then show the device without a chosen image
                // source.
                device.ImageLocation = null;
                DeviceImageSelect.Text = "(Keines)";
                DeviceImageSelect.Font = new Font(DeviceImageSelect.Font, FontStyle.Regular);
                DeviceImageSelect.Image = null;
                UpdateView();
                UnsavedChanges = true;
                Text = Rack.Title + "*";
            }
        }
    }
}
