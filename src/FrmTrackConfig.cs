/*
 * Edits a list of track rows in a grid bound to a BindingList, and keeps a parallel List in the
 * same order. The three enum columns are edited through one hidden ComboBox that is moved over the
 * cell being edited. Grid edits and closing the form copy the rows back into the list passed by
 * the caller. Row moves, deletes and inserts go through private helpers that change both lists
 * together, so their indexes stay aligned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NordaNix
{
    public partial class FrmTrackConfig : Form
    {
        /// <summary>
        /// Grid data source; every row shown is an item of this list, in display order.
        /// </summary>
        private BindingList<TrackCfgMode> mSource;
        /// <summary>
        /// Holds the same items in the same order as mSource; RemoveAt and Insert rely on that by
        /// using one index for both.
        /// </summary>
        private List<TrackCfgMode> mTracks;
        /// <summary>
        /// The caller's list when one is given, so SaveData's clear-and-refill is visible to
        /// whoever passed it in.
        /// </summary>
        private List<TrackCfgMode> mOrigSource;
        /// <summary>
        /// Shared overlay editor for the TrackType, BufferMode and TransMode columns; it is rebound
        /// to a different enum each time such a cell starts editing.
        /// </summary>
        private ComboBox mCboxType;
        /// <summary>
        /// True while CellBeginEdit sets up the combo, so the programmatic DataSource and
        /// SelectedValue changes are not written back into the model.
        /// </summary>
        private bool mIsBinding = false;

        public FrmTrackConfig()
        {
            // Added to the form's Controls before InitializeComponent adds the docked table panel,
            // which keeps the combo in front of the panel in the z-order.
            mCboxType = new ComboBox() { Visible = false, DropDownStyle = ComboBoxStyle.DropDownList };
            this.Controls.Add(mCboxType);

            InitializeComponent();

            this.mSource = new BindingList<TrackCfgMode>();
            this.mTracks = new List<TrackCfgMode>();
            this.mOrigSource = new List<TrackCfgMode>();

            this.Load += FrmTrackConfig_Load;
            this.dgvTrackCfg.DataError += DgvTrackCfg_DataError;
            // Only the designer columns appear, each matched to a model property by its
            // DataPropertyName.
            this.dgvTrackCfg.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Return or Escape on an enum column ends the grid edit, which raises CellEndEdit to copy
        /// the combo value into the model and save it.
        /// </summary>
        private void MCboxType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return ||
                e.KeyCode == Keys.Escape)
            {
                int index = dgvTrackCfg.CurrentCell.ColumnIndex;
                // Column indexes map straight onto ComboxType values; any other column falls
                // through the switch and is ignored.
                ComboxType eType = (ComboxType)index;
                switch (eType)
                {
                    case ComboxType.TrackType:
                    case ComboxType.BufferMode:
                    case ComboxType.TransMode:
                        dgvTrackCfg.EndEdit();
                        mCboxType.Visible = false;
                        break;
                }
            }
        }

        private void MCboxType_LostFocus(object sender, EventArgs e)
        {
            mCboxType.Visible = false;
        }

        public FrmTrackConfig(List<TrackCfgMode> tracks) : this()
        {
            this.mTracks.Clear();
            // A null argument keeps the form's own empty list as the save target.
            this.mOrigSource = tracks ?? this.mOrigSource;
            if (tracks != null)
            {
                foreach (TrackCfgMode item in tracks)
                {
                    // The grid edits clones, so the caller's objects stay untouched until SaveData
                    // puts the edited clones into the caller's list.
                    TrackCfgMode clone = item.Clone() as TrackCfgMode;
                    Add(clone);
                }
            }
        }

        private void ComboxBinding<T>()
        {
            // EnumHelper items expose Name for display and Value for the value, as the two member
            // names below require.
            this.mCboxType.DataSource = EnumHelper.GetEnumList<T>();
            this.mCboxType.DisplayMember = "Name";
            this.mCboxType.ValueMember = "Value";
        }

        private void DataGridBinding()
        {
            this.dgvTrackCfg.DataSource = this.mSource;
            dgvTrackCfg.RowPostPaint += DgvTrackCfg_RowPostPaint;
        }

        /// <summary>
        /// Columns 11–14 (on/off, output number, time, distance) are made read-only and grey for
        /// every row whose type is neither OUTPUT_MM nor OUTPUT_MS. Rows of those two types have
        /// them editable and in black.
        /// </summary>
        private void DgvTrackCfg_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                int rowIndex = e.RowIndex;
                if (this.mSource.Count > rowIndex)
                {
                    TrackCfgMode model = mSource[rowIndex];
                    bool isOutput = (model.TrackType != TrackType.OUTPUT_MM && model.TrackType != TrackType.OUTPUT_MS);
                    DataGridViewRow row = this.dgvTrackCfg.Rows[rowIndex];
                    Color foreColor = Color.Black;
                    if (isOutput)
                    {
                        foreColor = Color.LightGray;
                    }
                    for (int i = 11; i <= 14; i++)
                    {
                        DataGridViewCell cell = row.Cells[i];
                        cell.ReadOnly = isOutput;
                        cell.Style.ForeColor = foreColor;
                    }
                }
            }
            catch { }            
        }

        private void MCboxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.mIsBinding) return;

            TrackCfgMode model = GetSelectItem();
            if (model == null || mCboxType.SelectedIndex == -1) { return; }

            // Tag records which enum the combo is currently bound to, as set by
            // SetComboxDataSource.
            ComboxType eType = (ComboxType)mCboxType.Tag;
            object value = mCboxType.SelectedValue;
            switch (eType)
            {
                case ComboxType.TrackType:
                    model.TrackType = (TrackType)value;
                    break;

                case ComboxType.BufferMode:
                    model.BuffMode = (BufferMode)value;
                    break;

                case ComboxType.TransMode:
                    model.TransMode = (TransitionMode)value;
                    break;

            }
        }

        /// <summary>
        /// With a handler attached, the grid raises no default error dialog for a bad cell value.
        /// </summary>
        private void DgvTrackCfg_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Binding is done here rather than in the constructor, so rows added by the list
        /// constructor are already in mSource when the grid first binds.
        /// </summary>
        private void FrmTrackConfig_Load(object sender, EventArgs e)
        {
            DataGridBinding();

            SetUIAxisNo();

            mCboxType.SelectedIndexChanged += MCboxType_SelectedIndexChanged;
            mCboxType.KeyDown += MCboxType_KeyDown;
            mCboxType.LostFocus += MCboxType_LostFocus;
            this.txtAxisNo.LostFocus += TxtAxisNo_LostFocus;
        }

        /// <summary>
        /// The axis text is taken from the first row only; SaveData and TxtAxisNo_LostFocus give
        /// every row the same string.
        /// </summary>
        private void SetUIAxisNo()
        {
            if(mSource != null && mSource.Count > 0)
            {
                this.txtAxisNo.Text = mSource[0].AxisNoStr;
            }
        }

        /// <summary>
        /// Checks each comma-separated entry before applying the text, and stops at the first bad
        /// one with the box refocused and nothing changed. For example "1, 2" passes, because
        /// int.TryParse accepts the surrounding space. "1,1" reports duplicate [1], and "64"
        /// reports the range error. Empty text skips the checks and clears every row's axis string.
        /// </summary>
        private void TxtAxisNo_LostFocus(object sender, EventArgs e)
        {
            string text = this.txtAxisNo.Text.Trim();

            string[] axisNos = text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            
            if (axisNos != null && axisNos.Length > 0)
            {
                List<int> idList = new List<int>();
                foreach (string item in axisNos)
                {
                    int iAxisNo = 0;
                    if (!int.TryParse(item,out iAxisNo))
                    {
                        ShowMessage(string.Format("请输入正确轴的编号,多个编号时使用逗号[,]隔开"));
                        this.txtAxisNo.Focus();
                        this.txtAxisNo.SelectAll();
                        return;
                    }
                    if(iAxisNo < 0 || iAxisNo > 63)
                    {
                        ShowMessage(string.Format("请输入正确轴的编号,多个编号时使用逗号[,]隔开,轴号最大值不超过63"));
                        this.txtAxisNo.Focus();
                        this.txtAxisNo.SelectAll();
                        return;
                    }

                    if (!idList.Contains(iAxisNo))
                    {
                        idList.Add(iAxisNo);
                    }
                    else
                    {
                        ShowMessage(string.Format("请输入正确的轴编号,已存在重复编号[{0}]",iAxisNo));
                        this.txtAxisNo.Focus();
                        this.txtAxisNo.SelectAll();
                        return;
                    }
                }
            }

            // The trimmed text is stored as typed; it is not rebuilt from the parsed numbers.
            foreach (var track in mSource)
            {
                track.AxisNoStr = text;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            TrackCfgMode model = new TrackCfgMode();
            Add(model);
        }

        /// <summary>
        /// The confirmation is shown even when no row is selected; the loop then has nothing to
        /// remove.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            List<TrackCfgMode> mGetItems = GetSelectItems();

            if (ShowQuestion("确定要删除选中项吗?") == DialogResult.Yes)
            {
                foreach (TrackCfgMode item in mGetItems)
                {
                    Remove(item);
                }
            }
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            MoveUp();
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            MoveDown();
        }


        /// <summary>
        /// Places the combo over the cell in form coordinates by adding the grid's location to the
        /// cell rectangle. That works because the grid sits in a panel docked at the form's origin.
        /// For non-enum columns the combo stays hidden, and the finally block clears mIsBinding on
        /// every path.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                mIsBinding = true;
                int colIndex = e.ColumnIndex;
                ComboxType eType = (ComboxType)colIndex;

                SetComboxDataSource(eType);

                int mCboxValue = 0;
                TrackCfgMode model = GetSelectItem();
                if(model == null) { return; }
                switch (eType)
                {
                    case ComboxType.TrackType:
                        mCboxValue = (int)model.TrackType;
                        break;

                    case ComboxType.BufferMode:
                        mCboxValue = (int)model.BuffMode;
                        break;

                    case ComboxType.TransMode:
                        mCboxValue = (int)model.TransMode;
                        break;

                    default:
                        return;
                }
 
                Rectangle mRect = this.dgvTrackCfg.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                Point pLocation = this.dgvTrackCfg.Location;

                this.mCboxType.Location = new Point(pLocation.X + mRect.Location.X, pLocation.Y + mRect.Location.Y);
                this.mCboxType.Size = mRect.Size;
                this.mCboxType.Visible = true;
                // Setting SelectedValue raises SelectedIndexChanged, which the mIsBinding flag
                // turns into a no-op.
                this.mCboxType.SelectedValue = mCboxValue;
            }
            catch{

            }
            finally
            {
                this.mIsBinding = false;
            }
               
        }

        private void SetComboxDataSource(ComboxType type)
        {
            switch (type)
            {
                case ComboxType.TrackType:
                    ComboxBinding<TrackType>();
                    break;
                case ComboxType.BufferMode:
                    ComboxBinding<BufferMode>();
                    break;
                case ComboxType.TransMode:
                    ComboxBinding<TransitionMode>();
                    break;
            }
            // The tag is set even for non-enum columns, holding the raw column index cast to
            // ComboxType.
            mCboxType.Tag = type;
        }

        /// <summary>
        /// Each value is the grid column index of the matching combo-edited column.
        /// </summary>
        private enum ComboxType
        {
            TrackType = 0,
            BufferMode = 3,
            TransMode = 4,
        }

        /// <summary>
        /// Runs for every column. For the enum columns the model takes the combo's current value,
        /// and every finished edit then calls SaveData.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int colIndex = e.ColumnIndex;
            TrackCfgMode model = GetSelectItem();
            if(model == null) { return; }
            ComboxType eType = (ComboxType)colIndex;
            object value = mCboxType.SelectedValue;

            switch (eType)
            {
                case ComboxType.TrackType:
                    model.TrackType = (TrackType)value;
                    break;

                case ComboxType.BufferMode:
                    model.BuffMode = (BufferMode)mCboxType.SelectedValue;
                    break;

                case ComboxType.TransMode:
                    model.TransMode = (TransitionMode)mCboxType.SelectedValue;
                    break;
            }

            SaveData();
        }

        private void ShowMessage(string msg)
        {
            MessageBox.Show(msg, "系统提示",
                 MessageBoxButtons.OK,
                 MessageBoxIcon.Asterisk);
        }

        private DialogResult ShowQuestion(string msg)
        {
            DialogResult result = MessageBox.Show(msg, "系统提示",
                  MessageBoxButtons.YesNo,
                  MessageBoxIcon.Question);
            return result;
        }

        /// <summary>
        /// Swaps the selected row with the one above by taking that row out and putting it back
        /// just below the selected row. Given [A,B,C] with B selected, removing A gives [B,C] and
        /// inserting at 1 gives [B,A,C]. With C selected, removing B leaves [A,C]. Insert rejects
        /// index 2 because it equals Count, so Add appends B to give [A,C,B].
        /// </summary>
        private void MoveUp()
        {
            TrackCfgMode model = GetSelectItem();
            if(model == null) { return; }
            int index = mSource.IndexOf(model);
            if (index == 0) { return; }

            TrackCfgMode lastTrack = mSource[index-1];
            bool isLast = (index == mSource.Count - 1);
            RemoveAt(index - 1);
            if (isLast)
            {
                Add(lastTrack);
            }
            else
            {
                Insert(index, lastTrack);
            }
        }

        /// <summary>
        /// Removes the row below and reinserts it at the selected row's index, so it lands above.
        /// The index is valid because the selected row is still in the list.
        /// </summary>
        private void MoveDown()
        {
            TrackCfgMode model = GetSelectItem();
            if (model == null) { return; }
            int index = mSource.IndexOf(model);

            if (index == mSource.Count - 1) { return; }

            TrackCfgMode nextTrack = mSource[index + 1];
            RemoveAt(index + 1);
            Insert(index, nextTrack);
        }

        /// <summary>
        /// Removes from each list separately, so an item found in only one list is still removed
        /// from it.
        /// </summary>
        private void Remove(TrackCfgMode model)
        {
            if (mSource.Contains(model))
            {
                mSource.Remove(model);
            }
            if (mTracks.Contains(model))
            {
                mTracks.Remove(model);
            }            
        }

        private void RemoveAt(int index)
        {
            if (index == -1 || index >= mSource.Count)
            {
                return;
            }

            mSource.RemoveAt(index);
            mTracks.RemoveAt(index);
        }

        private void Add(TrackCfgMode model)
        {
            if (model != null)
            {
                if (!mSource.Contains(model))
                {
                    mSource.Add(model);
                }
                if (!mTracks.Contains(model))
                {
                    mTracks.Add(model);
                }
            }
        }

        /// <summary>
        /// An index equal to Count is rejected, so appending must go through Add.
        /// </summary>
        private void Insert(int index, TrackCfgMode model)
        {
            if (index >= mSource.Count || model == null)
            {
                return;
            }
            mSource.Insert(index, model);
            mTracks.Insert(index, model);
        }

        private List<TrackCfgMode> GetSelectItems()
        {
            List<TrackCfgMode> tracks = new List<TrackCfgMode>();

            DataGridViewSelectedRowCollection selectRows = this.dgvTrackCfg.SelectedRows;
            if (selectRows != null)
            {
                foreach (DataGridViewRow row in selectRows)
                {
                    TrackCfgMode model = row.DataBoundItem as TrackCfgMode;
                    tracks.Add(model);
                }
            }

            return tracks;
        }

        /// <summary>
        /// Returns whichever row the grid's SelectedRows collection lists first, or null when none
        /// is selected.
        /// </summary>
        private TrackCfgMode GetSelectItem()
        {
            List<TrackCfgMode> tracks = GetSelectItems();
            if (tracks.Count > 0)
            {
                return tracks[0];
            }
            return null;
        }
        /// <summary>
        /// Refills the target list with the current rows in display order and gives each row the
        /// current axis text.
        /// </summary>
        private void SaveData()
        {
            mOrigSource.Clear();
            string axisText = this.txtAxisNo.Text.Trim();
            foreach (TrackCfgMode item in mSource)
            {
                item.AxisNoStr = axisText;
                mOrigSource.Add(item);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// A user close saves, hides the form and cancels the close, so the same instance and its
        /// rows can be shown again. Other close reasons save and then let the form close.
        /// </summary>
        private void FrmTrackConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveData();
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The combo's position was fixed from the cell rectangle when editing began, so a column
        /// resize hides it rather than leave it out of line.
        /// </summary>
        private void dgvTrackCfg_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            mCboxType.Visible = false;
        }

        /// <summary>
        /// Scrolling likewise moves the cell away from the combo's fixed position.
        /// </summary>
        private void dgvTrackCfg_Scroll(object sender, ScrollEventArgs e)
        {
            mCboxType.Visible = false;
        }
    }
}
