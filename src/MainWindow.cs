/*
 * Hosts rack editor windows as MDI children of the main form and routes the File menu to whichever
 * editor is active. Every editor is set up the same way: hook its TextChanged to
 * MdiChild_TextChanged, make this form its MdiParent, then Show it. Save, SaveAs, print and export
 * act only on ActiveMdiChild, so code that handles several editors activates each one before
 * saving it. Closing one editor, quitting and closing the main form all ask about unsaved changes,
 * and they stop when the user cancels or a save fails. Startup arguments are kept until Shown,
 * which opens them as files or opens one empty rack.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace GalleNo
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// The help file path is built from the directory of the assembly file that holds
        /// MainWindow, not from the working directory, so it resolves the same way however the
        /// program is started.
        /// </summary>
        private readonly String HelpFilename = Path.Combine(Path.GetDirectoryName(Assembly.GetAssembly(typeof(MainWindow)).Location), "BRARENIA-Designer.chm");
        /// <summary>
        /// Startup arguments from the constructor, read once in MainWindow_Shown as file paths to
        /// open.
        /// </summary>
        string[] args;
        private Properties.Settings Settings => Properties.Settings.Default;

        public MainWindow(string[] args)
        {
            InitializeComponent();
            this.args = args;
        }

        /// <summary>
        /// Passes an empty array, so MainWindow_Shown opens a single empty rack instead of loading
        /// files.
        /// </summary>
        public MainWindow() : this(new string[0])
        {
        }

        private void MenuFileNew_Click(object sender, EventArgs e)
        {
            // A new editor starts with an empty Rack and no file name, so its first Save goes
            // through SaveAs.
            RackEditorWindow edit = new RackEditorWindow(new Rack());
            // Caption changes of each editor go to MdiChild_TextChanged, so the Fenster window
            // list shows the current caption.
            edit.TextChanged += MdiChild_TextChanged;
            edit.MdiParent = this;
            edit.Show();
        }

        private void MenuFileOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "BRARENIA-Designer Projekt laden";
                dialog.Filter = "BRARENIA-Designer Projekt (*.brarenia)|*.brarenia";

                if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // Rack.Load runs before the editor is constructed, so a file that fails to
                        // load or parse creates no window; the catch only reports the message.
                        RackEditorWindow edit = new RackEditorWindow(Rack.Load(dialog.FileName), dialog.FileName);
                        edit.TextChanged += MdiChild_TextChanged;
                        edit.MdiParent = this;
                        edit.Show();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(this, $"Fehler beim Laden: {exc.Message}", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the active editor, falling back to SaveAs when it has no file name yet. Returns
        /// false when writing throws or the file dialog is cancelled. The close and quit paths
        /// treat false as a reason to stop closing.
        /// </summary>
        private bool Save()
        {
            var doc = ActiveMdiChild as RackEditorWindow;
            if (doc != null)
            {
                if (string.IsNullOrEmpty(doc.Filename))
                    return SaveAs();
                else
                {
                    try
                    {
                        // Reached only when Filename is set; SaveAs passes an explicit path
                        // instead.
                        doc.Save(null);
                        return true;
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(this, $"Fehler beim Speichern: {exc.Message}", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            // With no active editor there is nothing to save, which counts as success so callers
            // carry on.
            return true;
        }

        /// <summary>
        /// Asks for a path and saves the active editor there. Returns false if the dialog is
        /// cancelled or writing throws, and true when no editor is active.
        /// </summary>
        private bool SaveAs()
        {
            var doc = ActiveMdiChild as RackEditorWindow;
            if (doc != null)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = "BRARENIA-Designer Projekt speichern";
                    dialog.Filter = "BRARENIA-Designer Projekt (*.brarenia)|*.brarenia";
                    // Prefills the dialog with the current file name when the editor already has
                    // one.
                    if (!string.IsNullOrEmpty(doc.Filename))
                        dialog.FileName = doc.Filename;
                    if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        try
                        {
                            doc.Save(dialog.FileName);
                            return true;
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show(this, $"Fehler beim Speichern: {exc.Message}", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    // Cancelling the dialog returns false, which makes a pending close or quit
                    // stop.
                    return false;
                }
            }
            return true;
        }

        private void MenuFileSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void MenuFileSaveas_Click(object sender, EventArgs e)
        {
            SaveAs();
        }

        private void MenuFileClose_Click(object sender, EventArgs e)
        {
            var doc = ActiveMdiChild as RackEditorWindow;
            if (doc != null)
            {
                // Yes saves first and closes only if that succeeded; No falls through and closes
                // without saving; Cancel leaves the editor open.
                if (doc.UnsavedChanges)
                {
                    // TrimEnd strips trailing asterisks from the caption before quoting it, e.g.
                    // "Rack1*" becomes "Rack1".
                    switch (MessageBox.Show(this, $"Für das Projekt \"{(doc.Text.TrimEnd('*'))}\" liegen ungespeicherte Änderungen vor. Diese jetzt speichern?", "Ungespeicherte Änderungen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            if (!Save())
                                return;
                            break;
                        case DialogResult.Cancel:
                            return;
                    }
                }
                doc.Close();
            }
        }

        private void MenuFileQuit_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing editors inside the loop does not disturb
            // the iteration. A cancel or failed save stops at that editor: editors already closed
            // stay closed and the main form stays open.
            foreach (Form child in this.MdiChildren)
            {
                var doc = child as RackEditorWindow;
                if (doc != null)
                {
                    if (doc.UnsavedChanges)
                    {
                        switch (MessageBox.Show(this, $"Für das Projekt \"{(doc.Text.TrimEnd('*'))}\" liegen ungespeicherte Änderungen vor. Diese jetzt speichern?", "Ungespeicherte Änderungen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                        {
                            case DialogResult.Yes:
                                // Save works on ActiveMdiChild, so this editor must be made active
                                // before it is saved.
                                doc.Activate();
                                if (!Save())
                                    return;
                                break;
                            case DialogResult.Cancel:
                                return;
                        }
                    }
                    doc.Close();
                }
            }
            // Close raises MainWindow_FormClosing, which runs the same checks over any children
            // that remain.
            this.Close();
        }

        /// <summary>
        /// Runs the same per-editor prompt when the main form closes by any route, such as the
        /// title bar close box. Setting e.Cancel keeps the main form open, while editors closed
        /// earlier in the loop stay closed.
        /// </summary>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (Form child in this.MdiChildren)
            {
                var doc = child as RackEditorWindow;
                if (doc != null)
                {
                    if (doc.UnsavedChanges)
                    {
                        switch (MessageBox.Show(this, $"Für das Projekt \"{(doc.Text.TrimEnd('*'))}\" liegen ungespeicherte Änderungen vor. Diese jetzt speichern?", "Ungespeicherte Änderungen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                        {
                            case DialogResult.Yes:
                                doc.Activate();
                                if (!Save())
                                {
                                    e.Cancel = true;
                                    return;
                                }
                                break;
                            case DialogResult.Cancel:
                                e.Cancel = true;
                                return;
                        }
                    }
                    doc.Close();
                }
            }
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            try
            {
                // Re-reads the stored settings; a failure is shown but does not stop startup.
                Settings.Reload();
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, $"Fehler beim Laden der Einstellungen: {exc.Message}", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MenuFileExport_Click(object sender, EventArgs e)
        {
            var doc = ActiveMdiChild as RackEditorWindow;
            if (doc != null)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = "";
                    // Offers two filter entries, images and PDF; the chosen path, extension
                    // included, is passed to the editor's Export.
                    dialog.Filter = "Bild|*.png;*.jpg;*.jpeg;*.bmp;*.gif|PDF Dokument|*.pdf";
                    if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        try
                        {
                            doc.Export(dialog.FileName);
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show(this, $"Fehler beim Exportieren: {exc.Message}", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        private void MainWindow_Shown(object sender, EventArgs e)
        {
            // With no arguments one empty rack opens; otherwise each argument is treated as a file
            // path, e.g. two paths open two editors.
            if (args.Length == 0)
            {
                RackEditorWindow edit = new RackEditorWindow(new Rack());
                edit.TextChanged += MdiChild_TextChanged;
                edit.MdiParent = this;
                edit.Show();
            }
            else
            {
                foreach (string arg in args)
                {
                    // Each file is loaded in its own try, so one unreadable file is reported and
                    // the rest still open; if every one fails, no editor is shown.
                    try
                    {
                        RackEditorWindow edit = new RackEditorWindow(Rack.Load(arg), arg);
                        edit.TextChanged += MdiChild_TextChanged;
                        edit.MdiParent = this;
                        edit.Show();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(this, $"Fehler beim Laden: {exc.Message}", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void MdiChild_TextChanged(object sender, EventArgs e)
        {
            var form = sender as Form;
            // Deactivating and reactivating the sender refreshes the window list attached to
            // MenuWindows with the new caption. It also makes the sender the active child. Mono
            // can't deactivate to no child, and its window list reads the captions anew anyway.
            if (Type.GetType("Mono.Runtime") == null)
                ActivateMdiChild(null);
            ActivateMdiChild(form);
        }

        private void MenuFilePrint_Click(object sender, EventArgs e)
        {
            var doc = ActiveMdiChild as RackEditorWindow;
            if (doc != null)
            {
                using (PrintDialog dialog = new PrintDialog())
                {
                    // Printing uses the printer and settings chosen in the dialog; cancelling
                    // prints nothing.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        doc.Print(dialog.PrinterSettings);
                    }
                }
            }
        }

        private void MenuFilePrintPreview_Click(object sender, EventArgs e)
        {
            var doc = ActiveMdiChild as RackEditorWindow;
            if (doc != null)
            {
                using (PrintPreviewDialog dialog = new PrintPreviewDialog())
                {
                    // The preview renders the editor's own PrintDocument. Printing happens only if
                    // the preview returns OK and the following print dialog is confirmed too.
                    dialog.Document = doc.PrintDocument;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        using (PrintDialog pdialog = new PrintDialog())
                        {
                            if (pdialog.ShowDialog() == DialogResult.OK)
                            {
                                doc.Print(pdialog.PrinterSettings);
                            }
                        }
                    }
                }
            }
        }

        private void MenuHelpIndex_Click(object sender, EventArgs e)
        {
            // UseShellExecute lets the system's handler for the file type display the help file;
            // if the file is absent, the full expected path is reported.
            if (File.Exists(HelpFilename))
            {
                new Process() { StartInfo = { UseShellExecute = true, FileName = HelpFilename } }.Start();
            }
            else
            {
                MessageBox.Show(this, $"Hilfedatei nicht gefunden: {HelpFilename}", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MenuHelpInfo_Click(object sender, EventArgs e)
        {
            // The version shown is the version of the assembly containing MainWindow.
            MessageBox.Show(this, $"BRARENIA-Designer v{Assembly.GetAssembly(typeof(MainWindow)).GetName().Version}\r\nWebsite: https://apps.example/BRARENIA-Designer/", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
