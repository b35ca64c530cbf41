/*
 * Edits one character held in dsDataSet (name, starting erosion rate, four status values with
 * their skill lists, and effects) and keeps a total dice roll current for posting to an IRC
 * channel through the chocoa component. The context menu lists saved characters by PKID. Loading
 * one attaches Save and Delete sub-items to that entry, and these write back through
 * dsDataSet.Update(). Any change in the status, erosion, bonus-panel or effect controls calls
 * CalcDiceRoll. CalcDiceRoll stores the sum in _lastCreateDice, refreshes both roll text boxes and
 * rebuilds the combo text. The send buttons then format these values and pass them to SendIRC for
 * the selected server and channel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace DoubleX3rd
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Roll from the latest CalcDiceRoll, before the critical floor from cmbCritUnderLimit is
        /// applied. CreateAdjustedUnderLimitCriticalDice and the roll send button both read it, so
        /// they reflect whatever was last computed.
        /// </summary>
        DiceRoll _lastCreateDice;

        public Form1()
        {
            InitializeComponent();

            // Choices for the critical floor: Key is the critical value and Value is the shown
            // text. The list runs from 10 down to DiceRoll.MinCritical, with DiceRoll.NotCritical
            // last under the label "しない".
            List<KeyValuePair<int, string>> critItems = new List<KeyValuePair<int, string>>();

            for (int i = 10; DiceRoll.MinCritical <= i; i--)
            {
                critItems.Add(new KeyValuePair<int, string>(i, i.ToString()));
            }
            critItems.Add(new KeyValuePair<int, string>(DiceRoll.NotCritical, "しない"));
            this.cmbCritUnderLimit.ValueMember = "Key";
            this.cmbCritUnderLimit.DisplayMember = "Value";
            this.cmbCritUnderLimit.DataSource = critItems;
            // Index 0 is 10, the highest floor in the list.
            this.cmbCritUnderLimit.SelectedIndex = 0;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Fills the server list, which in turn fills the channels, then builds the
            // saved-character menu.
            this.RefreshServers();
            this.CreateContextMenu();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing goes ahead only on OK; any other answer cancels it.
            if (System.Windows.Forms.MessageBox.Show("終了しますか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                e.Cancel = true;
            }
            base.OnClosing(e);
        }

        private void ResetForm()
        {
            this.dsDataSet.Clear();
        }

        /// <summary>
        /// Rebuilds the whole menu: a "save as new" item, then, if any characters are stored, a
        /// separator and one item per character with its PKID in Tag for LoadData. Rebuilding also
        /// drops any Save/Delete sub-items that LoadData attached.
        /// </summary>
        private void CreateContextMenu()
        {
            this.ctMenu.Items.Clear();
            this.ctMenu.Items.Add("新規として保存する", DoubleX3rd.Properties.Resources.NewDocument, this.SaveNew);

            var dt = CharacterDataSet.GetCharacterDataMainDataTable();
            if (dt.Count > 0)
            {
                this.ctMenu.Items.Add("-");

                foreach (var row in dt)
                {
                    var item = this.ctMenu.Items.Add(row.CharacterName, DoubleX3rd.Properties.Resources.OpenSelectedItem, this.LoadData);
                    item.Tag = row.PKID;
                }
            }
        }

        /// <summary>
        /// Replaces the form's data with the stored character whose PKID is in the clicked item's
        /// Tag, then pushes it into the controls. It also gives only that menu item Save and Delete
        /// sub-items, which carry the same PKID.
        /// </summary>
        private void LoadData(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("データをロードします。よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ToolStripMenuItem ch = (ToolStripMenuItem)sender;
                string pkid = (string)ch.Tag;

                // Clearing before Merge keeps rows of the previously shown character out of the
                // data set.
                this.dsDataSet.Clear();
                this.dsDataSet.Merge(CharacterDataSet.GetCharacterDataSet(pkid));

                if (this.dsDataSet.CharacterDataMain.Count > 0)
                {
                    var mainRow = this.dsDataSet.CharacterDataMain[0];

                    this.txtNick.Text = mainRow.CharacterName;
                    this.erosionRateControl.SetDefaultErosionRate(mainRow.DefaultErosionRate, mainRow.IsBeginning);

                    // Keys 1 to 4 match the StatusKbn codes that LoadDataSet writes for body,
                    // sense, mental and society. Each action sets one status value and its skill
                    // list.
                    var d = new Dictionary<int, Action<SkillListControl.SkillListItem[]>>(4);
                    d.Add(1, skills =>
                    {
                        this.statusControl.StatusBody = mainRow.StatusBody;
                        this.statusControl.SkillBody = skills;
                    });
                    d.Add(2, skills =>
                    {
                        this.statusControl.StatusSense = mainRow.StatusSense;
                        this.statusControl.SkillSense = skills;
                    });
                    d.Add(3, skills =>
                    {
                        this.statusControl.StatusMental = mainRow.StatusMental;
                        this.statusControl.SkillMental = skills;
                    });
                    d.Add(4, skills =>
                    {
                        this.statusControl.StatusSociety = mainRow.StatusSociety;
                        this.statusControl.SkillSociety = skills;
                    });

                    foreach (int key in d.Keys)
                    {
                        // The shared DefaultView is refiltered per key. The quoted value matches
                        // StatusKbn stored as the strings "1" to "4". Sorting by SerialNo restores
                        // the saved order, since LoadDataSet numbers skills from 1.
                        var dv = this.dsDataSet.CharacterDataSkill.DefaultView;
                        dv.RowFilter = string.Format("StatusKbn = '{0}'", key);
                        dv.Sort = "SerialNo";

                        var skillItems = new List<SkillListControl.SkillListItem>(dv.Count);
                        foreach (DataRowView r in dv)
                        {
                            var skillRow = (CharacterDataSet.CharacterDataSkillRow)r.Row;
                            skillItems.Add(new SkillListControl.SkillListItem(skillRow.SkillName, skillRow.SkillLevel));
                        }
                        d[key](skillItems.ToArray());
                    }

                    this.effectControl.BindDataTable(this.dsDataSet.CharacterEffects);
                }

                //メニューのリセット対応
                foreach (ToolStripItem it in this.ctMenu.Items)
                {
                    var toolStripMenuItem = it as ToolStripMenuItem;
                    if (toolStripMenuItem != null && toolStripMenuItem.HasDropDownItems)
                    {
                        toolStripMenuItem.DropDownItems.Clear();
                    }
                }

                var saveItem = ch.DropDownItems.Add("保存", DoubleX3rd.Properties.Resources.Save, this.SaveData);
                saveItem.Tag = pkid;
                var deleteItem = ch.DropDownItems.Add("削除", DoubleX3rd.Properties.Resources.Delete, this.DeleteData);
                deleteItem.Tag = pkid;
                this.ctMenu.Close();

                // Puts the critical floor back to 10 for the new character.
                this.cmbCritUnderLimit.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Saves the current form as a new character under a fresh GUID. It rejects an empty nick
        /// or one that CharacterDataSet.HasCharacterName reports as taken. After a successful write
        /// it rebuilds the menu and loads the new entry through LoadData, which asks its own
        /// confirmation.
        /// </summary>
        private void SaveNew(object sender, EventArgs e)
        {
            if (txtNick.TextLength == 0
                || CharacterDataSet.HasCharacterName(this.txtNick.Text))
            {
                MessageBox.Show("NICKがないか、すでに登録されている名前は登録出来ません。");
                return;
            }

            if (System.Windows.Forms.MessageBox.Show("保存しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Clear removes rows without marking them Deleted, so Update only inserts the rows
                // LoadDataSet adds next.
                this.dsDataSet.Clear();

                string pkid = Guid.NewGuid().ToString();
                this.LoadDataSet(pkid);

                if (this.dsDataSet.Update() > 0)
                {
                    this.CreateContextMenu();

                    foreach (ToolStripItem item in this.ctMenu.Items)
                    {
                        if (item is ToolStripMenuItem && (string)item.Tag == pkid)
                        {
                            this.LoadData(item, new EventArgs());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the stored character whose PKID is in the clicked sub-item's Tag. Every row
        /// is marked Deleted, rows are rebuilt from the controls, the data set is written, and
        /// effectControl is rebound to the effect table.
        /// </summary>
        private void SaveData(object sender, EventArgs e)
        {
            if (txtNick.TextLength == 0)
            {
                MessageBox.Show("NICKがない状態は、登録出来ません。");
                return;
            }

            if (System.Windows.Forms.MessageBox.Show("保存しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ToolStripMenuItem ch = (ToolStripMenuItem)sender;
                string pkid = (string)ch.Tag;

                foreach (DataTable t in this.dsDataSet.Tables)
                {
                    // Runs backwards because Delete on a row in Added state removes it from the
                    // collection. Counting down keeps the remaining indexes valid.
                    for (int i = t.Rows.Count; 0 < i; i--)
                    {
                        t.Rows[i - 1].Delete();
                    }
                }

                this.LoadDataSet(pkid);
                this.dsDataSet.Update();
                this.effectControl.BindDataTable(this.dsDataSet.CharacterEffects);
            }
        }

        /// <summary>
        /// Builds the main, skill and effect rows for pkid from the controls' current values. The
        /// caller writes them with Update.
        /// </summary>
        private void LoadDataSet(string pkid)
        {
            var mainRow = this.dsDataSet.CharacterDataMain.NewCharacterDataMainRow();
            mainRow.PKID = pkid;
            mainRow.CharacterName = this.txtNick.Text;
            mainRow.DefaultErosionRate = this.erosionRateControl.StartErosionRate;
            mainRow.IsBeginning = this.erosionRateControl.IsBeginning;
            mainRow.StatusBody = this.statusControl.StatusBody;
            mainRow.StatusSense = this.statusControl.StatusSense;
            mainRow.StatusMental = this.statusControl.StatusMental;
            mainRow.StatusSociety = this.statusControl.StatusSociety;

            // LoadDataRow with false does not accept the change, so the row stays pending for
            // Update. A row is matched to an existing one by primary key where the table has one.
            this.dsDataSet.CharacterDataMain.LoadDataRow(mainRow.ItemArray, false);

            var d = new Dictionary<string, Func<SkillListControl.SkillListItem[]>>();
            d.Add("1", () => { return this.statusControl.SkillBody; });
            d.Add("2", () => { return this.statusControl.SkillSense; });
            d.Add("3", () => { return this.statusControl.SkillMental; });
            d.Add("4", () => { return this.statusControl.SkillSociety; });

            foreach (string key in d.Keys)
            {
                SkillListControl.SkillListItem[] skills = d[key]();

                for (int i = 0; i < skills.Length; i++)
                {
                    var chs = skills[i];

                    var skillRow = this.dsDataSet.CharacterDataSkill.NewCharacterDataSkillRow();
                    skillRow.PKID = pkid;
                    // Example: the third skill in the sense list becomes StatusKbn "2", SerialNo
                    // 3.
                    skillRow.StatusKbn = key;
                    skillRow.SerialNo = i + 1;
                    skillRow.SkillName = chs.SkillName;
                    skillRow.SkillLevel = chs.SkillLevel;

                    this.dsDataSet.CharacterDataSkill.LoadDataRow(skillRow.ItemArray, false);
                }
            }
            // Lets effectControl write its effects into the table. The block below then makes
            // every remaining effect row belong to pkid.
            this.effectControl.UpdateDataTable(this.dsDataSet.CharacterEffects);

            {
                var removeIndexes = new List<int>();
                for (int i = 0; i < this.dsDataSet.CharacterEffects.Count; i++)
                {
                    var effectRow = this.dsDataSet.CharacterEffects[i];
                    // Added rows have no Original version, so originalPkid is null and they always
                    // go through the switch.
                    var originalPkid = effectRow.HasVersion(DataRowVersion.Original) ? (string)effectRow["PKID", DataRowVersion.Original] : null;
                    if (originalPkid != pkid)
                    {
                        switch (effectRow.RowState)
                        {
                            // A row read under another PKID is re-keyed, and AcceptChanges then
                            // SetAdded makes Update insert it as a new row. SetAdded requires the
                            // Unchanged state, hence AcceptChanges first. Example: rows loaded as
                            // A and saved as new B are inserted as B, and A's rows are left as
                            // they are.
                            case DataRowState.Unchanged:
                            case DataRowState.Modified:
                                effectRow.PKID = pkid;
                                effectRow.AcceptChanges();
                                effectRow.SetAdded();
                                break;

                            case DataRowState.Added:
                                effectRow.PKID = pkid;
                                break;

                            // A deleted row that came from another PKID is only dropped from the
                            // table, so Update issues no delete against that other character's
                            // row.
                            case DataRowState.Deleted:
                                removeIndexes.Add(i);
                                break;

                            default:
                                break;
                        }
                    }
                }
                // Removes from the highest collected index down so the lower indexes still point
                // at the right rows.
                for (int i = removeIndexes.Count; 0 < i; i--)
                {
                    this.dsDataSet.CharacterEffects.Rows.RemoveAt(removeIndexes[i - 1]);
                }
            }
        }

        /// <summary>
        /// Marks every row of the loaded character Deleted and writes that. After a write that
        /// reports changed rows it empties the data set and rebuilds the menu. The other controls
        /// keep their values.
        /// </summary>
        private void DeleteData(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("削除しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (DataTable t in this.dsDataSet.Tables)
                {
                    // Backwards for the same reason as in SaveData: deleting Added rows shrinks
                    // the collection.
                    for (int i = t.Rows.Count; 0 < i; i--)
                    {
                        t.Rows[i - 1].Delete();
                    }
                }
                if (this.dsDataSet.Update() > 0)
                {
                    this.ResetForm();
                    this.CreateContextMenu();
                }
            }
        }

        #region IRC通知周りのイベント制御と計算ロジック

        /// <summary>
        /// Refills the channel list for the chosen server and selects the first channel. If
        /// FindServerID returns 0, the channel list stays empty.
        /// </summary>
        private void cmbConnectedServers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbConnectedServers.SelectedIndex != -1)
            {
                string serverName = (string)this.cmbConnectedServers.SelectedItem;
                this.cmbChannels.Items.Clear();

                int serverID = this.chocoa.FindServerID(serverName);
                if (serverID != 0)
                {
                    foreach (string channel in this.chocoa.GetChannelList(serverID))
                    {
                        this.cmbChannels.Items.Add(channel);
                    }
                    if (this.cmbChannels.Items.Count > 0)
                    {
                        this.cmbChannels.SelectedIndex = 0;
                    }
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshServers();
        }

        private void RefreshServers()
        {
            // With no connected servers, both lists end up empty.
            this.cmbConnectedServers.Items.Clear();
            this.cmbChannels.Items.Clear();

            foreach (var serverName in chocoa.GetConnectedServerList())
            {
                this.cmbConnectedServers.Items.Add(serverName);
            }
            if (this.cmbConnectedServers.Items.Count > 0)
            {
                // Its SelectedIndexChanged fills the channels.
                this.cmbConnectedServers.SelectedIndex = 0;
            }
        }

        //侵蝕値変更処理
        private void erosionRateControl_ErosionRateChanged(object sender, ErosionRateChangedEventArgs e)
        {
            // The nick is only changed when the checkbox is on and a nick is entered. The roll is
            // recomputed in every case.
            if (this.chkSendErosionRate.Checked && txtNick.TextLength > 0)
            {
                string serverName = (string)this.cmbConnectedServers.SelectedItem;
                int serverID = this.chocoa.FindServerID(serverName);

                // Length limit comes from the radio buttons; 15 stays as the fallback if none is
                // checked.
                int maxNickLen = 15;
                if (this.rbNickLen9.Checked)
                {
                    maxNickLen = 9;
                }
                else if (this.rbNickLen15.Checked)
                {
                    maxNickLen = 15;
                }
                else if (this.rbNickLen30.Checked)
                {
                    maxNickLen = 30;
                }

                var newNick = new StringBuilder(maxNickLen);
                newNick.Append(e.ErosionRate);
                // Nick characters are inserted in front of the erosion number one at a time until
                // the limit is reached. Example: nick "Nick", rate 80, limit 5 gives "N80",
                // "Ni80", "Nic80" and stops.
                for (int i = 0; i < this.txtNick.TextLength; i++)
                {
                    newNick.Insert(i, this.txtNick.Text[i]);
                    if (newNick.Length >= maxNickLen)
                    {
                        break;
                    }
                }

                // If room is left, an underscore goes between name and number. Example: "Nick80"
                // under limit 9 becomes "Nick_80". This is reached only when every nick character
                // fit, so TextLength is the right position.
                if (maxNickLen > newNick.Length)
                {
                    newNick.Insert(txtNick.TextLength, "_");
                }

                this.chocoa.ChangeNick(serverID, newNick.ToString());
            }
            //計算
            this.CalcDiceRoll();
        }

        private void statusControl_DiceRollChanged(object sender, DiceRollChangedEventArgs e)
        {
            this.CalcDiceRoll();
        }

        private void addDiceControl_ValueChanged(object sender, EventArgs e)
        {
            this.CalcDiceRoll();
        }

        private void effectControl_CheckedChanged(object sender, EventArgs e)
        {
            this.CalcDiceRoll();
        }

        /// <summary>
        /// Total roll = selected skill roll + erosion dice bonus + the four bonus panels + checked
        /// effects. The panels' and the effects' critical changes are applied after a 99 (no
        /// critical) has been turned into 10.
        /// </summary>
        private void CalcDiceRoll()
        {
            //計算開始
            DiceRoll roll = this.statusControl.SelectedDiceRoll;

            //侵蝕率ボーナス
            roll.Dice += erosionRateControl.DiceBonus;

            // 99 means no critical. It becomes 10 first so that the bonus panels' and the effects'
            // reductions bring the critical into range instead of changing the 99.
            if (roll.Critical == DiceRoll.NotCritical)
            {
                roll.Critical = 10;
            }

            //加算ダイス計算
            AddDiceControl ad;
            // Four bonus panels, each adding dice, subtracting from the critical and adding to the
            // bonus.
            AddDiceControl[] addDiceControls = new AddDiceControl[4] { 
                addDiceControl1, 
                addDiceControl2, 
                addDiceControl3, 
                addDiceControl4 
            };
            for (int i = 0; i < addDiceControls.Length; i++)
            {
                ad = addDiceControls[i];

                roll.Dice += ad.AddDice;
                roll.Critical -= ad.SubtractCritical;
                roll.Bonus += ad.AddBonus;
            }

            // Example: skill roll of 3 dice, no critical, bonus 2; erosion bonus 1; one panel +2
            // dice and critical -1; effects +1 die and critical -1. This gives 7 dice, critical
            // 10-1-1 = 8, bonus 2.
            roll.Dice += this.effectControl.Dice;
            roll.Bonus += this.effectControl.Bonus;
            roll.Critical -= this.effectControl.MinusCritical;

            //クリティカル下限値関連
            _lastCreateDice = roll;
            this.txtDiceRollPresent.Text = _lastCreateDice.ToString();

            // Lowers the chosen floor when it is above effectControl.UnderCritical. Changing
            // SelectedValue raises SelectedIndexChanged, which also rewrites txtDiceRoll.
            if (this.cmbCritUnderLimit.SelectedIndex != -1
                && (int)this.cmbCritUnderLimit.SelectedValue > effectControl.UnderCritical)
            {
                this.cmbCritUnderLimit.SelectedValue = effectControl.UnderCritical;
            }

            this.txtDiceRoll.Text = this.CreateAdjustedUnderLimitCriticalDice().ToString();

            // Rebuilds the combo text so it follows the current effect selection.
            this.btnCreateEffectText.PerformClick();
        }

        private void cmbCritUnderLimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbCritUnderLimit.SelectedIndex != -1)
            {
                this.txtDiceRoll.Text = this.CreateAdjustedUnderLimitCriticalDice().ToString();
            }
        }

        /// <summary>
        /// Applies the chosen floor to _lastCreateDice. With DiceRoll.NotCritical selected, the
        /// critical becomes NotCritical. A floor above the computed critical replaces it. Example:
        /// computed 7 and floor 8 give 8, while computed 9 and floor 8 stay 9.
        /// </summary>
        private DiceRoll CreateAdjustedUnderLimitCriticalDice()
        {
            DiceRoll roll = _lastCreateDice;

            int adjCrit = _lastCreateDice.Critical;
            if (cmbCritUnderLimit.SelectedIndex != -1)
            {
                if ((int)this.cmbCritUnderLimit.SelectedValue == DiceRoll.NotCritical)
                {
                    adjCrit = DiceRoll.NotCritical;
                }
                else if ((int)this.cmbCritUnderLimit.SelectedValue > adjCrit)
                {
                    adjCrit = (int)this.cmbCritUnderLimit.SelectedValue;
                }
            }
            roll.Critical = adjCrit;

            return roll;
        }

        private void btnSendIRCForRoll_Click(object sender, EventArgs e)
        {
            // With no skill checked, sending needs an explicit Yes.
            if (!this.statusControl.IsChecked)
            {
                if (MessageBox.Show("技能が選択されていません。ダイスを発言しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }

            // Nothing is sent while the last roll has no dice or no format is entered.
            if (_lastCreateDice.Dice > 0 && this.txtDicePriveFormat.TextLength > 0)
            {
                DiceRoll roll = this.CreateAdjustedUnderLimitCriticalDice();

                // In the format, {0} is dice, {1} is critical and {2} is bonus. A format
                // string.Format cannot parse throws FormatException.
                string message = string.Format(this.txtDicePriveFormat.Text, roll.Dice, roll.Critical, roll.Bonus);
                this.SendIRC(message);
            }
        }

        /// <summary>
        /// Joins the selected effect names into txtEffectCombo, each passed to txtEffectFormat as
        /// {0}. Names that are empty or start with '@' are skipped. If the format or separator is
        /// empty, the box is cleared.
        /// </summary>
        private void btnCreateEffectText_Click(object sender, EventArgs e)
        {
            var sb = new StringBuilder();
            if (this.txtEffectFormat.TextLength > 0 && this.txtEffectComboSeparater.TextLength > 0)
            {
                foreach (var effectName in effectControl.SelectedEffectNames)
                {
                    if (!string.IsNullOrEmpty(effectName) && effectName[0] != '@')
                    {
                        sb.AppendFormat(this.txtEffectFormat.Text, effectName);
                        sb.Append(this.txtEffectComboSeparater.Text);
                    }
                }
                if (sb.Length > 0)
                {
                    // Drops the trailing separator. Example: format "[{0}]", separator "+", names
                    // A, @B, C give "[A]+[C]+" and then "[A]+[C]".
                    sb.Length -= this.txtEffectComboSeparater.TextLength;
                }
            }
            this.txtEffectCombo.Text = sb.ToString();
        }

        private void btnSendIRCForCombo_Click(object sender, EventArgs e)
        {
            if (this.txtEffectCombo.TextLength > 0)
            {
                this.SendIRC(this.txtEffectCombo.Text);
            }
        }

        private void btnSendIRCForComboDice_Click(object sender, EventArgs e)
        {
            // Combo first, then the roll; the roll step may still ask for confirmation.
            this.btnSendIRCForCombo.PerformClick();
            this.btnSendIRCForRoll.PerformClick();
        }

        private void SendIRC(string message)
        {
            // Goes to whichever server and channel are selected at the moment of the call.
            string serverName = (string)this.cmbConnectedServers.SelectedItem;
            int serverID = chocoa.FindServerID(serverName);
            string channel = (string)this.cmbChannels.SelectedItem;
            chocoa.SendPrivateMessage(serverID, channel, message);
        }
        #endregion
    }
}
