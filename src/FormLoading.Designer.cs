namespace Aplikace
{
    partial class FormLoading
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
            this.Popisek1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Popisek1
            // 
            this.Popisek1.AutoSize = true;
            this.Popisek1.Location = new System.Drawing.Point(24, 24);
            this.Popisek1.Name = "Popisek1";
            this.Popisek1.Size = new System.Drawing.Size(228, 13);
            this.Popisek1.TabIndex = 0;
            this.Popisek1.Text = "Vyhledávání portu LEGO robota, čekejte prosím...";
            // 
            // FormLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 61);
            this.ControlBox = false;
            this.Controls.Add(this.Popisek1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormLoading";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aplikace";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Popisek1;
    }
}
