/*
 * Lists one character's effects with check boxes and turns the checked ones into dice, bonus,
 * critical reduction and critical limit totals for the roll. BindDataTable replaces the control's
 * working copy of an effects table. Add, Edit and Remove change that copy in place, and
 * UpdateDataTable merges it back into a data set table for writing. Every level-based total and
 * the Use button need ErosionRateControl set first. CheckedChanged is raised on binding, on user
 * checks, and after an edit or removal of a checked effect, so listeners can recompute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DoubleX3rd
{
    /// <summary>
    /// キャラクターのエフェクト一覧。The checked effects give the totals Form1 adds to the roll.
    /// </summary>
    [DefaultEvent("CheckedChanged")]
    public class EffectControl : UserControl
    {
        private ListView lstEffect;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnRemove;
        private Button btnUse;

        /// <summary>
        /// A copy of the character's effects; until one is bound, an empty table of its own.
        /// </summary>
        private CharacterDataSet.CharacterEffectsDataTable _table = new CharacterDataSet.CharacterEffectsDataTable();
        /// <summary>
        /// True while FillList rebuilds the items, so the Checked values it sets there don't each
        /// raise CheckedChanged.
        /// </summary>
        private bool _isFilling = false;

        public EffectControl()
        {
            InitializeComponent();
        }

        /// <summary>侵蝕値。Its effect level bonus raises every effect's level.</summary>
        [Browsable(false)]
        public ErosionRateControl ErosionRateControl { get; set; }

        #region 計算

        /// <summary>
        /// Items appear in SerialNo order, so the checked rows come back in that order; each Tag
        /// holds the row itself.
        /// </summary>
        private List<CharacterDataSet.CharacterEffectsRow> CheckedRows
        {
            get { return this.lstEffect.CheckedItems.Cast<ListViewItem>().Select(item => (CharacterDataSet.CharacterEffectsRow)item.Tag).ToList(); }
        }

        /// <summary>
        /// Base + ( Type * Scale + Add ) * Sign, with the type's value taken at the effect's level.
        /// </summary>
        private static int GetValue(int baseValue, int type, int scale, int add, int sign, int level)
        {
            // Example: base 0, PlusLevel, scale 2, add 1 and sign 1 at level 3 give 0 + (3 * 2 +
            // 1) * 1 = 7, and sign -1 gives -7. A type matching no case leaves typeValue at 0,
            // giving base + add * sign.
            int typeValue = 0;
            switch ((EffectTypes)type)
            {
                case EffectTypes.Plus: typeValue = 1; break;
                case EffectTypes.Minus: typeValue = -1; break;
                case EffectTypes.PlusLevel: typeValue = level; break;
                case EffectTypes.MinusLevel: typeValue = -level; break;
            }
            return baseValue + (typeValue * scale + add) * sign;
        }

        /// <summary>
        /// ErosionRateControl must be set first. EffectLevel 2 with a bonus of 1 gives level 3.
        /// </summary>
        private int GetLevel(CharacterDataSet.CharacterEffectsRow row)
        {
            return row.EffectLevel + this.ErosionRateControl.EffectLevelBonus;
        }

        /// <summary>チェックされたエフェクトのダイス</summary>
        [Browsable(false)]
        public int Dice
        {
            // With nothing checked the sum is 0. Bonus and MinusCritical below follow the same
            // pattern with their own columns.
            get { return this.CheckedRows.Sum(row => GetValue(row.DiceBase, row.DiceType, row.DiceScale, row.DiceAdd, row.DiceSign, GetLevel(row))); }
        }

        /// <summary>チェックされたエフェクトのボーナス</summary>
        [Browsable(false)]
        public int Bonus
        {
            get { return this.CheckedRows.Sum(row => GetValue(row.BonusBase, row.BonusType, row.BonusScale, row.BonusAdd, row.BonusSign, GetLevel(row))); }
        }

        /// <summary>チェックされたエフェクトのクリティカル減少値</summary>
        [Browsable(false)]
        public int MinusCritical
        {
            get { return this.CheckedRows.Sum(row => GetValue(row.CritBase, row.CritType, row.CritScale, row.CritAdd, row.CritSign, GetLevel(row))); }
        }

        /// <summary>
        /// The lowest critical lower limit that a checked effect sets (0 sets none), else
        /// DiceRoll.NotCritical, so that the chosen lower limit stands.
        /// </summary>
        [Browsable(false)]
        public int UnderCritical
        {
            // Example: checked limits 0, 8 and 7 give 7. If every checked limit is 0 or nothing is
            // checked, DefaultIfEmpty makes Min return NotCritical.
            get { return this.CheckedRows.Where(row => row.CritUnderLimit != 0).Select(row => row.CritUnderLimit).DefaultIfEmpty(DiceRoll.NotCritical).Min(); }
        }

        /// <summary>チェックされたエフェクト名（一覧の順）</summary>
        [Browsable(false)]
        public string[] SelectedEffectNames
        {
            get { return this.CheckedRows.ConvertAll(row => row.EffectName).ToArray(); }
        }

        #endregion

        #region データ

        /// <summary>
        /// Shows a copy of the table, row states kept, with nothing checked.
        /// </summary>
        public void BindDataTable(CharacterDataSet.CharacterEffectsDataTable table)
        {
            // The list then shows the copy's rows, so edits here don't reach the caller's table
            // until UpdateDataTable. The old checks referred to the previous copy's rows, so none
            // survive FillList.
            _table = (CharacterDataSet.CharacterEffectsDataTable)table.Copy();
            this.FillList();
            this.OnCheckedChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Merges the effects, with their row states, into the table, so that its data set's Update
        /// writes the added, edited and deleted ones.
        /// </summary>
        public void UpdateDataTable(CharacterDataSet.CharacterEffectsDataTable table)
        {
            table.Merge(_table);
        }

        /// <summary>
        /// One line an effect in SerialNo order; the checks stay with their rows.
        /// </summary>
        private void FillList()
        {
            // Captured before Clear, which drops the items and their checks. Rows are compared by
            // reference, so a check survives only while the same row object stays in _table.
            var checkedRows = this.CheckedRows;
            _isFilling = true;
            this.lstEffect.Items.Clear();
            // CurrentRows leaves out rows marked Deleted, so removed effects vanish from the list
            // though they stay in _table for Update.
            foreach (DataRowView view in new DataView(_table, null, "SerialNo", DataViewRowState.CurrentRows))
            {
                var row = (CharacterDataSet.CharacterEffectsRow)view.Row;
                var item = new ListViewItem(new string[] {
                    row.EffectName, row.EffectLevel.ToString(), row.Timing, row.Skill, row.ChallengeLevel,
                    row.Target, row.Range, row.ErosionRate.ToString(), row.ErosionRateLimit.ToString(), row.Summary });
                item.Tag = row;
                item.Checked = checkedRows.Contains(row);
                this.lstEffect.Items.Add(item);
            }
            _isFilling = false;
        }

        #endregion

        #region イベント

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The row takes _table's schema but joins the table only on OK; on Cancel it is simply
            // dropped.
            var row = _table.NewCharacterEffectsRow();
            using (AddEffect frm = new AddEffect(row))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The next SerialNo, past deleted rows too. Form1.LoadDataSet gives the row its
                    // character's PKID.
                    int serialNo = 0;
                    foreach (DataRow r in _table.Rows)
                    {
                        // A Deleted row throws on its Current version, so its Original SerialNo is
                        // read instead. Example: SerialNos 1, 2 and a deleted 3 give the new row
                        // 4.
                        var version = r.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                        serialNo = Math.Max(serialNo, (int)r["SerialNo", version]);
                    }
                    // PKID is a key column and so can't be null; an empty string lets the row be
                    // added, and several added rows stay distinct by SerialNo.
                    row.PKID = string.Empty;
                    row.SerialNo = serialNo + 1;
                    _table.Rows.Add(row);
                    this.FillList();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.lstEffect.SelectedItems.Count > 0)
            {
                ListViewItem item = this.lstEffect.SelectedItems[0];
                // The dialog gets the row object held in _table, so any change it makes to the row
                // lands there directly and FillList only redraws it.
                using (AddEffect frm = new AddEffect((CharacterDataSet.CharacterEffectsRow)item.Tag))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        this.FillList();
                        // Only a checked effect feeds the totals, so only then do listeners need
                        // to recompute.
                        if (item.Checked)
                        {
                            this.OnCheckedChanged(EventArgs.Empty);
                        }
                    }
                }
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (this.lstEffect.SelectedItems.Count > 0)
            {
                if (MessageBox.Show(this, "選択されたエフェクトを削除します。", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    ListViewItem item = this.lstEffect.SelectedItems[0];
                    ((DataRow)item.Tag).Delete();
                    this.FillList();
                    if (item.Checked)
                    {
                        this.OnCheckedChanged(EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the checked effects' erosion cost to the erosion rate.
        /// </summary>
        private void btnUse_Click(object sender, EventArgs e)
        {
            var rows = this.CheckedRows;
            if (rows.Count > 0)
            {
                // Sums each checked effect's ErosionRate, ignoring level; nothing is added when no
                // effect is checked.
                this.ErosionRateControl.AddErosionRate(rows.Sum(row => row.ErosionRate));
            }
        }

        private void lstEffect_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Rebuilds are announced by their callers instead, which raise the event once where
            // the totals change.
            if (!_isFilling)
            {
                this.OnCheckedChanged(EventArgs.Empty);
            }
        }

        #endregion

        #region イベントハンドラ

        /// <summary>チェックが変更された時、チェックされたエフェクトが変更された時に呼び出されます。</summary>
        [Browsable(true), Category("Behavior"), Description("チェックが変更された時、チェックされたエフェクトが変更された時に呼び出されます。")]
        public event EventHandler CheckedChanged;

        protected virtual void OnCheckedChanged(EventArgs e)
        {
            if (this.CheckedChanged != null)
            {
                this.CheckedChanged(this, e);
            }
        }

        #endregion

        #region デザイナ

        /// <summary>
        /// Column headings must stay in the order of the sub-item array FillList builds, with the
        /// effect name first and the 200-pixel summary last.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstEffect = new ListView();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnRemove = new Button();
            this.btnUse = new Button();
            this.SuspendLayout();
            // 
            // lstEffect
            // 
            this.lstEffect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lstEffect.CheckBoxes = true;
            foreach (var column in new[] { "エフェクト名", "Lv", "タイミング", "技能", "難易度", "対象", "射程", "侵蝕値", "制限", "説明" })
            {
                this.lstEffect.Columns.Add(column, column == "説明" ? 200 : 60);
            }
            this.lstEffect.FullRowSelect = true;
            this.lstEffect.HideSelection = false;
            this.lstEffect.Location = new System.Drawing.Point(0, 0);
            this.lstEffect.MultiSelect = false;
            this.lstEffect.Name = "lstEffect";
            this.lstEffect.Size = new System.Drawing.Size(790, 138);
            this.lstEffect.TabIndex = 0;
            this.lstEffect.View = View.Details;
            this.lstEffect.ItemChecked += new ItemCheckedEventHandler(this.lstEffect_ItemChecked);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAdd.Location = new System.Drawing.Point(796, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnEdit.Location = new System.Drawing.Point(796, 27);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "修正";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRemove.Location = new System.Drawing.Point(796, 54);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "削除";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // btnUse
            // 
            this.btnUse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnUse.Location = new System.Drawing.Point(796, 81);
            this.btnUse.Name = "btnUse";
            this.btnUse.Size = new System.Drawing.Size(75, 23);
            this.btnUse.TabIndex = 4;
            this.btnUse.Text = "使用";
            this.btnUse.UseVisualStyleBackColor = true;
            this.btnUse.Click += new EventHandler(this.btnUse_Click);
            // 
            // EffectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lstEffect);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnUse);
            this.MinimumSize = new System.Drawing.Size(871, 107);
            this.Name = "EffectControl";
            this.Size = new System.Drawing.Size(871, 138);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
