/*
 * Keeps named skills with levels in a checked list box where at most one entry is checked at a
 * time, and reports each new check through CheckedChanged. Entries come from the placeholder added
 * on load, from the add dialog or from direct AddSkill calls, and each name may appear only once.
 * lstSkill_ItemCheck enforces the single-check rule and raises the event. GetCheckedSkillLevel and
 * GetItemSkillLevel read levels back, and Ctrl+Up or Ctrl+Down moves the selected entry while
 * keeping its check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DoubleX3rd
{
    [DefaultEvent("CheckedChanged")]
    public partial class SkillListControl : UserControl
    {
        public SkillListControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The placeholder is added at run time only, so the designer shows an empty list. It
            // has level 0 and is an ordinary item that can be checked, moved or removed.
            if (!this.DesignMode)
            {
                this.lstSkill.Items.Add(new SkillListItem("未設定", 0));
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog adds nothing. On OK, the entered name and level go through
            // AddSkill, so the duplicate check applies.
            using (AddSkill frm = new AddSkill())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.AddSkill(frm.SkillName, frm.SkillLv);
                }
            }
        }

        /// <summary>
        /// Removes every item, the placeholder included.
        /// </summary>
        public void Clear()
        {
            this.lstSkill.Items.Clear();
        }

        public void AddSkill(string skillName, int skillLevel)
        {
            List<SkillListItem> listItems = new List<SkillListItem>(this.lstSkill.Items.Count);
            for (int index = 0; index < this.lstSkill.Items.Count; index++)
            {
                listItems.Add((SkillListItem)this.lstSkill.Items[index]);
            }
            SkillListItem item = new SkillListItem(skillName, skillLevel);
            // Contains relies on SkillListItem.Equals, which compares names only. A name already
            // listed is therefore rejected even when the level differs.
            if (listItems.Contains(item))
            {
                MessageBox.Show("すでに追加されています。");
            }
            else
            {
                this.lstSkill.Items.Add(item);
            }
        }

        public SkillListItem[] GetAllSkillListItem()
        {
            List<SkillListItem> LstSkillListItem = new List<SkillListItem>(this.lstSkill.Items.Count);
            foreach (SkillListItem skill in this.lstSkill.Items)
            {
                LstSkillListItem.Add(skill);
            }
            return LstSkillListItem.ToArray();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (this.lstSkill.SelectedIndex != -1)
            {
                // No is the default button. Removing an item, checked or not, does not pass
                // through lstSkill_ItemCheck, so no CheckedChanged is raised.
                if (MessageBox.Show(this, "選択された項目を削除します。", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.lstSkill.Items.RemoveAt(this.lstSkill.SelectedIndex);
                }
            }
        }

        private void lstSkill_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // CurrentValue is the state before the change, so Unchecked means this item is being
            // checked, and every other checked item is cleared first to keep at most one check.
            // Each nested SetItemChecked re-enters this handler with CurrentValue Checked and
            // NewValue Unchecked, so it neither loops nor raises CheckedChanged.
            if (e.CurrentValue == CheckState.Unchecked)
            {
                for (int index = 0; index < this.lstSkill.Items.Count; index++)
                {
                    if (this.lstSkill.GetItemCheckState(index) == CheckState.Checked && index != e.Index)
                    {
                        this.lstSkill.SetItemChecked(index, false);
                    }
                }
            }
            // ItemCheck fires before the new state is stored, so during CheckedChanged the list's
            // CheckedIndices does not yet contain e.Index. Subscribers should read the level
            // through GetItemSkillLevel(e.Index). Unchecking raises nothing.
            if (e.NewValue == CheckState.Checked)
            {
                this.OnCheckedChanged(e);
            }
        }


        [Browsable(true), Category("Behavior"), Description("チェックされた時に発生します。")]
        public event ItemCheckEventHandler CheckedChanged;
        protected virtual void OnCheckedChanged(ItemCheckEventArgs e)
        {
            if (this.CheckedChanged != null)
            {
                this.CheckedChanged(this, e);
            }
        }

        public int GetCheckedSkillLevel()
        {
            // Reads the first checked index, which under the single-check rule is the only one. It
            // returns 0 both when nothing is checked and when the level-0 placeholder is checked.
            if (this.lstSkill.CheckedIndices.Count > 0)
            {
                return this.GetItemSkillLevel(this.lstSkill.CheckedIndices[0]);
            }
            return 0;
        }
        public int GetItemSkillLevel(int index)
        {
            SkillListItem skill = (SkillListItem)this.lstSkill.Items[index];
            return skill.SkillLevel;
        }

        /// <summary>
        /// One list entry. The list box shows its ToString text; for example, name A at level 3
        /// displays as A:3Lv.
        /// </summary>
        public class SkillListItem
        {
            public SkillListItem(string skillName, int skillLevel)
            {
                this.SkillName  = skillName;
                this.SkillLevel = skillLevel;
            }

            public string SkillName { get; private set; }
            public int SkillLevel { get; private set; }

            public override string ToString()
            {
                return string.Format("{0}:{1}Lv", this.SkillName, this.SkillLevel);
            }

            /// <summary>
            /// Equality uses SkillName alone, with ordinal string comparison, and ignores
            /// SkillLevel; GetHashCode uses the same key. Objects of other types fall back to
            /// reference equality.
            /// </summary>
            public override bool Equals(object obj)
            {
                SkillListItem item = obj as SkillListItem;
                if (item != null)
                {
                    return (this.SkillName == item.SkillName);
                }
                return base.Equals(obj);
            }

            public override int GetHashCode()
            {
                return this.SkillName.GetHashCode();
            }
        }

        [Browsable(false)]
        public bool IsChecked
        {
            get
            {
                // Only the Checked state counts here; an Indeterminate item does not.
                for (int i = 0; i < this.lstSkill.Items.Count; i++)
                {
                    if (this.lstSkill.GetItemCheckState(i) == CheckState.Checked)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public void ClearCheck()
        {
            // Each uncheck passes through lstSkill_ItemCheck as an uncheck, so clearing raises no
            // CheckedChanged.
            this.lstSkill.ClearSelected();
            for (int i = 0; i < this.lstSkill.Items.Count; i++)
            {
                if (this.lstSkill.GetItemCheckState(i) == CheckState.Checked)
                {
                    this.lstSkill.SetItemChecked(i, false);
                }
            }
        }

        private void lstSkill_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Mono's list box raises no KeyDown for Ctrl+Up and Ctrl+Down unless they are marked
            // as input keys; Windows treats them as input keys already.
            if (e.KeyData == (Keys.Up | Keys.Control) || e.KeyData == (Keys.Down | Keys.Control))
            {
                e.IsInputKey = true;
            }
        }

        private void lstSkill_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.lstSkill.SelectedIndices.Count > 0)
            {
                // Only the first selected item moves. Ctrl+Up on the top item or Ctrl+Down on the
                // bottom one leaves the key unhandled and changes nothing.
                int index = this.lstSkill.SelectedIndices[0];
                if (e.KeyData == (Keys.Up | Keys.Control))
                {
                    if (index != 0)
                    {
                        SkillListItem item = (SkillListItem)this.lstSkill.Items[index];
                        // Reinserting the same object keeps its text but not its check state, so
                        // the check state is carried over by hand.
                        bool isChecked = this.lstSkill.GetItemChecked(index);
                        this.lstSkill.Items.RemoveAt(index);
                        this.lstSkill.Items.Insert(index - 1, item);
                        // When the item was checked, restoring the check runs lstSkill_ItemCheck
                        // as a new check, so CheckedChanged fires again for the moved item.
                        // Reselecting it lets repeated presses keep moving it; for example, index
                        // 2 goes to 1, then to 0.
                        this.lstSkill.SetItemChecked(index - 1, isChecked);
                        this.lstSkill.SetSelected(index - 1, true);
                        e.Handled = true;
                    }
                }
                else if (e.KeyData == (Keys.Down | Keys.Control))
                {
                    if (this.lstSkill.Items.Count > index + 1)
                    {
                        SkillListItem item = (SkillListItem)this.lstSkill.Items[index];
                        bool isChecked = this.lstSkill.GetItemChecked(index);
                        this.lstSkill.Items.RemoveAt(index);
                        this.lstSkill.Items.Insert(index + 1, item);
                        this.lstSkill.SetItemChecked(index + 1, isChecked);
                        this.lstSkill.SetSelected(index + 1, true);
                        e.Handled = true;
                    }
                }
            }
        }
    }
}
