namespace NordaNix.check
{
    partial class CopyMessageForm
    {
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.Button button_jump;
        private System.Windows.Forms.TextBox textBox_message;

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
            this.button_stop = new System.Windows.Forms.Button();
            this.button_jump = new System.Windows.Forms.Button();
            this.textBox_message = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button_stop
            // 
            this.button_stop.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_stop.Location = new System.Drawing.Point(290, 255);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(109, 35);
            this.button_stop.TabIndex = 0;
            this.button_stop.Text = "停止全部";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // button_jump
            // 
            this.button_jump.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_jump.Location = new System.Drawing.Point(114, 255);
            this.button_jump.Name = "button_jump";
            this.button_jump.Size = new System.Drawing.Size(109, 35);
            this.button_jump.TabIndex = 1;
            this.button_jump.Text = "跳过此文件";
            this.button_jump.UseVisualStyleBackColor = true;
            this.button_jump.Click += new System.EventHandler(this.button_jump_Click);
            // 
            // textBox_message
            // 
            this.textBox_message.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBox_message.Location = new System.Drawing.Point(12, 12);
            this.textBox_message.Multiline = true;
            this.textBox_message.Name = "textBox_message";
            this.textBox_message.ReadOnly = true;
            this.textBox_message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_message.Size = new System.Drawing.Size(508, 219);
            this.textBox_message.TabIndex = 3;
            // 
            // CopyMessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 302);
            this.Controls.Add(this.textBox_message);
            this.Controls.Add(this.button_jump);
            this.Controls.Add(this.button_stop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CopyMessageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "复制文件";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
