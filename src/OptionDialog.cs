/*
 * Builds a choice dialog entirely in the constructor. A top-down, auto-sized panel holds the
 * prompt, one radio button per option and a row with OK and Abbrechen. The button at selectedIndex
 * starts checked. The radio buttons share one panel, so they act as one group and checking one
 * clears the others. SelectedOptionIndex reads which button is checked at any time, even after
 * Cancel, so callers must check the dialog result first.
 */
using System;
using System.Windows.Forms;

namespace GalleNo
{
    /// <summary>
    /// Asks the user to pick one of several options, each shown as a radio button.
    /// </summary>
    internal class OptionDialog : Form
    {
        private readonly RadioButton[] OptionButtons;

        public OptionDialog(string[] options, string title, string text, int selectedIndex)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel()
            {
                AutoSize = true,
                FlowDirection = FlowDirection.TopDown,
                Padding = new Padding(10)
            };
            panel.Controls.Add(new Label() { AutoSize = true, Text = text, Margin = new Padding(3, 3, 3, 10) });
            OptionButtons = new RadioButton[options.Length];
            for (int i = 0; i < options.Length; i++)
            {
                // A selectedIndex outside 0 to options.Length - 1, such as -1, checks no button,
                // and SelectedOptionIndex then gives -1 until the user picks one.
                OptionButtons[i] = new RadioButton() { AutoSize = true, Text = options[i], Checked = i == selectedIndex };
                panel.Controls.Add(OptionButtons[i]);
            }
            // A button's DialogResult closes a dialog shown with ShowDialog and sets its result,
            // so no click handler is needed.
            Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button() { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel() { AutoSize = true, Margin = new Padding(0, 10, 0, 0) };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            panel.Controls.Add(buttons);

            Controls.Add(panel);
            // These let Enter act as OK and Escape act as Abbrechen.
            AcceptButton = ok;
            CancelButton = cancel;
            Text = title;
            // GrowAndShrink fits the form to the panel, so long option texts widen the dialog.
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// The index of the checked option, or -1 when none is checked.
        /// </summary>
        public int SelectedOptionIndex
        {
            get { return Array.FindIndex(OptionButtons, b => b.Checked); }
        }
    }
}
