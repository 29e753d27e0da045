namespace FleetPC_5_B_V1._0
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
            Closedriver();//The port driver stays open from Driver_Check_x86 for the buttons until the window goes
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.exitButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DOLow_Button = new System.Windows.Forms.Button();
            this.DOHigh_Button = new System.Windows.Forms.Button();
            this.GroupBox_3G = new System.Windows.Forms.GroupBox();
            this.Select_SIM2_Button = new System.Windows.Forms.Button();
            this.Select_SIM1_Button = new System.Windows.Forms.Button();
            this.Reset_3G_Button = new System.Windows.Forms.Button();
            this.GroupBox_POEManagement = new System.Windows.Forms.GroupBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.POE4_ON_Button = new System.Windows.Forms.Button();
            this.POE4_OFF_Button = new System.Windows.Forms.Button();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.POE3_ON_Button = new System.Windows.Forms.Button();
            this.POE3_OFF_Button = new System.Windows.Forms.Button();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.POE2_ON_Button = new System.Windows.Forms.Button();
            this.POE2_OFF_Button = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.POE1_ON_Button = new System.Windows.Forms.Button();
            this.POE1_OFF_Button = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Firmware_Check_TextBox = new System.Windows.Forms.TextBox();
            this.Firmware_Check_Button = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.GroupBox_3G.SuspendLayout();
            this.GroupBox_POEManagement.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // exitButton
            // 
            this.exitButton.Location = new System.Drawing.Point(1003, 688);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(75, 38);
            this.exitButton.TabIndex = 31;
            this.exitButton.Text = "Exit";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click_1);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.DOLow_Button);
            this.groupBox1.Controls.Add(this.DOHigh_Button);
            this.groupBox1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox1.Location = new System.Drawing.Point(653, 460);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(233, 85);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DIO Function";
            // 
            // DOLow_Button
            // 
            this.DOLow_Button.Location = new System.Drawing.Point(26, 56);
            this.DOLow_Button.Name = "DOLow_Button";
            this.DOLow_Button.Size = new System.Drawing.Size(175, 23);
            this.DOLow_Button.TabIndex = 1;
            this.DOLow_Button.Text = "Set DO1~4 to Low";
            this.DOLow_Button.UseVisualStyleBackColor = true;
            this.DOLow_Button.Click += new System.EventHandler(this.DOLow_Button_Click);
            // 
            // DOHigh_Button
            // 
            this.DOHigh_Button.Location = new System.Drawing.Point(26, 21);
            this.DOHigh_Button.Name = "DOHigh_Button";
            this.DOHigh_Button.Size = new System.Drawing.Size(175, 23);
            this.DOHigh_Button.TabIndex = 0;
            this.DOHigh_Button.Text = "Set DO1~4 to HIGH";
            this.DOHigh_Button.UseVisualStyleBackColor = true;
            this.DOHigh_Button.Click += new System.EventHandler(this.DOHigh_Button_Click);
            // 
            // GroupBox_3G
            // 
            this.GroupBox_3G.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox_3G.Controls.Add(this.Select_SIM2_Button);
            this.GroupBox_3G.Controls.Add(this.Select_SIM1_Button);
            this.GroupBox_3G.Controls.Add(this.Reset_3G_Button);
            this.GroupBox_3G.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.GroupBox_3G.Location = new System.Drawing.Point(653, 561);
            this.GroupBox_3G.Name = "GroupBox_3G";
            this.GroupBox_3G.Size = new System.Drawing.Size(233, 102);
            this.GroupBox_3G.TabIndex = 29;
            this.GroupBox_3G.TabStop = false;
            this.GroupBox_3G.Text = "3G Function";
            // 
            // Select_SIM2_Button
            // 
            this.Select_SIM2_Button.Font = new System.Drawing.Font("新細明體", 9.75F);
            this.Select_SIM2_Button.Location = new System.Drawing.Point(22, 62);
            this.Select_SIM2_Button.Name = "Select_SIM2_Button";
            this.Select_SIM2_Button.Size = new System.Drawing.Size(90, 23);
            this.Select_SIM2_Button.TabIndex = 2;
            this.Select_SIM2_Button.Text = "Select SIM2";
            this.Select_SIM2_Button.UseVisualStyleBackColor = true;
            this.Select_SIM2_Button.Click += new System.EventHandler(this.Select_SIM2_Button_Click);
            // 
            // Select_SIM1_Button
            // 
            this.Select_SIM1_Button.Font = new System.Drawing.Font("新細明體", 9.75F);
            this.Select_SIM1_Button.Location = new System.Drawing.Point(22, 33);
            this.Select_SIM1_Button.Name = "Select_SIM1_Button";
            this.Select_SIM1_Button.Size = new System.Drawing.Size(90, 23);
            this.Select_SIM1_Button.TabIndex = 1;
            this.Select_SIM1_Button.Text = "Select SIM1";
            this.Select_SIM1_Button.UseVisualStyleBackColor = true;
            this.Select_SIM1_Button.Click += new System.EventHandler(this.Select_SIM1_Button_Click);
            // 
            // Reset_3G_Button
            // 
            this.Reset_3G_Button.Font = new System.Drawing.Font("新細明體", 9.75F);
            this.Reset_3G_Button.Location = new System.Drawing.Point(118, 45);
            this.Reset_3G_Button.Name = "Reset_3G_Button";
            this.Reset_3G_Button.Size = new System.Drawing.Size(90, 23);
            this.Reset_3G_Button.TabIndex = 0;
            this.Reset_3G_Button.Text = "3G Reset";
            this.Reset_3G_Button.UseVisualStyleBackColor = true;
            this.Reset_3G_Button.Click += new System.EventHandler(this.Reset_3G_Button_Click);
            // 
            // GroupBox_POEManagement
            // 
            this.GroupBox_POEManagement.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox_POEManagement.Controls.Add(this.groupBox25);
            this.GroupBox_POEManagement.Controls.Add(this.groupBox24);
            this.GroupBox_POEManagement.Controls.Add(this.groupBox23);
            this.GroupBox_POEManagement.Controls.Add(this.groupBox22);
            this.GroupBox_POEManagement.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.GroupBox_POEManagement.Location = new System.Drawing.Point(653, 274);
            this.GroupBox_POEManagement.Name = "GroupBox_POEManagement";
            this.GroupBox_POEManagement.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GroupBox_POEManagement.Size = new System.Drawing.Size(320, 180);
            this.GroupBox_POEManagement.TabIndex = 28;
            this.GroupBox_POEManagement.TabStop = false;
            this.GroupBox_POEManagement.Text = "POE Function";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.POE4_ON_Button);
            this.groupBox25.Controls.Add(this.POE4_OFF_Button);
            this.groupBox25.Location = new System.Drawing.Point(165, 89);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(139, 66);
            this.groupBox25.TabIndex = 36;
            this.groupBox25.TabStop = false;
            // 
            // POE4_ON_Button
            // 
            this.POE4_ON_Button.Font = new System.Drawing.Font("新細明體", 9.75F);
            this.POE4_ON_Button.Location = new System.Drawing.Point(70, 15);
            this.POE4_ON_Button.Name = "POE4_ON_Button";
            this.POE4_ON_Button.Size = new System.Drawing.Size(52, 46);
            this.POE4_ON_Button.TabIndex = 32;
            this.POE4_ON_Button.Text = "POE4 ON";
            this.POE4_ON_Button.UseVisualStyleBackColor = true;
            this.POE4_ON_Button.Click += new System.EventHandler(this.POE4_ON_Button_Click);
            // 
            // POE4_OFF_Button
            // 
            this.POE4_OFF_Button.Font = new System.Drawing.Font("新細明體", 9.75F);
            this.POE4_OFF_Button.Location = new System.Drawing.Point(16, 15);
            this.POE4_OFF_Button.Name = "POE4_OFF_Button";
            this.POE4_OFF_Button.Size = new System.Drawing.Size(52, 46);
            this.POE4_OFF_Button.TabIndex = 31;
            this.POE4_OFF_Button.Text = "POE4 OFF";
            this.POE4_OFF_Button.UseVisualStyleBackColor = true;
            this.POE4_OFF_Button.Click += new System.EventHandler(this.POE4_OFF_Button_Click);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.POE3_ON_Button);
            this.groupBox24.Controls.Add(this.POE3_OFF_Button);
            this.groupBox24.Location = new System.Drawing.Point(165, 22);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(139, 66);
            this.groupBox24.TabIndex = 35;
            this.groupBox24.TabStop = false;
            // 
            // POE3_ON_Button
            // 
            this.POE3_ON_Button.Font = new System.Drawing.Font("新細明體", 9.75F);
            this.POE3_ON_Button.Location = new System.Drawing.Point(70, 15);
            this.POE3_ON_Button.Name = "POE3_ON_Button";
            this.POE3_ON_Button.Size = new System.Drawing.Size(52, 46);
            this.POE3_ON_Button.TabIndex = 32;
            this.POE3_ON_Button.Text = "POE3 ON";
            this.POE3_ON_Button.UseVisualStyleBackColor = true;
            this.POE3_ON_Button.Click += new System.EventHandler(this.POE3_ON_Button_Click);
            // 
            // POE3_OFF_Button
            // 
            this.POE3_OFF_Button.Font = new System.Drawing.Font("新細明體", 9.75F);
            this.POE3_OFF_Button.Location = new System.Drawing.Point(16, 15);
            this.POE3_OFF_Button.Name = "POE3_OFF_Button";
            this.POE3_OFF_Button.Size = new System.Drawing.Size(52, 46);
            this.POE3_OFF_Button.TabIndex = 31;
            this.POE3_OFF_Button.Text = "POE3 OFF";
            this.POE3_OFF_Button.UseVisualStyleBackColor = true;
            this.POE3_OFF_Button.Click += new System.EventHandler(this.POE3_OFF_Button_Click);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.POE2_ON_Button);
            this.groupBox23.Controls.Add(this.POE2_OFF_Button);
            this.groupBox23.Location = new System.Drawing.Point(6, 89);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(139, 66);
            this.groupBox23.TabIndex = 34;
            this.groupBox23.TabStop = false;
            // 
            // POE2_ON_Button
            // 
            this.POE2_ON_Button.Font = new System.Drawing.Font("新細明體", 9.75F);
            this.POE2_ON_Button.Location = new System.Drawing.Point(70, 15);
            this.POE2_ON_Button.Name = "POE2_ON_Button";
            this.POE2_ON_Button.Size = new System.Drawing.Size(52, 46);
            this.POE2_ON_Button.TabIndex = 32;
            this.POE2_ON_Button.Text = "POE2 ON";
            this.POE2_ON_Button.UseVisualStyleBackColor = true;
            this.POE2_ON_Button.Click += new System.EventHandler(this.POE2_ON_Button_Click);
            // 
            // POE2_OFF_Button
            // 
            this.POE2_OFF_Button.Font = new System.Drawing.Font("新細明體", 9.75F);
            this.POE2_OFF_Button.Location = new System.Drawing.Point(16, 15);
            this.POE2_OFF_Button.Name = "POE2_OFF_Button";
            this.POE2_OFF_Button.Size = new System.Drawing.Size(52, 46);
            this.POE2_OFF_Button.TabIndex = 31;
            this.POE2_OFF_Button.Text = "POE2 OFF";
            this.POE2_OFF_Button.UseVisualStyleBackColor = true;
            this.POE2_OFF_Button.Click += new System.EventHandler(this.POE2_OFF_Button_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.POE1_ON_Button);
            this.groupBox22.Controls.Add(this.POE1_OFF_Button);
            this.groupBox22.Location = new System.Drawing.Point(6, 22);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(139, 66);
            this.groupBox22.TabIndex = 33;
            this.groupBox22.TabStop = false;
            // 
            // POE1_ON_Button
            // 
            this.POE1_ON_Button.Font = new System.Drawing.Font("新細明體", 9.75F);
            this.POE1_ON_Button.Location = new System.Drawing.Point(70, 15);
            this.POE1_ON_Button.Name = "POE1_ON_Button";
            this.POE1_ON_Button.Size = new System.Drawing.Size(52, 46);
            this.POE1_ON_Button.TabIndex = 32;
            this.POE1_ON_Button.Text = "POE1 ON";
            this.POE1_ON_Button.UseVisualStyleBackColor = true;
            this.POE1_ON_Button.Click += new System.EventHandler(this.POE1_ON_Button_Click);
            // 
            // POE1_OFF_Button
            // 
            this.POE1_OFF_Button.Font = new System.Drawing.Font("新細明體", 9.75F);
            this.POE1_OFF_Button.Location = new System.Drawing.Point(16, 15);
            this.POE1_OFF_Button.Name = "POE1_OFF_Button";
            this.POE1_OFF_Button.Size = new System.Drawing.Size(52, 46);
            this.POE1_OFF_Button.TabIndex = 31;
            this.POE1_OFF_Button.Text = "POE1 OFF";
            this.POE1_OFF_Button.UseVisualStyleBackColor = true;
            this.POE1_OFF_Button.Click += new System.EventHandler(this.POE1_OFF_Button_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.Transparent;
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Controls.Add(this.Firmware_Check_TextBox);
            this.groupBox8.Controls.Add(this.Firmware_Check_Button);
            this.groupBox8.Location = new System.Drawing.Point(12, 152);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(320, 49);
            this.groupBox8.TabIndex = 27;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "FW Function";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Firmware Version";
            // 
            // Firmware_Check_TextBox
            // 
            this.Firmware_Check_TextBox.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Firmware_Check_TextBox.Location = new System.Drawing.Point(122, 17);
            this.Firmware_Check_TextBox.Name = "Firmware_Check_TextBox";
            this.Firmware_Check_TextBox.Size = new System.Drawing.Size(79, 23);
            this.Firmware_Check_TextBox.TabIndex = 15;
            // 
            // Firmware_Check_Button
            // 
            this.Firmware_Check_Button.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Firmware_Check_Button.Location = new System.Drawing.Point(208, 17);
            this.Firmware_Check_Button.Name = "Firmware_Check_Button";
            this.Firmware_Check_Button.Size = new System.Drawing.Size(104, 23);
            this.Firmware_Check_Button.TabIndex = 14;
            this.Firmware_Check_Button.Text = "Check Firmware";
            this.Firmware_Check_Button.UseVisualStyleBackColor = true;
            this.Firmware_Check_Button.Click += new System.EventHandler(this.Firmware_Check_Button_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::FleetPC_5_B_V1._0.Properties.Resources.QUADATIA_BG;
            this.ClientSize = new System.Drawing.Size(1090, 738);
            this.ControlBox = false;
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GroupBox_3G);
            this.Controls.Add(this.GroupBox_POEManagement);
            this.Controls.Add(this.groupBox8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Form1";
            this.groupBox1.ResumeLayout(false);
            this.GroupBox_3G.ResumeLayout(false);
            this.GroupBox_POEManagement.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button exitButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button DOLow_Button;
        private System.Windows.Forms.Button DOHigh_Button;
        private System.Windows.Forms.GroupBox GroupBox_3G;
        private System.Windows.Forms.Button Select_SIM2_Button;
        private System.Windows.Forms.Button Select_SIM1_Button;
        private System.Windows.Forms.Button Reset_3G_Button;
        private System.Windows.Forms.GroupBox GroupBox_POEManagement;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Button POE4_ON_Button;
        private System.Windows.Forms.Button POE4_OFF_Button;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Button POE3_ON_Button;
        private System.Windows.Forms.Button POE3_OFF_Button;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.Button POE2_ON_Button;
        private System.Windows.Forms.Button POE2_OFF_Button;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Button POE1_ON_Button;
        private System.Windows.Forms.Button POE1_OFF_Button;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Firmware_Check_TextBox;
        private System.Windows.Forms.Button Firmware_Check_Button;
    }
}
