/*
 * Shows a list of axis parameter objects in an editable grid, one text column per property,
 * matched by each column's DataPropertyName. The constructor builds the controls and then binds
 * the given BindingList. Grid edits write into those objects, and their change notifications
 * refresh the grid. A user close only hides the window, so the same instance can be shown again.
 */
namespace NordaNix
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public class AxisSetting : Form
    {
        private DataGridView dataGridViewPara;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn colHomeOffset;
        private IContainer components = null;

        public AxisSetting(BindingList<UserAxis> mParaSource)
        {
            this.InitializeComponent();
            // Binding has to follow InitializeComponent, which creates the grid. The grid does not
            // let users add or delete rows, so the bound list's length is controlled elsewhere.
            this.dataGridViewPara.DataSource = mParaSource;
        }

        private void AxisSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user are cancelled; other close reasons, such as
            // application exit, still close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Handling this event, even with an empty body, stops the grid from showing its default
        /// error dialog when typed text cannot be converted to the bound property's type.
        /// </summary>
        private void dataGridViewPara_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AxisSetting));
            this.dataGridViewPara = new DataGridView();
            this.Column15 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column11 = new DataGridViewTextBoxColumn();
            this.Column12 = new DataGridViewTextBoxColumn();
            this.Column13 = new DataGridViewTextBoxColumn();
            this.Column14 = new DataGridViewTextBoxColumn();
            this.colHomeOffset = new DataGridViewTextBoxColumn();
            ((ISupportInitialize) this.dataGridViewPara).BeginInit();
            base.SuspendLayout();
            this.dataGridViewPara.AllowUserToAddRows = false;
            this.dataGridViewPara.AllowUserToDeleteRows = false;
            this.dataGridViewPara.AllowUserToResizeColumns = false;
            this.dataGridViewPara.AllowUserToResizeRows = false;
            this.dataGridViewPara.BorderStyle = BorderStyle.None;
            this.dataGridViewPara.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPara.Columns.AddRange(new DataGridViewColumn[] { this.Column15, this.Column5, this.Column6, this.Column7, this.Column8, this.Column9, this.Column10, this.Column1, this.Column2, this.Column3, this.Column4, this.Column11, this.Column12, this.Column13, this.Column14, this.colHomeOffset });
            this.dataGridViewPara.Dock = DockStyle.Fill;
            this.dataGridViewPara.Location = new Point(0, 0);
            this.dataGridViewPara.Name = "dataGridViewPara";
            this.dataGridViewPara.RowHeadersVisible = false;
            this.dataGridViewPara.RowTemplate.Height = 23;
            this.dataGridViewPara.Size = new Size(1017, 512);
            this.dataGridViewPara.TabIndex = 2;
            this.dataGridViewPara.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewPara_DataError);
            this.Column15.DataPropertyName = "AxisNanber";
            this.Column15.HeaderText = "轴序号";
            this.Column15.Name = "Column15";
            this.Column15.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column15.Width = 50;
            this.Column5.DataPropertyName = "AbsValue1";
            this.Column5.HeaderText = "绝对位置1";
            this.Column5.Name = "Column5";
            this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 65;
            this.Column6.DataPropertyName = "AbsValue2";
            this.Column6.HeaderText = "绝对位置2";
            this.Column6.Name = "Column6";
            this.Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 65;
            this.Column7.DataPropertyName = "IncValue";
            this.Column7.HeaderText = "相对位置";
            this.Column7.Name = "Column7";
            this.Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 65;
            this.Column8.DataPropertyName = "RunSpeed";
            this.Column8.HeaderText = "运行速度";
            this.Column8.Name = "Column8";
            this.Column8.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column8.Width = 65;
            this.Column9.DataPropertyName = "HomeMode";
            this.Column9.HeaderText = "回零模式";
            this.Column9.Name = "Column9";
            this.Column9.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 65;
            this.Column10.DataPropertyName = "ProbePos";
            this.Column10.HeaderText = "探针位置";
            this.Column10.Name = "Column10";
            this.Column10.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 65;
            this.Column1.DataPropertyName = "MaxSpeed";
            this.Column1.HeaderText = "最高速度";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 65;
            this.Column2.DataPropertyName = "MinSpeed";
            this.Column2.HeaderText = "启动速度";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 65;
            this.Column3.DataPropertyName = "AccTime";
            this.Column3.HeaderText = "加速时间";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 60;
            this.Column4.DataPropertyName = "DecTime";
            this.Column4.HeaderText = "减速时间";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 60;
            this.Column11.DataPropertyName = "PlsEquiv";
            this.Column11.HeaderText = "脉冲当量";
            this.Column11.Name = "Column11";
            this.Column11.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column11.Width = 60;
            this.Column12.DataPropertyName = "CirCenter";
            this.Column12.HeaderText = "圆弧中心";
            this.Column12.Name = "Column12";
            this.Column12.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column12.Width = 60;
            this.Column13.DataPropertyName = "SoftPot";
            this.Column13.HeaderText = "正软限位";
            this.Column13.Name = "Column13";
            this.Column13.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column13.Width = 60;
            this.Column14.DataPropertyName = "SoftNot";
            this.Column14.HeaderText = "负软限位";
            this.Column14.Name = "Column14";
            this.Column14.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column14.Width = 60;
            this.colHomeOffset.DataPropertyName = "HomeOffset";
            this.colHomeOffset.HeaderText = "回零距离";
            this.colHomeOffset.Name = "colHomeOffset";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1017, 512);
            base.Controls.Add(this.dataGridViewPara);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "AxisSetting";
            this.Text = "轴参数";
            base.FormClosing += new FormClosingEventHandler(this.AxisSetting_FormClosing);
            ((ISupportInitialize) this.dataGridViewPara).EndInit();
            base.ResumeLayout(false);
        }
    }
}
