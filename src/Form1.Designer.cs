namespace BrotherPrinter
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.BrowseBtn = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtText2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtText1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTestText2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTestText1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTestBarcode = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtFilename = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBrowserSupplier = new System.Windows.Forms.Button();
            this.txtFilenameSupplier = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnBrowsePart = new System.Windows.Forms.Button();
            this.txtFilenamePart = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnBrowsePartPurchased = new System.Windows.Forms.Button();
            this.txtFilenamePartPurchased = new System.Windows.Forms.TextBox();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(17, 45);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(69, 25);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print label";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(403, 462);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(117, 25);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Save and Close";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // BrowseBtn
            // 
            this.BrowseBtn.Location = new System.Drawing.Point(439, 29);
            this.BrowseBtn.Name = "BrowseBtn";
            this.BrowseBtn.Size = new System.Drawing.Size(75, 23);
            this.BrowseBtn.TabIndex = 15;
            this.BrowseBtn.Text = "Browse...";
            this.BrowseBtn.Click += new System.EventHandler(this.BrowseBtn_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(190, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(205, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "This is the actual Field Name on the Label";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Text2";
            // 
            // txtText2
            // 
            this.txtText2.Location = new System.Drawing.Point(72, 116);
            this.txtText2.Name = "txtText2";
            this.txtText2.Size = new System.Drawing.Size(100, 20);
            this.txtText2.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Text1";
            // 
            // txtText1
            // 
            this.txtText1.Location = new System.Drawing.Point(72, 90);
            this.txtText1.Name = "txtText1";
            this.txtText1.Size = new System.Drawing.Size(100, 20);
            this.txtText1.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Barcode";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(72, 64);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(100, 20);
            this.txtBarcode.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(323, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Text2";
            // 
            // txtTestText2
            // 
            this.txtTestText2.Location = new System.Drawing.Point(319, 48);
            this.txtTestText2.Name = "txtTestText2";
            this.txtTestText2.Size = new System.Drawing.Size(100, 20);
            this.txtTestText2.TabIndex = 16;
            this.txtTestText2.Text = "Customer Name";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(217, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Text1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(104, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Test Barcode";
            // 
            // txtTestText1
            // 
            this.txtTestText1.Location = new System.Drawing.Point(213, 48);
            this.txtTestText1.Name = "txtTestText1";
            this.txtTestText1.Size = new System.Drawing.Size(100, 20);
            this.txtTestText1.TabIndex = 13;
            this.txtTestText1.Text = "Computer Make";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(190, 119);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(205, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "This is the actual Field Name on the Label";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(190, 93);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(205, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "This is the actual Field Name on the Label";
            // 
            // txtTestBarcode
            // 
            this.txtTestBarcode.Location = new System.Drawing.Point(107, 48);
            this.txtTestBarcode.Name = "txtTestBarcode";
            this.txtTestBarcode.Size = new System.Drawing.Size(100, 20);
            this.txtTestBarcode.TabIndex = 12;
            this.txtTestBarcode.Text = "123456";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "label";
            this.openFileDialog1.Filter = "LBL Label File (*.lbx)|*.lbx";
            this.openFileDialog1.Title = "Open DYMO Label File";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtTestText2);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtTestText1);
            this.groupBox2.Controls.Add(this.txtTestBarcode);
            this.groupBox2.Controls.Add(this.btnPrint);
            this.groupBox2.Location = new System.Drawing.Point(12, 364);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(508, 92);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Print";
            // 
            // txtFilename
            // 
            this.txtFilename.Location = new System.Drawing.Point(9, 29);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.ReadOnly = true;
            this.txtFilename.Size = new System.Drawing.Size(424, 20);
            this.txtFilename.TabIndex = 14;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(184, 16);
            this.label15.TabIndex = 2;
            this.label15.Text = "Set required label object data below:";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(9, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(316, 16);
            this.label16.TabIndex = 13;
            this.label16.Text = "Brother CHECK IN ASSET Label:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtText2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtText1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtBarcode);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Location = new System.Drawing.Point(12, 210);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(508, 148);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Label Object";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(316, 16);
            this.label1.TabIndex = 21;
            this.label1.Text = "Brother INVENTORY SUPPLIER label:";
            // 
            // btnBrowserSupplier
            // 
            this.btnBrowserSupplier.Location = new System.Drawing.Point(439, 119);
            this.btnBrowserSupplier.Name = "btnBrowserSupplier";
            this.btnBrowserSupplier.Size = new System.Drawing.Size(75, 23);
            this.btnBrowserSupplier.TabIndex = 23;
            this.btnBrowserSupplier.Text = "Browse...";
            this.btnBrowserSupplier.Click += new System.EventHandler(this.btnBrowserSupplier_Click);
            // 
            // txtFilenameSupplier
            // 
            this.txtFilenameSupplier.Location = new System.Drawing.Point(7, 119);
            this.txtFilenameSupplier.Name = "txtFilenameSupplier";
            this.txtFilenameSupplier.ReadOnly = true;
            this.txtFilenameSupplier.Size = new System.Drawing.Size(424, 20);
            this.txtFilenameSupplier.TabIndex = 22;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(7, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(316, 16);
            this.label14.TabIndex = 18;
            this.label14.Text = "Brother INVENTORY PRICE label:";
            // 
            // btnBrowsePart
            // 
            this.btnBrowsePart.Location = new System.Drawing.Point(439, 74);
            this.btnBrowsePart.Name = "btnBrowsePart";
            this.btnBrowsePart.Size = new System.Drawing.Size(75, 23);
            this.btnBrowsePart.TabIndex = 20;
            this.btnBrowsePart.Text = "Browse...";
            this.btnBrowsePart.Click += new System.EventHandler(this.btnBrowsePart_Click);
            // 
            // txtFilenamePart
            // 
            this.txtFilenamePart.Location = new System.Drawing.Point(7, 74);
            this.txtFilenamePart.Name = "txtFilenamePart";
            this.txtFilenamePart.ReadOnly = true;
            this.txtFilenamePart.Size = new System.Drawing.Size(424, 20);
            this.txtFilenamePart.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 148);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(316, 16);
            this.label2.TabIndex = 24;
            this.label2.Text = "Brother PART PURCHASED FOR CUSTOMER label";
            // 
            // btnBrowsePartPurchased
            // 
            this.btnBrowsePartPurchased.Location = new System.Drawing.Point(439, 165);
            this.btnBrowsePartPurchased.Name = "btnBrowsePartPurchased";
            this.btnBrowsePartPurchased.Size = new System.Drawing.Size(75, 23);
            this.btnBrowsePartPurchased.TabIndex = 26;
            this.btnBrowsePartPurchased.Text = "Browse...";
            this.btnBrowsePartPurchased.Click += new System.EventHandler(this.btnBrowsePartPurchased_Click);
            // 
            // txtFilenamePartPurchased
            // 
            this.txtFilenamePartPurchased.Location = new System.Drawing.Point(7, 165);
            this.txtFilenamePartPurchased.Name = "txtFilenamePartPurchased";
            this.txtFilenamePartPurchased.ReadOnly = true;
            this.txtFilenamePartPurchased.Size = new System.Drawing.Size(424, 20);
            this.txtFilenamePartPurchased.TabIndex = 25;
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(17, 468);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(378, 13);
            this.linkLabel6.TabIndex = 27;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "NOTE: Please install Brother Redist before using your Brother labeller with CRS";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 500);
            this.Controls.Add(this.linkLabel6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnBrowsePartPurchased);
            this.Controls.Add(this.txtFilenamePartPurchased);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnBrowserSupplier);
            this.Controls.Add(this.txtFilenameSupplier);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.btnBrowsePart);
            this.Controls.Add(this.txtFilenamePart);
            this.Controls.Add(this.BrowseBtn);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.txtFilename);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExit);
            this.Name = "Form1";
            this.Text = "Test Print";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button BrowseBtn;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtText2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtText1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTestText2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTestText1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtTestBarcode;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtFilename;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBrowserSupplier;
        private System.Windows.Forms.TextBox txtFilenameSupplier;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnBrowsePart;
        private System.Windows.Forms.TextBox txtFilenamePart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBrowsePartPurchased;
        private System.Windows.Forms.TextBox txtFilenamePartPurchased;
        private System.Windows.Forms.LinkLabel linkLabel6;
    }
}
