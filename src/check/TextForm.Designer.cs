namespace NordaNix.check
{
    partial class TextForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox_paths;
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
            this.textBox_paths = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox_paths
            // 

            this.textBox_paths.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_paths.Location = new System.Drawing.Point(0, 0);
            this.textBox_paths.Multiline = true;
            this.textBox_paths.Name = "textBox_paths";
            this.textBox_paths.Size = new System.Drawing.Size(660, 660);
            this.textBox_paths.TabIndex = 0;
            // 
            // TextForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 660);
            this.Controls.Add(textBox_paths);
            this.Name = "TextForm";
            this.Text = "添加其它需要比较的项目文件（全路径，一行一个）";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
