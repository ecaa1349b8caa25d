namespace Evmeria.ini.Creator
{
    partial class EvmeriaINICreator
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvmeriaINICreator));
            this.txtPracticeCode = new System.Windows.Forms.TextBox();
            this.lblPracticeCode = new System.Windows.Forms.Label();
            this.grpPractice = new System.Windows.Forms.GroupBox();
            this.lblPostcode = new System.Windows.Forms.Label();
            this.txtPracticePostcode = new System.Windows.Forms.TextBox();
            this.txtPracticeAddress1 = new System.Windows.Forms.TextBox();
            this.lblStreetName = new System.Windows.Forms.Label();
            this.txtPracticeName = new System.Windows.Forms.TextBox();
            this.lblPracticeName = new System.Windows.Forms.Label();
            this.txtPracticeAddress5 = new System.Windows.Forms.TextBox();
            this.txtPracticeAddress4 = new System.Windows.Forms.TextBox();
            this.txtPracticeAddress3 = new System.Windows.Forms.TextBox();
            this.txtPracticeAddress2 = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.picCodeHelp = new System.Windows.Forms.PictureBox();
            this.grpPractice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCodeHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPracticeCode
            // 
            this.txtPracticeCode.Location = new System.Drawing.Point(122, 24);
            this.txtPracticeCode.MaxLength = 6;
            this.txtPracticeCode.Name = "txtPracticeCode";
            this.txtPracticeCode.Size = new System.Drawing.Size(157, 20);
            this.txtPracticeCode.TabIndex = 0;
            this.txtPracticeCode.Text = "Example: X12345";
            // 
            // lblPracticeCode
            // 
            this.lblPracticeCode.AutoSize = true;
            this.lblPracticeCode.Location = new System.Drawing.Point(6, 27);
            this.lblPracticeCode.Name = "lblPracticeCode";
            this.lblPracticeCode.Size = new System.Drawing.Size(116, 13);
            this.lblPracticeCode.TabIndex = 1;
            this.lblPracticeCode.Text = "Practice National Code";
            // 
            // grpPractice
            // 
            this.grpPractice.Controls.Add(this.picCodeHelp);
            this.grpPractice.Controls.Add(this.lblPostcode);
            this.grpPractice.Controls.Add(this.txtPracticePostcode);
            this.grpPractice.Controls.Add(this.txtPracticeAddress1);
            this.grpPractice.Controls.Add(this.lblStreetName);
            this.grpPractice.Controls.Add(this.txtPracticeName);
            this.grpPractice.Controls.Add(this.lblPracticeName);
            this.grpPractice.Controls.Add(this.txtPracticeCode);
            this.grpPractice.Controls.Add(this.lblPracticeCode);
            this.grpPractice.Location = new System.Drawing.Point(12, 12);
            this.grpPractice.Name = "grpPractice";
            this.grpPractice.Size = new System.Drawing.Size(309, 140);
            this.grpPractice.TabIndex = 2;
            this.grpPractice.TabStop = false;
            this.grpPractice.Text = "Practice Details";
            // 
            // lblPostcode
            // 
            this.lblPostcode.AutoSize = true;
            this.lblPostcode.Location = new System.Drawing.Point(6, 105);
            this.lblPostcode.Name = "lblPostcode";
            this.lblPostcode.Size = new System.Drawing.Size(52, 13);
            this.lblPostcode.TabIndex = 18;
            this.lblPostcode.Text = "Postcode";
            // 
            // txtPracticePostcode
            // 
            this.txtPracticePostcode.Location = new System.Drawing.Point(122, 102);
            this.txtPracticePostcode.MaxLength = 15;
            this.txtPracticePostcode.Name = "txtPracticePostcode";
            this.txtPracticePostcode.Size = new System.Drawing.Size(157, 20);
            this.txtPracticePostcode.TabIndex = 17;
            // 
            // txtPracticeAddress1
            // 
            this.txtPracticeAddress1.Location = new System.Drawing.Point(122, 76);
            this.txtPracticeAddress1.MaxLength = 30;
            this.txtPracticeAddress1.Name = "txtPracticeAddress1";
            this.txtPracticeAddress1.Size = new System.Drawing.Size(157, 20);
            this.txtPracticeAddress1.TabIndex = 10;
            // 
            // lblStreetName
            // 
            this.lblStreetName.AutoSize = true;
            this.lblStreetName.Location = new System.Drawing.Point(6, 79);
            this.lblStreetName.Name = "lblStreetName";
            this.lblStreetName.Size = new System.Drawing.Size(66, 13);
            this.lblStreetName.TabIndex = 11;
            this.lblStreetName.Text = "Street Name";
            // 
            // txtPracticeName
            // 
            this.txtPracticeName.Location = new System.Drawing.Point(122, 50);
            this.txtPracticeName.MaxLength = 80;
            this.txtPracticeName.Name = "txtPracticeName";
            this.txtPracticeName.Size = new System.Drawing.Size(157, 20);
            this.txtPracticeName.TabIndex = 2;
            // 
            // lblPracticeName
            // 
            this.lblPracticeName.AutoSize = true;
            this.lblPracticeName.Location = new System.Drawing.Point(6, 53);
            this.lblPracticeName.Name = "lblPracticeName";
            this.lblPracticeName.Size = new System.Drawing.Size(77, 13);
            this.lblPracticeName.TabIndex = 3;
            this.lblPracticeName.Text = "Practice Name";
            // 
            // txtPracticeAddress5
            // 
            this.txtPracticeAddress5.Location = new System.Drawing.Point(139, 96);
            this.txtPracticeAddress5.Name = "txtPracticeAddress5";
            this.txtPracticeAddress5.Size = new System.Drawing.Size(182, 20);
            this.txtPracticeAddress5.TabIndex = 15;
            this.txtPracticeAddress5.TabStop = false;
            // 
            // txtPracticeAddress4
            // 
            this.txtPracticeAddress4.Location = new System.Drawing.Point(139, 70);
            this.txtPracticeAddress4.Name = "txtPracticeAddress4";
            this.txtPracticeAddress4.Size = new System.Drawing.Size(182, 20);
            this.txtPracticeAddress4.TabIndex = 14;
            this.txtPracticeAddress4.TabStop = false;

            // 
            // txtPracticeAddress3
            // 
            this.txtPracticeAddress3.Location = new System.Drawing.Point(139, 44);
            this.txtPracticeAddress3.Name = "txtPracticeAddress3";
            this.txtPracticeAddress3.Size = new System.Drawing.Size(182, 20);
            this.txtPracticeAddress3.TabIndex = 13;
            this.txtPracticeAddress3.TabStop = false;
            // 
            // txtPracticeAddress2
            // 
            this.txtPracticeAddress2.Location = new System.Drawing.Point(139, 18);
            this.txtPracticeAddress2.Name = "txtPracticeAddress2";
            this.txtPracticeAddress2.Size = new System.Drawing.Size(182, 20);
            this.txtPracticeAddress2.TabIndex = 12;
            this.txtPracticeAddress2.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(246, 158);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(165, 158);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // picCodeHelp
            // 
            this.picCodeHelp.Image = ((System.Drawing.Image)(resources.GetObject("picCodeHelp.Image")));
            this.picCodeHelp.Location = new System.Drawing.Point(281, 21);
            this.picCodeHelp.Name = "picCodeHelp";
            this.picCodeHelp.Size = new System.Drawing.Size(22, 23);
            this.picCodeHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCodeHelp.TabIndex = 19;
            this.picCodeHelp.TabStop = false;
            this.picCodeHelp.Click += new System.EventHandler(this.picCodeHelp_Click);
            // 
            // EvmeriaINICreator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(206)))), ((int)(((byte)(232)))));
            this.ClientSize = new System.Drawing.Size(333, 189);
            this.ControlBox = false;
            this.Controls.Add(this.grpPractice);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPracticeAddress5);
            this.Controls.Add(this.txtPracticeAddress4);
            this.Controls.Add(this.txtPracticeAddress2);
            this.Controls.Add(this.txtPracticeAddress3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(349, 228);
            this.MinimumSize = new System.Drawing.Size(349, 228);
            this.Name = "EvmeriaINICreator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Practice Details";
            this.TopMost = true;
            this.grpPractice.ResumeLayout(false);
            this.grpPractice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCodeHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.TextBox txtPracticeCode;
        private System.Windows.Forms.Label lblPracticeCode;
        private System.Windows.Forms.GroupBox grpPractice;
        private System.Windows.Forms.TextBox txtPracticeName;
        private System.Windows.Forms.Label lblPracticeName;
        private System.Windows.Forms.TextBox txtPracticeAddress1;
        private System.Windows.Forms.Label lblStreetName;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtPracticeAddress2;
        private System.Windows.Forms.Label lblPostcode;
        private System.Windows.Forms.TextBox txtPracticePostcode;
        private System.Windows.Forms.TextBox txtPracticeAddress5;
        private System.Windows.Forms.TextBox txtPracticeAddress4;
        private System.Windows.Forms.TextBox txtPracticeAddress3;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.PictureBox picCodeHelp;
    }
}
