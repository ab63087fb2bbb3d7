namespace GalleNo
{
    partial class RackEditorWindow
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RackEditorWindow));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.DeviceList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.DeviceUp = new System.Windows.Forms.Button();
            this.DeviceDown = new System.Windows.Forms.Button();
            this.DeviceAdd = new System.Windows.Forms.Button();
            this.DeviceRemove = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.RackTitle = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RackHeight = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DeviceText = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.TextPositionTR = new System.Windows.Forms.RadioButton();
            this.TextPositionTC = new System.Windows.Forms.RadioButton();
            this.TextPositionTL = new System.Windows.Forms.RadioButton();
            this.TextPositionML = new System.Windows.Forms.RadioButton();
            this.TextPositionMC = new System.Windows.Forms.RadioButton();
            this.TextPositionMR = new System.Windows.Forms.RadioButton();
            this.TextPositionBL = new System.Windows.Forms.RadioButton();
            this.TextPositionBC = new System.Windows.Forms.RadioButton();
            this.TextPositionBR = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.ShadeColor = new System.Windows.Forms.Button();
            this.TextColor = new System.Windows.Forms.Button();
            this.LabelColor = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.DeviceHeightUnits = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.DeviceImageSelect = new System.Windows.Forms.Button();
            this.DeviceImageRemove = new System.Windows.Forms.Button();
            this.RackViewContainer = new System.Windows.Forms.Panel();
            this.RackView = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RackHeight)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceHeightUnits)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            this.RackViewContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RackView)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.RackViewContainer, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1184, 611);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox3, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(694, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(487, 605);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.tableLayoutPanel3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(481, 195);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Geräte:";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.DeviceList, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.DeviceUp, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.DeviceDown, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.DeviceAdd, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.DeviceRemove, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.button5, 1, 4);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(475, 176);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // DeviceList
            // 
            this.DeviceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.DeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceList.FullRowSelect = true;
            this.DeviceList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DeviceList.HideSelection = false;
            this.DeviceList.Location = new System.Drawing.Point(3, 3);
            this.DeviceList.MultiSelect = false;
            this.DeviceList.Name = "DeviceList";
            this.tableLayoutPanel3.SetRowSpan(this.DeviceList, 5);
            this.DeviceList.Size = new System.Drawing.Size(439, 170);
            this.DeviceList.TabIndex = 0;
            this.DeviceList.UseCompatibleStateImageBehavior = false;
            this.DeviceList.View = System.Windows.Forms.View.Details;
            this.DeviceList.SelectedIndexChanged += new System.EventHandler(this.DeviceList_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Text";
            this.columnHeader1.Width = 321;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Höheneinheiten";
            this.columnHeader2.Width = 98;
            // 
            // DeviceUp
            // 
            this.DeviceUp.AutoSize = true;
            this.DeviceUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DeviceUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceUp.Image = ((System.Drawing.Image)(resources.GetObject("DeviceUp.Image")));
            this.DeviceUp.Location = new System.Drawing.Point(448, 3);
            this.DeviceUp.Name = "DeviceUp";
            this.DeviceUp.Size = new System.Drawing.Size(24, 22);
            this.DeviceUp.TabIndex = 1;
            this.DeviceUp.UseVisualStyleBackColor = true;
            this.DeviceUp.Click += new System.EventHandler(this.DeviceUp_Click);
            // 
            // DeviceDown
            // 
            this.DeviceDown.AutoSize = true;
            this.DeviceDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DeviceDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceDown.Image = ((System.Drawing.Image)(resources.GetObject("DeviceDown.Image")));
            this.DeviceDown.Location = new System.Drawing.Point(448, 31);
            this.DeviceDown.Name = "DeviceDown";
            this.DeviceDown.Size = new System.Drawing.Size(24, 22);
            this.DeviceDown.TabIndex = 2;
            this.DeviceDown.UseVisualStyleBackColor = true;
            this.DeviceDown.Click += new System.EventHandler(this.DeviceDown_Click);
            // 
            // DeviceAdd
            // 
            this.DeviceAdd.AutoSize = true;
            this.DeviceAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DeviceAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceAdd.Image = ((System.Drawing.Image)(resources.GetObject("DeviceAdd.Image")));
            this.DeviceAdd.Location = new System.Drawing.Point(448, 59);
            this.DeviceAdd.Name = "DeviceAdd";
            this.DeviceAdd.Size = new System.Drawing.Size(24, 22);
            this.DeviceAdd.TabIndex = 3;
            this.DeviceAdd.UseVisualStyleBackColor = true;
            this.DeviceAdd.Click += new System.EventHandler(this.DeviceAdd_Click);
            // 
            // DeviceRemove
            // 
            this.DeviceRemove.AutoSize = true;
            this.DeviceRemove.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DeviceRemove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceRemove.Image = ((System.Drawing.Image)(resources.GetObject("DeviceRemove.Image")));
            this.DeviceRemove.Location = new System.Drawing.Point(448, 87);
            this.DeviceRemove.Name = "DeviceRemove";
            this.DeviceRemove.Size = new System.Drawing.Size(24, 22);
            this.DeviceRemove.TabIndex = 4;
            this.DeviceRemove.UseVisualStyleBackColor = true;
            this.DeviceRemove.Click += new System.EventHandler(this.DeviceRemove_Click);
            // 
            // button5
            // 
            this.button5.AutoSize = true;
            this.button5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button5.Location = new System.Drawing.Point(448, 115);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(24, 58);
            this.button5.TabIndex = 5;
            this.button5.Text = "E";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox2.Controls.Add(this.tableLayoutPanel5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(481, 71);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Eigenschaften:";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.RackTitle, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.RackHeight, 1, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(475, 52);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 26);
            this.label3.TabIndex = 0;
            this.label3.Text = "Titel:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RackTitle
            // 
            this.RackTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RackTitle.Location = new System.Drawing.Point(94, 3);
            this.RackTitle.Name = "RackTitle";
            this.RackTitle.Size = new System.Drawing.Size(378, 20);
            this.RackTitle.TabIndex = 1;
            this.RackTitle.TextChanged += new System.EventHandler(this.RackTitle_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 26);
            this.label4.TabIndex = 2;
            this.label4.Text = "Höheneinheiten:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RackHeight
            // 
            this.RackHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RackHeight.Location = new System.Drawing.Point(94, 29);
            this.RackHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RackHeight.Name = "RackHeight";
            this.RackHeight.Size = new System.Drawing.Size(378, 20);
            this.RackHeight.TabIndex = 3;
            this.RackHeight.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.RackHeight.ValueChanged += new System.EventHandler(this.RackHeight_ValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox3.Controls.Add(this.tableLayoutPanel4);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 281);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(481, 198);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Gerät:";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.DeviceText, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel7, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.label7, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.DeviceHeightUnits, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel8, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(475, 179);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 35);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bild:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 26);
            this.label2.TabIndex = 1;
            this.label2.Text = "Text:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceText
            // 
            this.DeviceText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceText.Location = new System.Drawing.Point(94, 73);
            this.DeviceText.Name = "DeviceText";
            this.DeviceText.Size = new System.Drawing.Size(378, 20);
            this.DeviceText.TabIndex = 3;
            this.DeviceText.TextChanged += new System.EventHandler(this.DeviceText_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 63);
            this.label5.TabIndex = 4;
            this.label5.Text = "Textposition:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.TextPositionTR, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.TextPositionTC, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.TextPositionTL, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.TextPositionML, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.TextPositionMC, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.TextPositionMR, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.TextPositionBL, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.TextPositionBC, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.TextPositionBR, 2, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(94, 99);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(378, 57);
            this.tableLayoutPanel6.TabIndex = 5;
            // 
            // TextPositionTR
            // 
            this.TextPositionTR.AutoSize = true;
            this.TextPositionTR.Location = new System.Drawing.Point(43, 3);
            this.TextPositionTR.Name = "TextPositionTR";
            this.TextPositionTR.Size = new System.Drawing.Size(14, 13);
            this.TextPositionTR.TabIndex = 2;
            this.TextPositionTR.UseVisualStyleBackColor = true;
            // 
            // TextPositionTC
            // 
            this.TextPositionTC.AutoSize = true;
            this.TextPositionTC.Location = new System.Drawing.Point(23, 3);
            this.TextPositionTC.Name = "TextPositionTC";
            this.TextPositionTC.Size = new System.Drawing.Size(14, 13);
            this.TextPositionTC.TabIndex = 1;
            this.TextPositionTC.UseVisualStyleBackColor = true;
            // 
            // TextPositionTL
            // 
            this.TextPositionTL.AutoSize = true;
            this.TextPositionTL.Location = new System.Drawing.Point(3, 3);
            this.TextPositionTL.Name = "TextPositionTL";
            this.TextPositionTL.Size = new System.Drawing.Size(14, 13);
            this.TextPositionTL.TabIndex = 0;
            this.TextPositionTL.UseVisualStyleBackColor = true;
            // 
            // TextPositionML
            // 
            this.TextPositionML.AutoSize = true;
            this.TextPositionML.Location = new System.Drawing.Point(3, 22);
            this.TextPositionML.Name = "TextPositionML";
            this.TextPositionML.Size = new System.Drawing.Size(14, 13);
            this.TextPositionML.TabIndex = 3;
            this.TextPositionML.UseVisualStyleBackColor = true;
            // 
            // TextPositionMC
            // 
            this.TextPositionMC.AutoSize = true;
            this.TextPositionMC.Checked = true;
            this.TextPositionMC.Location = new System.Drawing.Point(23, 22);
            this.TextPositionMC.Name = "TextPositionMC";
            this.TextPositionMC.Size = new System.Drawing.Size(14, 13);
            this.TextPositionMC.TabIndex = 4;
            this.TextPositionMC.TabStop = true;
            this.TextPositionMC.UseVisualStyleBackColor = true;
            // 
            // TextPositionMR
            // 
            this.TextPositionMR.AutoSize = true;
            this.TextPositionMR.Location = new System.Drawing.Point(43, 22);
            this.TextPositionMR.Name = "TextPositionMR";
            this.TextPositionMR.Size = new System.Drawing.Size(14, 13);
            this.TextPositionMR.TabIndex = 5;
            this.TextPositionMR.UseVisualStyleBackColor = true;
            // 
            // TextPositionBL
            // 
            this.TextPositionBL.AutoSize = true;
            this.TextPositionBL.Location = new System.Drawing.Point(3, 41);
            this.TextPositionBL.Name = "TextPositionBL";
            this.TextPositionBL.Size = new System.Drawing.Size(14, 13);
            this.TextPositionBL.TabIndex = 6;
            this.TextPositionBL.UseVisualStyleBackColor = true;
            // 
            // TextPositionBC
            // 
            this.TextPositionBC.AutoSize = true;
            this.TextPositionBC.Location = new System.Drawing.Point(23, 41);
            this.TextPositionBC.Name = "TextPositionBC";
            this.TextPositionBC.Size = new System.Drawing.Size(14, 13);
            this.TextPositionBC.TabIndex = 7;
            this.TextPositionBC.UseVisualStyleBackColor = true;
            // 
            // TextPositionBR
            // 
            this.TextPositionBR.AutoSize = true;
            this.TextPositionBR.Location = new System.Drawing.Point(43, 41);
            this.TextPositionBR.Name = "TextPositionBR";
            this.TextPositionBR.Size = new System.Drawing.Size(14, 13);
            this.TextPositionBR.TabIndex = 8;
            this.TextPositionBR.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 35);
            this.label6.TabIndex = 6;
            this.label6.Text = "Farben:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Controls.Add(this.ShadeColor, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.TextColor, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.LabelColor, 2, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(94, 38);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(378, 29);
            this.tableLayoutPanel7.TabIndex = 7;
            // 
            // ShadeColor
            // 
            this.ShadeColor.AutoSize = true;
            this.ShadeColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ShadeColor.Image = global::GalleNo.Properties.Resources._16x16_w;
            this.ShadeColor.Location = new System.Drawing.Point(3, 3);
            this.ShadeColor.MinimumSize = new System.Drawing.Size(120, 0);
            this.ShadeColor.Name = "ShadeColor";
            this.ShadeColor.Size = new System.Drawing.Size(120, 23);
            this.ShadeColor.TabIndex = 0;
            this.ShadeColor.Text = "Gerät";
            this.ShadeColor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ShadeColor.UseVisualStyleBackColor = true;
            this.ShadeColor.Click += new System.EventHandler(this.ShadeColor_Click);
            // 
            // TextColor
            // 
            this.TextColor.AutoSize = true;
            this.TextColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TextColor.Image = global::GalleNo.Properties.Resources._16x16_b;
            this.TextColor.Location = new System.Drawing.Point(129, 3);
            this.TextColor.MinimumSize = new System.Drawing.Size(120, 0);
            this.TextColor.Name = "TextColor";
            this.TextColor.Size = new System.Drawing.Size(120, 23);
            this.TextColor.TabIndex = 1;
            this.TextColor.Text = "Text";
            this.TextColor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TextColor.UseVisualStyleBackColor = true;
            this.TextColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // LabelColor
            // 
            this.LabelColor.AutoSize = true;
            this.LabelColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LabelColor.Image = global::GalleNo.Properties.Resources._16x16_w;
            this.LabelColor.Location = new System.Drawing.Point(255, 3);
            this.LabelColor.MinimumSize = new System.Drawing.Size(120, 0);
            this.LabelColor.Name = "LabelColor";
            this.LabelColor.Size = new System.Drawing.Size(120, 23);
            this.LabelColor.TabIndex = 2;
            this.LabelColor.Text = "Texthintergrund";
            this.LabelColor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.LabelColor.UseVisualStyleBackColor = true;
            this.LabelColor.Click += new System.EventHandler(this.LabelColor_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 159);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Höheneinheiten:";
            // 
            // DeviceHeightUnits
            // 
            this.DeviceHeightUnits.DecimalPlaces = 2;
            this.DeviceHeightUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceHeightUnits.Location = new System.Drawing.Point(94, 162);
            this.DeviceHeightUnits.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.DeviceHeightUnits.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DeviceHeightUnits.Name = "DeviceHeightUnits";
            this.DeviceHeightUnits.Size = new System.Drawing.Size(378, 20);
            this.DeviceHeightUnits.TabIndex = 9;
            this.DeviceHeightUnits.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DeviceHeightUnits.ValueChanged += new System.EventHandler(this.DeviceHeightUnits_ValueChanged);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.DeviceImageSelect, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.DeviceImageRemove, 1, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(94, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(378, 29);
            this.tableLayoutPanel8.TabIndex = 10;
            // 
            // DeviceImageSelect
            // 
            this.DeviceImageSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceImageSelect.Image = global::GalleNo.Properties.Resources._16x16_w;
            this.DeviceImageSelect.Location = new System.Drawing.Point(3, 3);
            this.DeviceImageSelect.Name = "DeviceImageSelect";
            this.DeviceImageSelect.Size = new System.Drawing.Size(342, 23);
            this.DeviceImageSelect.TabIndex = 10;
            this.DeviceImageSelect.Text = "(Keines)";
            this.DeviceImageSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DeviceImageSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DeviceImageSelect.UseVisualStyleBackColor = true;
            this.DeviceImageSelect.Click += new System.EventHandler(this.DeviceImageSelect_Click);
            // 
            // DeviceImageRemove
            // 
            this.DeviceImageRemove.AutoSize = true;
            this.DeviceImageRemove.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DeviceImageRemove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceImageRemove.Location = new System.Drawing.Point(351, 3);
            this.DeviceImageRemove.Name = "DeviceImageRemove";
            this.DeviceImageRemove.Size = new System.Drawing.Size(24, 23);
            this.DeviceImageRemove.TabIndex = 11;
            this.DeviceImageRemove.Text = "X";
            this.DeviceImageRemove.UseVisualStyleBackColor = true;
            this.DeviceImageRemove.Click += new System.EventHandler(this.DeviceImageRemove_Click);
            // 
            // RackViewContainer
            // 
            this.RackViewContainer.AutoScroll = true;
            this.RackViewContainer.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RackViewContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RackViewContainer.Controls.Add(this.RackView);
            this.RackViewContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RackViewContainer.Location = new System.Drawing.Point(3, 3);
            this.RackViewContainer.Name = "RackViewContainer";
            this.RackViewContainer.Size = new System.Drawing.Size(685, 605);
            this.RackViewContainer.TabIndex = 2;
            // 
            // RackView
            // 
            this.RackView.BackColor = System.Drawing.SystemColors.ControlDark;
            this.RackView.Location = new System.Drawing.Point(0, 0);
            this.RackView.Name = "RackView";
            this.RackView.Size = new System.Drawing.Size(208, 198);
            this.RackView.TabIndex = 1;
            this.RackView.TabStop = false;
            // 
            // RackEditorWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 611);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1100, 450);
            this.Name = "RackEditorWindow";
            this.Text = "RackEditorWindow";
            this.Shown += new System.EventHandler(this.RackEditorWindow_Shown);
            this.SizeChanged += new System.EventHandler(this.RackEditorWindow_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RackHeight)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceHeightUnits)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.RackViewContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RackView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ListView DeviceList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button DeviceUp;
        private System.Windows.Forms.Button DeviceDown;
        private System.Windows.Forms.Button DeviceAdd;
        private System.Windows.Forms.Button DeviceRemove;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox DeviceText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox RackTitle;
        private System.Windows.Forms.Panel RackViewContainer;
        private System.Windows.Forms.PictureBox RackView;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown RackHeight;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.RadioButton TextPositionTR;
        private System.Windows.Forms.RadioButton TextPositionTC;
        private System.Windows.Forms.RadioButton TextPositionTL;
        private System.Windows.Forms.RadioButton TextPositionML;
        private System.Windows.Forms.RadioButton TextPositionMC;
        private System.Windows.Forms.RadioButton TextPositionMR;
        private System.Windows.Forms.RadioButton TextPositionBL;
        private System.Windows.Forms.RadioButton TextPositionBC;
        private System.Windows.Forms.RadioButton TextPositionBR;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Button ShadeColor;
        private System.Windows.Forms.Button TextColor;
        private System.Windows.Forms.Button LabelColor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown DeviceHeightUnits;
        private System.Windows.Forms.Button DeviceImageSelect;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Button DeviceImageRemove;
    }
}
