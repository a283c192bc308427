namespace Melnotro.DxpAppServer.StatusReport.Classes
{
    partial class ProcessForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessForm));
            this.listBoxLog = new System.Windows.Forms.ListBox();
            this.buttonCollect = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.checkAgree = new System.Windows.Forms.CheckBox();
            this.labelInfoHeader = new System.Windows.Forms.Label();
            this.labelOperationLog = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // listBoxLog
            // 
            this.listBoxLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBoxLog.FormattingEnabled = true;
            this.listBoxLog.Location = new System.Drawing.Point(15, 85);
            this.listBoxLog.Name = "listBoxLog";
            this.listBoxLog.Size = new System.Drawing.Size(424, 171);
            this.listBoxLog.TabIndex = 1;
            // 
            // buttonCollect
            // 
            this.buttonCollect.Enabled = false;
            this.buttonCollect.Location = new System.Drawing.Point(237, 270);
            this.buttonCollect.Name = "buttonCollect";
            this.buttonCollect.Size = new System.Drawing.Size(121, 23);
            this.buttonCollect.TabIndex = 2;
            this.buttonCollect.Text = "Collect the information";
            this.buttonCollect.UseVisualStyleBackColor = true;
            this.buttonCollect.Click += new System.EventHandler(this.ButtonCollect_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(364, 270);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // checkAgree
            // 
            this.checkAgree.AutoSize = true;
            this.checkAgree.Location = new System.Drawing.Point(15, 273);
            this.checkAgree.Name = "checkAgree";
            this.checkAgree.Size = new System.Drawing.Size(196, 17);
            this.checkAgree.TabIndex = 4;
            this.checkAgree.Text = "I agree to share this data with Melnotro";
            this.checkAgree.UseVisualStyleBackColor = true;
            this.checkAgree.CheckedChanged += new System.EventHandler(this.CheckAgree_CheckedChanged);
            // 
            // labelInfoHeader
            // 
            this.labelInfoHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfoHeader.Location = new System.Drawing.Point(12, 9);
            this.labelInfoHeader.Name = "labelInfoHeader";
            this.labelInfoHeader.Size = new System.Drawing.Size(427, 53);
            this.labelInfoHeader.TabIndex = 5;
            this.labelInfoHeader.Text = resources.GetString("labelInfoHeader.Text");
            // 
            // labelOperationLog
            // 
            this.labelOperationLog.AutoSize = true;
            this.labelOperationLog.Location = new System.Drawing.Point(12, 67);
            this.labelOperationLog.Name = "labelOperationLog";
            this.labelOperationLog.Size = new System.Drawing.Size(70, 13);
            this.labelOperationLog.TabIndex = 6;
            this.labelOperationLog.Text = "Operation log";
            // 
            // ProcessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 305);
            this.Controls.Add(this.labelOperationLog);
            this.Controls.Add(this.labelInfoHeader);
            this.Controls.Add(this.checkAgree);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonCollect);
            this.Controls.Add(this.listBoxLog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProcessForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ElneLio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProcessForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox listBoxLog;
        private System.Windows.Forms.Button buttonCollect;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.CheckBox checkAgree;
        private System.Windows.Forms.Label labelInfoHeader;
        private System.Windows.Forms.Label labelOperationLog;
    }
}
