namespace ScannerRobotSoftwareSetup
{
    partial class Setup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox outputDirectory;
        private System.Windows.Forms.GroupBox scanTypeGrp;
        private System.Windows.Forms.GroupBox robotTypeGrp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label outputDirLabel;
        private System.Windows.Forms.RadioButton psRadioBtn;
        private System.Windows.Forms.RadioButton motomanRadioBtn;
        private System.Windows.Forms.RadioButton kukaRadioBtn;
        private System.Windows.Forms.RadioButton fanucRadioBtn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button okSetupBtn;
        private System.Windows.Forms.RadioButton abbRadioBtn;
        private System.Windows.Forms.Button browseBtn;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.outputDirectory = new System.Windows.Forms.TextBox();
            this.scanTypeGrp = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.psRadioBtn = new System.Windows.Forms.RadioButton();
            this.robotTypeGrp = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.abbRadioBtn = new System.Windows.Forms.RadioButton();
            this.motomanRadioBtn = new System.Windows.Forms.RadioButton();
            this.fanucRadioBtn = new System.Windows.Forms.RadioButton();
            this.kukaRadioBtn = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.outputDirLabel = new System.Windows.Forms.Label();
            this.okSetupBtn = new System.Windows.Forms.Button();
            this.browseBtn = new System.Windows.Forms.Button();
            this.scanTypeGrp.SuspendLayout();
            this.panel2.SuspendLayout();
            this.robotTypeGrp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // outputDirectory
            // 
            this.outputDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outputDirectory.Location = new System.Drawing.Point(12, 28);
            this.outputDirectory.Name = "outputDirectory";
            this.outputDirectory.Size = new System.Drawing.Size(234, 20);
            this.outputDirectory.TabIndex = 1;
            // 
            // scanTypeGrp
            // 
            this.scanTypeGrp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scanTypeGrp.Controls.Add(this.panel2);
            this.scanTypeGrp.Location = new System.Drawing.Point(160, 3);
            this.scanTypeGrp.Name = "scanTypeGrp";
            this.scanTypeGrp.Size = new System.Drawing.Size(151, 173);
            this.scanTypeGrp.TabIndex = 6;
            this.scanTypeGrp.TabStop = false;
            this.scanTypeGrp.Text = "Scan Type";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.psRadioBtn);
            this.panel2.Location = new System.Drawing.Point(6, 51);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(139, 76);
            this.panel2.TabIndex = 1;
            // 
            // psRadioBtn
            // 
            this.psRadioBtn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.psRadioBtn.AutoSize = true;
            this.psRadioBtn.Location = new System.Drawing.Point(3, 30);
            this.psRadioBtn.Name = "psRadioBtn";
            this.psRadioBtn.Size = new System.Drawing.Size(101, 17);
            this.psRadioBtn.TabIndex = 0;
            this.psRadioBtn.Text = "Point and Shoot";
            this.psRadioBtn.UseVisualStyleBackColor = true;
            this.psRadioBtn.CheckedChanged += new System.EventHandler(this.psRadioBtn_CheckedChanged);
            // 
            // robotTypeGrp
            // 
            this.robotTypeGrp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.robotTypeGrp.Controls.Add(this.panel1);
            this.robotTypeGrp.Location = new System.Drawing.Point(3, 3);
            this.robotTypeGrp.Name = "robotTypeGrp";
            this.robotTypeGrp.Size = new System.Drawing.Size(151, 173);
            this.robotTypeGrp.TabIndex = 7;
            this.robotTypeGrp.TabStop = false;
            this.robotTypeGrp.Text = "Robot Type";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.abbRadioBtn);
            this.panel1.Controls.Add(this.motomanRadioBtn);
            this.panel1.Controls.Add(this.fanucRadioBtn);
            this.panel1.Controls.Add(this.kukaRadioBtn);
            this.panel1.Location = new System.Drawing.Point(6, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(139, 154);
            this.panel1.TabIndex = 3;
            // 
            // abbRadioBtn
            // 
            this.abbRadioBtn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.abbRadioBtn.AutoSize = true;
            this.abbRadioBtn.Location = new System.Drawing.Point(0, 22);
            this.abbRadioBtn.Name = "abbRadioBtn";
            this.abbRadioBtn.Size = new System.Drawing.Size(46, 17);
            this.abbRadioBtn.TabIndex = 0;
            this.abbRadioBtn.Text = "ABB";
            this.abbRadioBtn.UseVisualStyleBackColor = true;
            this.abbRadioBtn.CheckedChanged += new System.EventHandler(this.abbRadioBtn_CheckedChanged);
            //
            // motomanRadioBtn
            // 
            this.motomanRadioBtn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.motomanRadioBtn.AutoSize = true;
            this.motomanRadioBtn.Location = new System.Drawing.Point(0, 93);
            this.motomanRadioBtn.Name = "motomanRadioBtn";
            this.motomanRadioBtn.Size = new System.Drawing.Size(69, 17);
            this.motomanRadioBtn.TabIndex = 3;
            this.motomanRadioBtn.Text = "Motoman";
            this.motomanRadioBtn.UseVisualStyleBackColor = true;
            this.motomanRadioBtn.CheckedChanged += new System.EventHandler(this.motomanRadioBtn_CheckedChanged);
            // 
            // fanucRadioBtn
            // 
            this.fanucRadioBtn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.fanucRadioBtn.AutoSize = true;
            this.fanucRadioBtn.Location = new System.Drawing.Point(0, 45);
            this.fanucRadioBtn.Name = "fanucRadioBtn";
            this.fanucRadioBtn.Size = new System.Drawing.Size(61, 17);
            this.fanucRadioBtn.TabIndex = 1;
            this.fanucRadioBtn.Text = "FANUC";
            this.fanucRadioBtn.UseVisualStyleBackColor = true;
            this.fanucRadioBtn.CheckedChanged += new System.EventHandler(this.fanucRadioBtn_CheckedChanged);
            // 
            // kukaRadioBtn
            // 
            this.kukaRadioBtn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.kukaRadioBtn.AutoSize = true;
            this.kukaRadioBtn.Location = new System.Drawing.Point(0, 69);
            this.kukaRadioBtn.Name = "kukaRadioBtn";
            this.kukaRadioBtn.Size = new System.Drawing.Size(54, 17);
            this.kukaRadioBtn.TabIndex = 2;
            this.kukaRadioBtn.Text = "KUKA";
            this.kukaRadioBtn.UseVisualStyleBackColor = true;
            this.kukaRadioBtn.CheckedChanged += new System.EventHandler(this.kukaRadioBtn_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.robotTypeGrp, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.scanTypeGrp, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(13, 54);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(314, 179);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // outputDirLabel
            // 
            this.outputDirLabel.AutoSize = true;
            this.outputDirLabel.Location = new System.Drawing.Point(12, 9);
            this.outputDirLabel.Name = "outputDirLabel";
            this.outputDirLabel.Size = new System.Drawing.Size(84, 13);
            this.outputDirLabel.TabIndex = 9;
            this.outputDirLabel.Text = "Output Directory";
            // 
            // okSetupBtn
            // 
            this.okSetupBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.okSetupBtn.Location = new System.Drawing.Point(132, 239);
            this.okSetupBtn.Name = "okSetupBtn";
            this.okSetupBtn.Size = new System.Drawing.Size(75, 23);
            this.okSetupBtn.TabIndex = 10;
            this.okSetupBtn.Text = "OK";
            this.okSetupBtn.UseVisualStyleBackColor = true;
            this.okSetupBtn.Click += new System.EventHandler(this.okSetupBtn_Click);
            // 
            // browseBtn
            // 
            this.browseBtn.Location = new System.Drawing.Point(253, 28);
            this.browseBtn.Name = "browseBtn";
            this.browseBtn.Size = new System.Drawing.Size(75, 23);
            this.browseBtn.TabIndex = 11;
            this.browseBtn.Text = "Browse...";
            this.browseBtn.UseVisualStyleBackColor = true;
            this.browseBtn.Click += new System.EventHandler(this.browseBtn_Click);
            // 
            // Setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(339, 274);
            this.Controls.Add(this.browseBtn);
            this.Controls.Add(this.okSetupBtn);
            this.Controls.Add(this.outputDirLabel);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.outputDirectory);
            this.Name = "Setup";
            this.Text = "Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setup_FormClosing);
            this.Load += new System.EventHandler(this.Setup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Setup_KeyDown);
            this.scanTypeGrp.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.robotTypeGrp.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
