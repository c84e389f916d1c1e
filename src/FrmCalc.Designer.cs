namespace FCCalc
{
    partial class FrmCalc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCalc));
            this.txbStepOver = new System.Windows.Forms.TextBox();
            this.txbRadius = new System.Windows.Forms.TextBox();
            this.txbScallopHeight = new System.Windows.Forms.TextBox();
            this.lblRadius = new System.Windows.Forms.Label();
            this.btnRaTable = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txbRa = new System.Windows.Forms.TextBox();
            this.lblRa = new System.Windows.Forms.Label();
            this.lblMicrometer = new System.Windows.Forms.Label();
            this.lblmm1 = new System.Windows.Forms.Label();
            this.lblmm2 = new System.Windows.Forms.Label();
            this.lblmm3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txbStepOver
            // 
            this.txbStepOver.AcceptsTab = true;
            this.txbStepOver.Location = new System.Drawing.Point(144, 279);
            this.txbStepOver.Name = "txbStepOver";
            this.txbStepOver.Size = new System.Drawing.Size(69, 22);
            this.txbStepOver.TabIndex = 2;
            this.txbStepOver.TextChanged += new System.EventHandler(this.txbStepOver_TextChanged);
            this.txbStepOver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbStepOver_KeyDown);
            // 
            // txbRadius
            // 
            this.txbRadius.Location = new System.Drawing.Point(29, 250);
            this.txbRadius.Name = "txbRadius";
            this.txbRadius.Size = new System.Drawing.Size(69, 22);
            this.txbRadius.TabIndex = 0;
            this.txbRadius.TextChanged += new System.EventHandler(this.txbRadius_TextChanged);
            this.txbRadius.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbRadius_KeyDown);
            // 
            // txbScallopHeight
            // 
            this.txbScallopHeight.Location = new System.Drawing.Point(308, 219);
            this.txbScallopHeight.Name = "txbScallopHeight";
            this.txbScallopHeight.Size = new System.Drawing.Size(69, 22);
            this.txbScallopHeight.TabIndex = 1;
            this.txbScallopHeight.TextChanged += new System.EventHandler(this.txbScallopHeight_TextChanged);
            this.txbScallopHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScallopHeight_KeyDown);
            // 
            // lblRadius
            // 
            this.lblRadius.Location = new System.Drawing.Point(15, 252);
            this.lblRadius.Name = "lblRadius";
            this.lblRadius.Size = new System.Drawing.Size(13, 17);
            this.lblRadius.TabIndex = 4;
            this.lblRadius.Text = "r";
            // 
            // btnRaTable
            // 
            this.btnRaTable.Location = new System.Drawing.Point(93, 329);
            this.btnRaTable.Name = "btnRaTable";
            this.btnRaTable.Size = new System.Drawing.Size(90, 28);
            this.btnRaTable.TabIndex = 40;
            this.btnRaTable.Text = "Rt Tabelle";
            this.btnRaTable.UseVisualStyleBackColor = true;
            this.btnRaTable.Click += new System.EventHandler(this.btnRaTable_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(230, 329);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 41;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txbRa
            // 
            this.txbRa.Location = new System.Drawing.Point(297, 10);
            this.txbRa.Name = "txbRa";
            this.txbRa.Size = new System.Drawing.Size(69, 22);
            this.txbRa.TabIndex = 42;
            this.txbRa.TextChanged += new System.EventHandler(this.txbRa_TextChanged);
            // 
            // lblRa
            // 
            this.lblRa.Location = new System.Drawing.Point(270, 13);
            this.lblRa.Name = "lblRa";
            this.lblRa.Size = new System.Drawing.Size(26, 17);
            this.lblRa.TabIndex = 43;
            this.lblRa.Text = "Ra";
            // 
            // lblMicrometer
            // 
            this.lblMicrometer.Location = new System.Drawing.Point(366, 13);
            this.lblMicrometer.Name = "lblMicrometer";
            this.lblMicrometer.Size = new System.Drawing.Size(27, 17);
            this.lblMicrometer.TabIndex = 44;
            this.lblMicrometer.Text = "µm";
            // 
            // lblmm1
            // 
            this.lblmm1.Location = new System.Drawing.Point(377, 222);
            this.lblmm1.Name = "lblmm1";
            this.lblmm1.Size = new System.Drawing.Size(30, 17);
            this.lblmm1.TabIndex = 45;
            this.lblmm1.Text = "mm";
            // 
            // lblmm2
            // 
            this.lblmm2.Location = new System.Drawing.Point(213, 281);
            this.lblmm2.Name = "lblmm2";
            this.lblmm2.Size = new System.Drawing.Size(30, 17);
            this.lblmm2.TabIndex = 46;
            this.lblmm2.Text = "mm";
            // 
            // lblmm3
            // 
            this.lblmm3.Location = new System.Drawing.Point(98, 253);
            this.lblmm3.Name = "lblmm3";
            this.lblmm3.Size = new System.Drawing.Size(30, 17);
            this.lblmm3.TabIndex = 47;
            this.lblmm3.Text = "mm";
            // 
            // FrmCalc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(411, 369);
            this.Controls.Add(this.lblmm3);
            this.Controls.Add(this.lblmm2);
            this.Controls.Add(this.lblmm1);
            this.Controls.Add(this.lblMicrometer);
            this.Controls.Add(this.lblRa);
            this.Controls.Add(this.txbRa);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnRaTable);
            this.Controls.Add(this.lblRadius);
            this.Controls.Add(this.txbScallopHeight);
            this.Controls.Add(this.txbRadius);
            this.Controls.Add(this.txbStepOver);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCalc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rautiefe - Bahnabstand";
            this.Activated += new System.EventHandler(this.FrmCalc_Activated);
            this.Load += new System.EventHandler(this.FrmCalc_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txbStepOver;
        private System.Windows.Forms.TextBox txbRadius;
        private System.Windows.Forms.TextBox txbScallopHeight;
        private System.Windows.Forms.Label lblRadius;
        private System.Windows.Forms.Button btnRaTable;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txbRa;
        private System.Windows.Forms.Label lblRa;
        private System.Windows.Forms.Label lblMicrometer;
        private System.Windows.Forms.Label lblmm1;
        private System.Windows.Forms.Label lblmm2;
        private System.Windows.Forms.Label lblmm3;
    }
}
