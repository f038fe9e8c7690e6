using System.ComponentModel;
namespace NordaNix.check
{
    partial class CppFileUC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button button_ykcat_lib;
        private System.Windows.Forms.TextBox textBox_ykcat_lib;
        private System.Windows.Forms.Label label_ykcat_lib;
        private System.Windows.Forms.Button button_ykcat_h;
        private System.Windows.Forms.TextBox textBox_ykcat_h;
        private System.Windows.Forms.Label label_lib;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_ykcat_lib = new System.Windows.Forms.Button();
            this.textBox_ykcat_lib = new System.Windows.Forms.TextBox();
            this.label_ykcat_lib = new System.Windows.Forms.Label();
            this.button_ykcat_h = new System.Windows.Forms.Button();
            this.textBox_ykcat_h = new System.Windows.Forms.TextBox();
            this.label_lib = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_ykcat_lib
            // 
            this.button_ykcat_lib.AutoSize = true;
            this.button_ykcat_lib.Location = new System.Drawing.Point(630, 47);
            this.button_ykcat_lib.Name = "button_ykcat_lib";
            this.button_ykcat_lib.Size = new System.Drawing.Size(75, 25);
            this.button_ykcat_lib.TabIndex = 26;
            this.button_ykcat_lib.Text = "选择...";
            this.button_ykcat_lib.UseVisualStyleBackColor = true;
            this.button_ykcat_lib.Click += new System.EventHandler(this.button_ykcat_lib_Click);
            // 
            // textBox_ykcat_lib
            // 
            this.textBox_ykcat_lib.Location = new System.Drawing.Point(134, 47);
            this.textBox_ykcat_lib.Name = "textBox_ykcat_lib";
            this.textBox_ykcat_lib.Size = new System.Drawing.Size(485, 25);
            this.textBox_ykcat_lib.TabIndex = 25;
            // 
            // label_ykcat_lib
            // 
            this.label_ykcat_lib.AutoSize = true;
            this.label_ykcat_lib.Location = new System.Drawing.Point(3, 52);
            this.label_ykcat_lib.Name = "label_ykcat_lib";
            this.label_ykcat_lib.Size = new System.Drawing.Size(124, 15);
            this.label_ykcat_lib.TabIndex = 24;
            this.label_ykcat_lib.Text = "YKCat.lib位置：";
            // 
            // button_ykcat_h
            // 
            this.button_ykcat_h.AutoSize = true;
            this.button_ykcat_h.Location = new System.Drawing.Point(630, 13);
            this.button_ykcat_h.Name = "button_ykcat_h";
            this.button_ykcat_h.Size = new System.Drawing.Size(75, 25);
            this.button_ykcat_h.TabIndex = 23;
            this.button_ykcat_h.Text = "选择...";
            this.button_ykcat_h.UseVisualStyleBackColor = true;
            this.button_ykcat_h.Click += new System.EventHandler(this.button_ykcat_h_Click);
            // 
            // textBox_ykcat_h
            // 
            this.textBox_ykcat_h.Location = new System.Drawing.Point(134, 13);
            this.textBox_ykcat_h.Name = "textBox_ykcat_h";
            this.textBox_ykcat_h.Size = new System.Drawing.Size(485, 25);
            this.textBox_ykcat_h.TabIndex = 22;
            // 
            // label_lib
            // 
            this.label_lib.AutoSize = true;
            this.label_lib.Location = new System.Drawing.Point(3, 18);
            this.label_lib.Name = "label_lib";
            this.label_lib.Size = new System.Drawing.Size(108, 15);
            this.label_lib.TabIndex = 21;
            this.label_lib.Text = "YKCat.h位置：";
            // 
            // CppFileUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.button_ykcat_lib);
            this.Controls.Add(this.textBox_ykcat_lib);
            this.Controls.Add(this.label_ykcat_lib);
            this.Controls.Add(this.button_ykcat_h);
            this.Controls.Add(this.textBox_ykcat_h);
            this.Controls.Add(this.label_lib);
            this.Name = "CppFileUC";
            this.Size = new System.Drawing.Size(712, 83);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
