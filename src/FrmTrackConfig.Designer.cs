using System;
namespace NordaNix
{
    partial class FrmTrackConfig
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTrackConfig));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvTrackCfg = new System.Windows.Forms.DataGridView();
            this.ColTrackType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAcceleration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuffMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTranMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTranPara = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CoLoacation0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CoLoacation1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CoLoacation2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.centerX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CenterY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colOputNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeMs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDistance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.lblAxisNo = new System.Windows.Forms.Label();
            this.txtAxisNo = new System.Windows.Forms.TextBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonStart = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrackCfg)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.dgvTrackCfg, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDelete, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnMoveUp, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnMoveDown, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAxisNo, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtAxisNo, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelStatus, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonStop, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonAdd, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonStart, 2, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1491, 601);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dgvTrackCfg
            // 
            this.dgvTrackCfg.AllowUserToAddRows = false;
            this.dgvTrackCfg.AllowUserToResizeRows = false;
            this.dgvTrackCfg.BackgroundColor = System.Drawing.Color.White;
            this.dgvTrackCfg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColTrackType,
            this.ColSpeed,
            this.ColAcceleration,
            this.colBuffMode,
            this.colTranMode,
            this.colTranPara,
            this.CoLoacation0,
            this.CoLoacation1,
            this.CoLoacation2,
            this.centerX,
            this.CenterY,
            this.colOn,
            this.colOputNo,
            this.colTimeMs,
            this.colDistance,
            this.comment});
            this.tableLayoutPanel1.SetColumnSpan(this.dgvTrackCfg, 8);
            this.dgvTrackCfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTrackCfg.Location = new System.Drawing.Point(4, 43);
            this.dgvTrackCfg.Margin = new System.Windows.Forms.Padding(4);
            this.dgvTrackCfg.Name = "dgvTrackCfg";
            this.dgvTrackCfg.RowHeadersVisible = false;
            this.dgvTrackCfg.RowTemplate.Height = 23;
            this.dgvTrackCfg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTrackCfg.Size = new System.Drawing.Size(1483, 479);
            this.dgvTrackCfg.TabIndex = 3;
            this.dgvTrackCfg.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dgvTrackCfg.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dgvTrackCfg.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvTrackCfg_ColumnWidthChanged);
            this.dgvTrackCfg.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvTrackCfg_Scroll);
            // 
            // ColTrackType
            // 
            this.ColTrackType.DataPropertyName = "TrackName";
            this.ColTrackType.HeaderText = "类型";
            this.ColTrackType.Name = "ColTrackType";
            this.ColTrackType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTrackType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColSpeed
            // 
            this.ColSpeed.DataPropertyName = "Speed";
            this.ColSpeed.FillWeight = 60F;
            this.ColSpeed.HeaderText = "速度";
            this.ColSpeed.Name = "ColSpeed";
            this.ColSpeed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSpeed.Width = 60;
            // 
            // ColAcceleration
            // 
            this.ColAcceleration.DataPropertyName = "AccSpeed";
            this.ColAcceleration.FillWeight = 60F;
            this.ColAcceleration.HeaderText = "加速时间";
            this.ColAcceleration.Name = "ColAcceleration";
            this.ColAcceleration.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAcceleration.Width = 60;
            // 
            // colBuffMode
            // 
            this.colBuffMode.DataPropertyName = "BuffModeName";
            this.colBuffMode.HeaderText = "缓冲模式";
            this.colBuffMode.Name = "colBuffMode";
            this.colBuffMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTranMode
            // 
            this.colTranMode.DataPropertyName = "TransModeName";
            this.colTranMode.HeaderText = "过渡模式";
            this.colTranMode.Name = "colTranMode";
            this.colTranMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTranPara
            // 
            this.colTranPara.DataPropertyName = "TransPara";
            this.colTranPara.FillWeight = 60F;
            this.colTranPara.HeaderText = "过渡参数";
            this.colTranPara.Name = "colTranPara";
            this.colTranPara.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTranPara.Width = 60;
            // 
            // CoLoacation0
            // 
            this.CoLoacation0.DataPropertyName = "Location0";
            this.CoLoacation0.FillWeight = 60F;
            this.CoLoacation0.HeaderText = "终点x";
            this.CoLoacation0.Name = "CoLoacation0";
            this.CoLoacation0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CoLoacation0.Width = 60;
            // 
            // CoLoacation1
            // 
            this.CoLoacation1.DataPropertyName = "Location1";
            this.CoLoacation1.HeaderText = "终点y";
            this.CoLoacation1.Name = "CoLoacation1";
            this.CoLoacation1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CoLoacation1.Width = 60;
            // 
            // CoLoacation2
            // 
            this.CoLoacation2.DataPropertyName = "Location2";
            this.CoLoacation2.HeaderText = "终点z";
            this.CoLoacation2.Name = "CoLoacation2";
            this.CoLoacation2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CoLoacation2.Width = 60;
            // 
            // centerX
            // 
            this.centerX.DataPropertyName = "CenterX";
            this.centerX.HeaderText = "圆心X";
            this.centerX.Name = "centerX";
            this.centerX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.centerX.Width = 60;
            // 
            // CenterY
            // 
            this.CenterY.DataPropertyName = "CenterY";
            this.CenterY.HeaderText = "圆心Y";
            this.CenterY.Name = "CenterY";
            this.CenterY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CenterY.Width = 60;
            // 
            // colOn
            // 
            this.colOn.DataPropertyName = "OnOrOff";
            this.colOn.HeaderText = "开/关";
            this.colOn.Name = "colOn";
            this.colOn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colOn.Width = 60;
            // 
            // colOputNo
            // 
            this.colOputNo.DataPropertyName = "OutputNo";
            this.colOputNo.HeaderText = "输出编号";
            this.colOputNo.Name = "colOputNo";
            this.colOputNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOputNo.Width = 60;
            // 
            // colTimeMs
            // 
            this.colTimeMs.DataPropertyName = "TimeMs";
            this.colTimeMs.FillWeight = 60F;
            this.colTimeMs.HeaderText = "时间(ms)";
            this.colTimeMs.Name = "colTimeMs";
            this.colTimeMs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTimeMs.Width = 60;
            // 
            // colDistance
            // 
            this.colDistance.DataPropertyName = "Distance";
            this.colDistance.FillWeight = 60F;
            this.colDistance.HeaderText = "距离";
            this.colDistance.Name = "colDistance";
            this.colDistance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDistance.Width = 60;
            // 
            // comment
            // 
            this.comment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.comment.DataPropertyName = "Comment";
            this.comment.HeaderText = "注释";
            this.comment.Name = "comment";
            this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.Location = new System.Drawing.Point(4, 4);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(185, 31);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Location = new System.Drawing.Point(197, 4);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(185, 31);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMoveUp.Location = new System.Drawing.Point(390, 4);
            this.btnMoveUp.Margin = new System.Windows.Forms.Padding(4);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(100, 31);
            this.btnMoveUp.TabIndex = 2;
            this.btnMoveUp.Text = "上移";
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMoveDown.Location = new System.Drawing.Point(498, 4);
            this.btnMoveDown.Margin = new System.Windows.Forms.Padding(4);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(369, 31);
            this.btnMoveDown.TabIndex = 5;
            this.btnMoveDown.Text = "下移";
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // lblAxisNo
            // 
            this.lblAxisNo.AutoSize = true;
            this.lblAxisNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAxisNo.Location = new System.Drawing.Point(888, 0);
            this.lblAxisNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAxisNo.Name = "lblAxisNo";
            this.lblAxisNo.Size = new System.Drawing.Size(185, 39);
            this.lblAxisNo.TabIndex = 6;
            this.lblAxisNo.Text = "轴编号列表，用逗号分割";
            this.lblAxisNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAxisNo
            // 
            this.txtAxisNo.Location = new System.Drawing.Point(1081, 4);
            this.txtAxisNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtAxisNo.Name = "txtAxisNo";
            this.txtAxisNo.Size = new System.Drawing.Size(132, 25);
            this.txtAxisNo.TabIndex = 7;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(1222, 0);
            this.labelStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(55, 15);
            this.labelStatus.TabIndex = 12;
            this.labelStatus.Text = "label2";
            // 
            // buttonStop
            // 
            this.buttonStop.BackColor = System.Drawing.Color.Aquamarine;
            this.buttonStop.Location = new System.Drawing.Point(1222, 530);
            this.buttonStop.Margin = new System.Windows.Forms.Padding(4);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(185, 56);
            this.buttonStop.TabIndex = 11;
            this.buttonStop.Text = "停止运动";
            this.buttonStop.UseVisualStyleBackColor = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(1081, 530);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(133, 56);
            this.buttonAdd.TabIndex = 13;
            this.buttonAdd.Text = "增加运动点";
            this.buttonAdd.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 5);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label1.Location = new System.Drawing.Point(4, 526);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(876, 75);
            this.label1.TabIndex = 8;
            this.label1.Text = "IO开关说明\r\n开:大于等于0表示延时开,以前一行运动点为参考:   负数为提前打开,以后一行运动点为参考\r\n关:正数表示提前关,以后一行运动点为参考;       小于等于0表示延时关,以前一行运动点为参考\r\n提前的动作写在运动指令前面，延迟的动作写在运动指令后面";
            // 
            // buttonStart
            // 
            this.buttonStart.BackColor = System.Drawing.Color.Aquamarine;
            this.buttonStart.Location = new System.Drawing.Point(888, 530);
            this.buttonStart.Margin = new System.Windows.Forms.Padding(4);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(185, 56);
            this.buttonStart.TabIndex = 10;
            this.buttonStart.Text = "开始运动";
            this.buttonStart.UseVisualStyleBackColor = false;
            // 
            // FrmTrackConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1491, 601);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmTrackConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "轨迹设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTrackConfig_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrackCfg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.DataGridView dgvTrackCfg;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTrackType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAcceleration;
        private System.Windows.Forms.Label lblAxisNo;
        private System.Windows.Forms.TextBox txtAxisNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBuffMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTranMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTranPara;
        private System.Windows.Forms.DataGridViewTextBoxColumn CoLoacation0;
        private System.Windows.Forms.DataGridViewTextBoxColumn CoLoacation1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CoLoacation2;
        private System.Windows.Forms.DataGridViewTextBoxColumn centerX;
        private System.Windows.Forms.DataGridViewTextBoxColumn CenterY;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOputNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeMs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDistance;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonAdd;
    }
}
