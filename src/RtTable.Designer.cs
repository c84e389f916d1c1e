namespace FCCalc {
    partial class RtTable {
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblN6sc = new System.Windows.Forms.Label();
            this.lblN7sc = new System.Windows.Forms.Label();
            this.lblN8sc = new System.Windows.Forms.Label();
            this.lblN9sc = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblN5sc = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblN10sc = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnN5 = new System.Windows.Forms.Button();
            this.btnN6 = new System.Windows.Forms.Button();
            this.btnN7 = new System.Windows.Forms.Button();
            this.btnN8 = new System.Windows.Forms.Button();
            this.btnN9 = new System.Windows.Forms.Button();
            this.btnN10 = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblN10Ra = new System.Windows.Forms.Label();
            this.lblN5Ra = new System.Windows.Forms.Label();
            this.lblN9Ra = new System.Windows.Forms.Label();
            this.lblN8Ra = new System.Windows.Forms.Label();
            this.lblN7Ra = new System.Windows.Forms.Label();
            this.lblN6Ra = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblN11Ra = new System.Windows.Forms.Label();
            this.btnN11 = new System.Windows.Forms.Button();
            this.lblN11sc = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Norm Angabe";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "N6";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "N7";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(42, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "N8";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(199, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = "Rautiefe mm";
            // 
            // lblN6sc
            // 
            this.lblN6sc.AutoSize = true;
            this.lblN6sc.Location = new System.Drawing.Point(203, 57);
            this.lblN6sc.Name = "lblN6sc";
            this.lblN6sc.Size = new System.Drawing.Size(68, 17);
            this.lblN6sc.TabIndex = 5;
            this.lblN6sc.Text = "0.000000";
            // 
            // lblN7sc
            // 
            this.lblN7sc.AutoSize = true;
            this.lblN7sc.Location = new System.Drawing.Point(203, 77);
            this.lblN7sc.Name = "lblN7sc";
            this.lblN7sc.Size = new System.Drawing.Size(68, 17);
            this.lblN7sc.TabIndex = 6;
            this.lblN7sc.Text = "0.000000";
            // 
            // lblN8sc
            // 
            this.lblN8sc.AutoSize = true;
            this.lblN8sc.Location = new System.Drawing.Point(203, 96);
            this.lblN8sc.Name = "lblN8sc";
            this.lblN8sc.Size = new System.Drawing.Size(68, 17);
            this.lblN8sc.TabIndex = 7;
            this.lblN8sc.Text = "0.000000";
            // 
            // lblN9sc
            // 
            this.lblN9sc.AutoSize = true;
            this.lblN9sc.Location = new System.Drawing.Point(203, 116);
            this.lblN9sc.Name = "lblN9sc";
            this.lblN9sc.Size = new System.Drawing.Size(68, 17);
            this.lblN9sc.TabIndex = 9;
            this.lblN9sc.Text = "0.000000";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(42, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(26, 17);
            this.label10.TabIndex = 8;
            this.label10.Text = "N9";
            // 
            // lblN5sc
            // 
            this.lblN5sc.AutoSize = true;
            this.lblN5sc.Location = new System.Drawing.Point(203, 37);
            this.lblN5sc.Name = "lblN5sc";
            this.lblN5sc.Size = new System.Drawing.Size(68, 17);
            this.lblN5sc.TabIndex = 11;
            this.lblN5sc.Text = "0.000000";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(42, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 17);
            this.label12.TabIndex = 10;
            this.label12.Text = "N5";
            // 
            // lblN10sc
            // 
            this.lblN10sc.AutoSize = true;
            this.lblN10sc.Location = new System.Drawing.Point(203, 136);
            this.lblN10sc.Name = "lblN10sc";
            this.lblN10sc.Size = new System.Drawing.Size(68, 17);
            this.lblN10sc.TabIndex = 13;
            this.lblN10sc.Text = "0.000000";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(42, 135);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 17);
            this.label14.TabIndex = 12;
            this.label14.Text = "N10";
            // 
            // btnN5
            // 
            this.btnN5.Location = new System.Drawing.Point(285, 37);
            this.btnN5.Name = "btnN5";
            this.btnN5.Size = new System.Drawing.Size(28, 18);
            this.btnN5.TabIndex = 14;
            this.btnN5.UseVisualStyleBackColor = true;
            this.btnN5.Click += new System.EventHandler(this.button_Click);
            // 
            // btnN6
            // 
            this.btnN6.Location = new System.Drawing.Point(285, 57);
            this.btnN6.Name = "btnN6";
            this.btnN6.Size = new System.Drawing.Size(28, 18);
            this.btnN6.TabIndex = 15;
            this.btnN6.UseVisualStyleBackColor = true;
            this.btnN6.Click += new System.EventHandler(this.button_Click);
            // 
            // btnN7
            // 
            this.btnN7.Location = new System.Drawing.Point(285, 77);
            this.btnN7.Name = "btnN7";
            this.btnN7.Size = new System.Drawing.Size(28, 18);
            this.btnN7.TabIndex = 16;
            this.btnN7.UseVisualStyleBackColor = true;
            this.btnN7.Click += new System.EventHandler(this.button_Click);
            // 
            // btnN8
            // 
            this.btnN8.Location = new System.Drawing.Point(285, 96);
            this.btnN8.Name = "btnN8";
            this.btnN8.Size = new System.Drawing.Size(28, 18);
            this.btnN8.TabIndex = 17;
            this.btnN8.UseVisualStyleBackColor = true;
            this.btnN8.Click += new System.EventHandler(this.button_Click);
            // 
            // btnN9
            // 
            this.btnN9.Location = new System.Drawing.Point(285, 116);
            this.btnN9.Name = "btnN9";
            this.btnN9.Size = new System.Drawing.Size(28, 18);
            this.btnN9.TabIndex = 18;
            this.btnN9.UseVisualStyleBackColor = true;
            this.btnN9.Click += new System.EventHandler(this.button_Click);
            // 
            // btnN10
            // 
            this.btnN10.Location = new System.Drawing.Point(285, 136);
            this.btnN10.Name = "btnN10";
            this.btnN10.Size = new System.Drawing.Size(28, 18);
            this.btnN10.TabIndex = 19;
            this.btnN10.UseVisualStyleBackColor = true;
            this.btnN10.Click += new System.EventHandler(this.button_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1000, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 36);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblN10Ra
            // 
            this.lblN10Ra.AutoSize = true;
            this.lblN10Ra.Location = new System.Drawing.Point(133, 136);
            this.lblN10Ra.Name = "lblN10Ra";
            this.lblN10Ra.Size = new System.Drawing.Size(36, 17);
            this.lblN10Ra.TabIndex = 26;
            this.lblN10Ra.Text = "12.5";
            // 
            // lblN5Ra
            // 
            this.lblN5Ra.AutoSize = true;
            this.lblN5Ra.Location = new System.Drawing.Point(133, 37);
            this.lblN5Ra.Name = "lblN5Ra";
            this.lblN5Ra.Size = new System.Drawing.Size(28, 17);
            this.lblN5Ra.TabIndex = 25;
            this.lblN5Ra.Text = "0.4";
            // 
            // lblN9Ra
            // 
            this.lblN9Ra.AutoSize = true;
            this.lblN9Ra.Location = new System.Drawing.Point(133, 116);
            this.lblN9Ra.Name = "lblN9Ra";
            this.lblN9Ra.Size = new System.Drawing.Size(28, 17);
            this.lblN9Ra.TabIndex = 24;
            this.lblN9Ra.Text = "6.3";
            // 
            // lblN8Ra
            // 
            this.lblN8Ra.AutoSize = true;
            this.lblN8Ra.Location = new System.Drawing.Point(133, 96);
            this.lblN8Ra.Name = "lblN8Ra";
            this.lblN8Ra.Size = new System.Drawing.Size(28, 17);
            this.lblN8Ra.TabIndex = 23;
            this.lblN8Ra.Text = "3.2";
            // 
            // lblN7Ra
            // 
            this.lblN7Ra.AutoSize = true;
            this.lblN7Ra.Location = new System.Drawing.Point(133, 77);
            this.lblN7Ra.Name = "lblN7Ra";
            this.lblN7Ra.Size = new System.Drawing.Size(28, 17);
            this.lblN7Ra.TabIndex = 22;
            this.lblN7Ra.Text = "1.6";
            // 
            // lblN6Ra
            // 
            this.lblN6Ra.AutoSize = true;
            this.lblN6Ra.Location = new System.Drawing.Point(133, 57);
            this.lblN6Ra.Name = "lblN6Ra";
            this.lblN6Ra.Size = new System.Drawing.Size(28, 17);
            this.lblN6Ra.TabIndex = 21;
            this.lblN6Ra.Text = "0.8";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(124, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 17);
            this.label21.TabIndex = 27;
            this.label21.Text = "Ra µm";
            // 
            // lblN11Ra
            // 
            this.lblN11Ra.AutoSize = true;
            this.lblN11Ra.Location = new System.Drawing.Point(133, 155);
            this.lblN11Ra.Name = "lblN11Ra";
            this.lblN11Ra.Size = new System.Drawing.Size(24, 17);
            this.lblN11Ra.TabIndex = 31;
            this.lblN11Ra.Text = "25";
            // 
            // btnN11
            // 
            this.btnN11.Location = new System.Drawing.Point(285, 155);
            this.btnN11.Name = "btnN11";
            this.btnN11.Size = new System.Drawing.Size(28, 18);
            this.btnN11.TabIndex = 30;
            this.btnN11.UseVisualStyleBackColor = true;
            this.btnN11.Click += new System.EventHandler(this.button_Click);
            // 
            // lblN11sc
            // 
            this.lblN11sc.AutoSize = true;
            this.lblN11sc.Location = new System.Drawing.Point(203, 155);
            this.lblN11sc.Name = "lblN11sc";
            this.lblN11sc.Size = new System.Drawing.Size(68, 17);
            this.lblN11sc.TabIndex = 29;
            this.lblN11sc.Text = "0.000000";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(42, 154);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(34, 17);
            this.label24.TabIndex = 28;
            this.label24.Text = "N11";
            // 
            // RtTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(343, 184);
            this.Controls.Add(this.lblN11Ra);
            this.Controls.Add(this.btnN11);
            this.Controls.Add(this.lblN11sc);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.lblN10Ra);
            this.Controls.Add(this.lblN5Ra);
            this.Controls.Add(this.lblN9Ra);
            this.Controls.Add(this.lblN8Ra);
            this.Controls.Add(this.lblN7Ra);
            this.Controls.Add(this.lblN6Ra);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnN10);
            this.Controls.Add(this.btnN9);
            this.Controls.Add(this.btnN8);
            this.Controls.Add(this.btnN7);
            this.Controls.Add(this.btnN6);
            this.Controls.Add(this.btnN5);
            this.Controls.Add(this.lblN10sc);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblN5sc);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblN9sc);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblN8sc);
            this.Controls.Add(this.lblN7sc);
            this.Controls.Add(this.lblN6sc);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(10, 10);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RtTable";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Rt Tabelle";
            this.Load += new System.EventHandler(this.RaTable_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblN6sc;
        private System.Windows.Forms.Label lblN7sc;
        private System.Windows.Forms.Label lblN8sc;
        private System.Windows.Forms.Label lblN9sc;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblN5sc;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblN10sc;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnN5;
        private System.Windows.Forms.Button btnN6;
        private System.Windows.Forms.Button btnN7;
        private System.Windows.Forms.Button btnN8;
        private System.Windows.Forms.Button btnN9;
        private System.Windows.Forms.Button btnN10;
        private System.Windows.Forms.Button btnCancel;
        private System.Collections.Generic.List<System.Windows.Forms.Label> scLBL;
        private System.Collections.Generic.List<System.Windows.Forms.Button> btnList;
        private FrmCalc frmCalc;
        private System.Windows.Forms.Label lblN10Ra;
        private System.Windows.Forms.Label lblN5Ra;
        private System.Windows.Forms.Label lblN9Ra;
        private System.Windows.Forms.Label lblN8Ra;
        private System.Windows.Forms.Label lblN7Ra;
        private System.Windows.Forms.Label lblN6Ra;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblN11Ra;
        private System.Windows.Forms.Button btnN11;
        private System.Windows.Forms.Label lblN11sc;
        private System.Windows.Forms.Label label24;
    }
}
