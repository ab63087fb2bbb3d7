/*
 * Drives the editor windows in-process with xUnit and checks what they save, draw, print and
 * export. xUnit makes a new instance per test, so each test gets its own temp folder, created in
 * the constructor and deleted in Dispose. Field reads private control fields by reflection, and
 * Find searches a control tree by text. Answer replies to modal dialogs from a WinForms timer,
 * whose ticks run inside the dialog's own message loop while the triggering click is blocked. Test
 * parallelization is off because Answer scans the process-wide Application.OpenForms and could
 * otherwise answer another test's dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PdfSharp.Pdf.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalleNo.Tests
{
    public class EditorTests : IDisposable
    {
        /// <summary>
        /// A random name keeps folders of separate runs and test instances apart.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public EditorTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The delete is recursive, so every file a test wrote goes with the folder.
            Directory.Delete(folder, true);
        }

        private static T Field<T>(object owner, string name)
        {
            // This looks only at fields of the runtime type. A misspelt name makes GetField return
            // null, and the call then throws NullReferenceException, which fails the test.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static T Find<T>(Control parent, string text) where T : Control
        {
            // The search is depth-first: a control is tested before its children, and the first
            // match in Controls order wins.
            foreach (Control child in parent.Controls)
            {
                if (child is T found && found.Text == text) return found;
                T inner = Find<T>(child, text);
                if (inner != null) return inner;
            }
            return null;
        }

        /// <summary>
        /// Answers the modal dialogs that open from now on, one answer each, in turn.
        /// </summary>
        private static Timer Answer(params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            Form answered = null;
            // This is the WinForms Timer, so Tick runs on the UI thread whenever messages are
            // pumped, including inside a modal ShowDialog.
            Timer timer = new Timer() { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // The last open modal form counts as the current dialog.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal);
                // The answered check stops one dialog from being answered twice while it is still
                // closing. Once the queue is empty, later dialogs are left alone.
                if (dialog != null && dialog != answered && queue.Count > 0)
                {
                    answered = dialog;
                    queue.Dequeue()(dialog);
                }
            };
            timer.Start();
            // The caller disposes the timer with using, which stops it once the triggering call
            // returns.
            return timer;
        }

        [Fact]
        public void MainWindowOpensAnEditorPerFileArgumentOrAnEmptyRack()
        {
            string file = Path.Combine(folder, "a.brarenia");
            new Rack("Serverraum", 8).Save(file);
            // There are two cases: one file argument gives one child titled by the rack, and no
            // argument gives one new rack.
            foreach (var (args, title) in new[] { (new[] { file }, "Serverraum"), (new string[0], "Neuer BRARENIA") })
            {
                using (MainWindow window = new MainWindow(args))
                {
                    window.Show();
                    // DoEvents runs queued messages, including Shown, which WinForms raises
                    // asynchronously, before the children are checked.
                    Application.DoEvents();
                    Assert.Equal(new[] { title }, window.MdiChildren.Select(child => child.Text));
                }
            }
        }

        [Fact]
        public void RetitlingAnEditorOfTheMainWindowMarksItsCaption()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Show();
                Application.DoEvents();
                Form editor = window.MdiChildren.Single();
                Field<TextBox>(editor, "RackTitle").Text = "Verteiler";
                // The caption gains the asterisk as soon as the title text changes, with no
                // message pumping.
                Assert.Equal("Verteiler*", editor.Text);
            }
        }

        [Fact]
        public void ClosingAnUnsavedNewRackKeepsItOpenWhenTheSaveIsCancelled()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Show();
                Application.DoEvents();
                Form editor = window.MdiChildren.Single();
                // Adding a device makes the new rack unsaved, so closing it asks first.
                Field<Button>(editor, "DeviceAdd").PerformClick();
                // The first answer says Yes to saving. The second cancels the dialog that follows,
                // so the save is aborted.
                using (Answer(dialog => dialog.DialogResult = DialogResult.Yes, dialog => dialog.DialogResult = DialogResult.Cancel))
                {
                    Field<ToolStripMenuItem>(window, "MenuFileClose").PerformClick();
                }
                Application.DoEvents();
                // The editor must still be the only child.
                Assert.Equal(new[] { editor }, window.MdiChildren);
            }
        }

        [Fact]
        public void SavedRackLoadsWithEveryDeviceValue()
        {
            string linkedFile = Path.Combine(folder, "linked.png");
            // Single set pixels let the loaded images be checked pixel by pixel.
            Bitmap linkedImage = new Bitmap(190, 35);
            linkedImage.SetPixel(1, 1, Color.Blue);
            linkedImage.Save(linkedFile, ImageFormat.Png);
            Bitmap embeddedImage = new Bitmap(19, 7);
            embeddedImage.SetPixel(2, 3, Color.Red);

            Rack rack = new Rack("Schrank", 6);
            rack.Devices.Add(new Device()
            {
                Text = "Switch",
                HeightUnits = 1.25,
                TextAnchor = Device.TextPosition.Top | Device.TextPosition.Left,
                ShadeColor = Color.FromArgb(10, 20, 30),
                TextColor = Color.Red,
                LabelColor = Color.Yellow,
                Image = embeddedImage
            });
            // This device keeps the default colours and anchor, so loading must restore those
            // defaults too.
            rack.Devices.Add(new Device() { Text = "Server", HeightUnits = 2, ImageLocation = linkedFile });
            string file = Path.Combine(folder, "rack.brarenia");
            using (RackEditorWindow editor = new RackEditorWindow(rack))
            {
                editor.Save(file);
            }

            Rack loaded = Rack.Load(file);
            Assert.Equal("Schrank", loaded.Title);
            Assert.Equal(6, loaded.Height);
            Device embedded = loaded.Devices[0], linked = loaded.Devices[1];
            Assert.Equal("Switch", embedded.Text);
            Assert.Equal(1.25, embedded.HeightUnits);
            Assert.Equal(Device.TextPosition.Top | Device.TextPosition.Left, embedded.TextAnchor);
            // Colours are compared by ToArgb because Color.Equals also compares whether a colour
            // is named, so Color.Red differs from FromArgb(255, 0, 0).
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), embedded.ShadeColor.ToArgb());
            Assert.Equal(Color.Red.ToArgb(), embedded.TextColor.ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), embedded.LabelColor.ToArgb());
            // The embedded image travels inside the file, while the linked one keeps its path.
            Assert.StartsWith("base64:", embedded.ImageLocation);
            Assert.Equal(Color.Red.ToArgb(), embedded.Image.GetPixel(2, 3).ToArgb());
            Assert.Equal("Server", linked.Text);
            Assert.Equal(Device.TextPosition.Middle | Device.TextPosition.Center, linked.TextAnchor);
            Assert.Equal(Color.White.ToArgb(), linked.ShadeColor.ToArgb());
            Assert.Equal(Color.Black.ToArgb(), linked.TextColor.ToArgb());
            Assert.Equal(linkedFile, linked.ImageLocation);
            Assert.Equal(Color.Blue.ToArgb(), linked.Image.GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void LoadingAFileThatIsNoRackThrows()
        {
            string file = Path.Combine(folder, "bad.brarenia");
            File.WriteAllText(file, "kein Rack");
            // ThrowsAny accepts any derived exception type, so the exact type thrown is not fixed.
            Assert.ThrowsAny<Exception>(() => Rack.Load(file));
        }

        [Fact]
        public void RackViewDrawsEachDeviceInItsShadeColour()
        {
            Rack rack = new Rack(4);
            rack.Devices.Add(new Device() { ShadeColor = Color.Blue });
            rack.Devices.Add(new Device() { ShadeColor = Color.Lime, HeightUnits = 2 });
            using (RackEditorWindow editor = new RackEditorWindow(rack))
            {
                Bitmap view = (Bitmap)Field<PictureBox>(editor, "RackView").Image;
                // Each unit is 63 pixels high. For 4 units the view is 4 × 63 + 82 = 334 pixels
                // high and 600 wide.
                Assert.Equal(new Size(600, 4 * 63 + 82), view.Size);
                // The rows start 32 pixels down. Worked through: y 63 is the middle of unit 1, y
                // 158 lies in the two-unit device spanning 95 to 221, and y 252 lies in the empty
                // fourth unit.
                Assert.Equal(Color.Blue.ToArgb(), view.GetPixel(100, 32 + 31).ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), view.GetPixel(100, 32 + 63 + 63).ToArgb());
                Assert.Equal(Color.White.ToArgb(), view.GetPixel(100, 32 + 3 * 63 + 31).ToArgb());
            }
        }

        [Fact]
        public void DeviceGroupStaysInsideTheEditorAfterLayouts()
        {
            using (RackEditorWindow editor = new RackEditorWindow(new Rack()))
            {
                editor.Show();
                // Resizing away and back forces several layouts. The group must still lie inside
                // the client area afterwards.
                editor.WindowState = FormWindowState.Normal;
                editor.ClientSize = new Size(1184, 611);
                editor.ClientSize = new Size(1200, 650);
                editor.ClientSize = new Size(1184, 611);
                Application.DoEvents();
                GroupBox group = Field<GroupBox>(editor, "groupBox3");
                // The group's client rectangle is mapped to screen coordinates and then to the
                // editor's client coordinates.
                Assert.True(editor.ClientRectangle.Contains(editor.RectangleToClient(group.RectangleToScreen(group.ClientRectangle))));
            }
        }

        [Fact]
        public void PrintingSpreadsTheRackOverPagesThatShowIt()
        {
            Rack rack = new Rack(30);
            rack.Devices.Add(new Device() { ShadeColor = Color.Blue, HeightUnits = 2 });
            using (RackEditorWindow editor = new RackEditorWindow(rack))
            {
                PrintDocument document = editor.PrintDocument;
                // The print preview prints its document again when its own print button is used.
                for (int run = 0; run < 2; run++)
                {
                    PreviewPrintController preview = new PreviewPrintController();
                    document.PrintController = preview;
                    // A PreviewPrintController renders each page into an image instead of sending
                    // it to a printer.
                    document.Print();
                    PreviewPageInfo[] pages = preview.GetPreviewPageInfo();
                    // Both runs must give the same three pages for the 30-unit rack.
                    Assert.Equal(3, pages.Length);
                    Bitmap first = new Bitmap(pages[0].Image);
                    // The blue device at the top of the rack must show in a pixel row one eighth
                    // of the way down the first page.
                    Assert.Contains(Enumerable.Range(0, first.Width), x => first.GetPixel(x, first.Height / 8).ToArgb() == Color.Blue.ToArgb());
                }
            }
        }

        [Fact]
        public void ExportWritesPdfPagesAndImages()
        {
            using (RackEditorWindow editor = new RackEditorWindow(new Rack(30)))
            {
                string pdf = Path.Combine(folder, "rack.pdf"), jpg = Path.Combine(folder, "rack.jpg");
                editor.Export(pdf);
                editor.Export(jpg);
                // Import mode opens the PDF for reading, enough to count its pages.
                Assert.Equal(3, PdfReader.Open(pdf, PdfDocumentOpenMode.Import).PageCount);
                // The RawFormat GUID shows that the .jpg file really holds JPEG data.
                Assert.Equal(ImageFormat.Jpeg.Guid, Image.FromFile(jpg).RawFormat.Guid);
            }
        }

        [Fact]
        public void ColorShadeTintsByTheShadeColour()
        {
            Bitmap image = new Bitmap(2, 1);
            image.SetPixel(0, 0, Color.White);
            image.SetPixel(1, 0, Color.Black);
            Bitmap shaded = BitmapEx.ColorShade(image, Color.Red);
            // White multiplied by red stays red, and black stays black because 0 times any factor
            // is 0.
            Assert.Equal(Color.Red.ToArgb(), shaded.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), shaded.GetPixel(1, 0).ToArgb());
        }

        [Fact]
        public void OptionDialogGivesTheCheckedOptionOnlyThroughOk()
        {
            foreach (var (button, result) in new[] { ("OK", DialogResult.OK), ("Abbrechen", DialogResult.Cancel) })
            {
                using (OptionDialog dialog = new OptionDialog(new[] { "Eingebettet", "Verlinkt" }, "Bildeinbindung", "Wie?", 0))
                {
                    // Shown fires once the modal loop runs, so the handler acts while ShowDialog
                    // is still open.
                    dialog.Shown += (sender, e) =>
                    {
                        Find<RadioButton>(dialog, "Verlinkt").Checked = true;
                        Find<Button>(dialog, button).PerformClick();
                    };
                    Assert.Equal(result, dialog.ShowDialog());
                    Assert.Equal("Bildeinbindung", dialog.Text);
                    // The index is 1 after Abbrechen too, so the choice must only be used on OK.
                    Assert.Equal(1, dialog.SelectedOptionIndex);
                }
            }
        }

        [Fact]
        public void EditorJobsChangeTheSavedRack()
        {
            Rack rack = new Rack(2);
            string file = Path.Combine(folder, "jobs.brarenia");
            using (RackEditorWindow editor = new RackEditorWindow(rack, file))
            {
                editor.Show();
                ListView list = Field<ListView>(editor, "DeviceList");
                NumericUpDown rackHeight = Field<NumericUpDown>(editor, "RackHeight");
                // Three one-unit devices go into a two-unit rack.
                for (int i = 0; i < 3; i++) Field<Button>(editor, "DeviceAdd").PerformClick();
                // Adding past the rack's height raises it, and it can't be set below the devices.
                Assert.Equal(3, rack.Height);
                // Setting the height to 1 is refused, and the rack keeps 3.
                rackHeight.Value = 1;
                Assert.Equal(3, rack.Height);

                // Traced: the third device becomes Router, 1.5 units, anchored bottom right. Up
                // moves it to index 1, and removing index 0 leaves Router and an empty device.
                list.Items[2].Selected = true;
                Field<TextBox>(editor, "DeviceText").Text = "Router";
                Field<NumericUpDown>(editor, "DeviceHeightUnits").Value = 1.5m;
                Field<RadioButton>(editor, "TextPositionBR").Checked = true;
                Field<Button>(editor, "DeviceUp").PerformClick();
                list.Items[0].Selected = true;
                Field<Button>(editor, "DeviceRemove").PerformClick();
                Assert.True(editor.UnsavedChanges);
                editor.Save();
            }
            Rack loaded = Rack.Load(file);
            // 4 is expected although 2.5 units remain. The three devices reached 1 + 1 + 1.5 = 3.5
            // units, and the removal did not lower the rack again.
            Assert.Equal(4, loaded.Height);
            Assert.Equal(new[] { "Router", "" }, loaded.Devices.Select(d => d.Text));
            Assert.Equal(1.5, loaded.Devices[0].HeightUnits);
            Assert.Equal(Device.TextPosition.Bottom | Device.TextPosition.Right, loaded.Devices[0].TextAnchor);
        }

        [Fact]
        public void ChoosingAVeryWideImageEmbedsItAsAOneUnitDevice()
        {
            string file = Path.Combine(folder, "wide.png");
            // At 1900 by 10 the image is 190 times wider than high.
            new Bitmap(1900, 10).Save(file, ImageFormat.Png);
            Rack rack = new Rack(1);
            rack.Devices.Add(new Device());
            using (RackEditorWindow editor = new RackEditorWindow(rack))
            {
                editor.Show();
                Field<ListView>(editor, "DeviceList").Items[0].Selected = true;
                using (Answer(dialog =>
                    {
                        // The first answer types the path into the empty-text combo box and clicks
                        // accept. The second closes the next dialog with OK.
                        Find<ComboBox>(dialog, "").Text = file;
                        ((Button)dialog.AcceptButton).PerformClick();
                    }, dialog => dialog.DialogResult = DialogResult.OK))
                {
                    Field<Button>(editor, "DeviceImageSelect").PerformClick();
                }
                Assert.StartsWith("base64:", rack.Devices[0].ImageLocation);
                // The image's height-to-width ratio would give far less than one unit, yet the
                // device stays at one.
                Assert.Equal(1, rack.Devices[0].HeightUnits);
                Assert.Equal(1, Field<NumericUpDown>(editor, "DeviceHeightUnits").Value);
            }
        }

        [Fact]
        public void RemovingADeviceImageRedrawsTheView()
        {
            Bitmap black = new Bitmap(19, 2);
            using (Graphics g = Graphics.FromImage(black)) g.Clear(Color.Black);
            Rack rack = new Rack(1);
            rack.Devices.Add(new Device() { Image = black });
            using (RackEditorWindow editor = new RackEditorWindow(rack))
            {
                editor.Show();
                PictureBox view = Field<PictureBox>(editor, "RackView");
                // y 63 lies inside the first unit, which spans 32 to 95, so the black image shows
                // there.
                Assert.Equal(Color.Black.ToArgb(), ((Bitmap)view.Image).GetPixel(300, 63).ToArgb());
                Field<ListView>(editor, "DeviceList").Items[0].Selected = true;
                Field<Button>(editor, "DeviceImageRemove").PerformClick();
                Assert.Null(rack.Devices[0].ImageLocation);
                Assert.Null(Field<Button>(editor, "DeviceImageSelect").Image);
                // With no image, the default white shade fills the unit again.
                Assert.Equal(Color.White.ToArgb(), ((Bitmap)view.Image).GetPixel(300, 63).ToArgb());
                Assert.True(editor.UnsavedChanges);
            }
        }
    }
}
