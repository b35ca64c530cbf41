/*
 * Shows four stat groups (肉体, 感覚, 精神, 社会). Each group has an editable value box, a read-only roll
 * display and a SkillListControl, tied together by TextBoxMapping. A roll uses the stat value as
 * the number of dice, a skill level as the bonus and a fixed critical of 10. Checking a skill in
 * one list clears the other three, shows the roll and raises DiceRollChanged; SelectedDiceRoll is
 * set before the handlers run. A stat edit is committed by Enter or validation and always
 * refreshes that row's display, but it raises the event only if that row's list has a checked
 * skill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DoubleX3rd
{
    [DefaultEvent("DiceRollChanged")]
    public partial class StatusControl : UserControl
    {
        /// <summary>
        /// A new dictionary is built on every read, so callers store it in a local rather than
        /// reading the property repeatedly. In each entry the key is the value box, Key is the
        /// read-only display box and Value is the skill list of the same group.
        /// </summary>
        private Dictionary<TextBox, KeyValuePair<TextBox, SkillListControl>> TextBoxMapping
        {
            get
            {
                return new Dictionary<TextBox, KeyValuePair<TextBox, SkillListControl>>()
                {
                    {txtBody, new KeyValuePair<TextBox, SkillListControl>(txtSelectedBodyRoll, ctlSkillBody)},
                    {txtSense, new KeyValuePair<TextBox, SkillListControl>(txtSelectedSenseRoll, ctlSkillSense)},
                    {txtMental, new KeyValuePair<TextBox, SkillListControl>(txtSelectedMentalRoll, ctlSkillMental)},
                    {txtSociety, new KeyValuePair<TextBox, SkillListControl>(txtSelectedSocietyRoll, ctlSkillSociety)}
                };
            }
        }

        private static DiceRoll GetDice(TextBox valueBox, SkillListControl skillListControl)
        {
            // The bonus is whatever GetCheckedSkillLevel returns for this list, so a row with no
            // skill checked still gets a displayed roll.
            return GetDice(valueBox, skillListControl.GetCheckedSkillLevel());
        }

        private static DiceRoll GetDice(TextBox valueBox, int addSkillLevel)
        {
            DiceRoll roll = new DiceRoll();
            int dice = 0;
            // Text that does not parse leaves Dice at 0 instead of failing. For example, "abc"
            // with skill level 2 gives "0D10 + 2 / cri:10", and "4" gives "4D10 + 2 / cri:10".
            if (int.TryParse(valueBox.Text, out dice))
            {
                roll.Dice = dice;
            }
            roll.Critical = 10;
            roll.Bonus = addSkillLevel;

            return roll;
        }

        /// <summary>
        /// StatusControl クラスの新しいインスタンスを初期化します。
        /// </summary>
        public StatusControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ユーザー コントロールが最初に表示される直前に発生します。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The loop below only fills the display boxes from the initial values and skill lists;
            // it raises no DiceRollChanged.
            base.OnLoad(e);

            // ロード時に表示用のダイスを作っておく
            Dictionary<TextBox, KeyValuePair<TextBox, SkillListControl>> mapping = TextBoxMapping;
            foreach (TextBox textBox in mapping.Keys)
            {
                mapping[textBox].Key.Text = GetDice(textBox, mapping[textBox].Value).ToString();
            }
        }

        #region イベント

        #region テキストボックスのイベントハンドラ

        /// <summary>
        /// テキストボックスのキー押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not match and is
            // not handled here.
            if (e.KeyData == Keys.Return)
            {
                TextBox tb = (TextBox)sender;
                if (!IsValidTextBox(tb))
                {
                    // On Enter, invalid text is reset to "0" instead of rejected, so the refresh
                    // below always has a number to show.
                    tb.Text = "0";
                }
                OnStatusValueChanged(tb);
                e.Handled = true;
            }
        }

        /// <summary>
        /// テキストボックスの諸々Validation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (!IsValidTextBox(tb))
            {
                MessageBox.Show("値が不正です。");
                // Cancelling keeps focus in the box until the text is valid. Valid text refreshes
                // the display every time focus leaves, even when the text has not changed.
                e.Cancel = true;
                return;
            }

            OnStatusValueChanged(tb);
        }

        /// <summary>
        /// テキストボックスの各値が変更された場合の処理
        /// </summary>
        /// <param name="textBox"></param>
        private void OnStatusValueChanged(TextBox textBox)
        {
            Dictionary<TextBox, KeyValuePair<TextBox, SkillListControl>> mapping = TextBoxMapping;
            // Unknown text boxes are ignored. For a mapped box, the display is always refreshed,
            // but the event, and with it SelectedDiceRoll, changes only when that row's list has a
            // checked item.
            if (mapping.ContainsKey(textBox))
            {
                DiceRoll roll = GetDice(textBox, mapping[textBox].Value);

                mapping[textBox].Key.Text = roll.ToString();
                if (mapping[textBox].Value.IsChecked)
                {
                    OnDiceRollChanged(new DiceRollChangedEventArgs(roll));
                }
            }
        }

        /// <summary>
        /// テキストボックスの不正チェック
        /// </summary>
        /// <param name="textBox"></param>
        /// <returns></returns>
        private bool IsValidTextBox(TextBox textBox)
        {
            // Allows digits only: no sign, no spaces, and not an empty string, and no number too
            // large for an int.
            int value;
            return textBox != null && Regex.IsMatch(textBox.Text, "^[0-9]+$") && int.TryParse(textBox.Text, out value);
        }

        #endregion

        #region チェックボックスのイベントハンドラ

        private void ctlSkillBody_CheckedChanged(object sender, ItemCheckEventArgs e)
        {
            // The bonus comes from the item at e.Index, not from GetCheckedSkillLevel. The event
            // is raised whether the item is being checked or unchecked, because NewValue is not
            // read. The other three lists are cleared so that only this group keeps a selection.
            DiceRoll roll = GetDice(txtBody, ctlSkillBody.GetItemSkillLevel(e.Index));
            txtSelectedBodyRoll.Text = roll.ToString();
            ctlSkillSense.ClearCheck();
            ctlSkillMental.ClearCheck();
            ctlSkillSociety.ClearCheck();
            OnDiceRollChanged(new DiceRollChangedEventArgs(roll));
        }

        private void ctlSkillSense_CheckedChanged(object sender, ItemCheckEventArgs e)
        {
            // Same steps as the 肉体 handler, using the 感覚 boxes and list and clearing the other
            // three lists.
            DiceRoll roll = GetDice(txtSense, ctlSkillSense.GetItemSkillLevel(e.Index));
            txtSelectedSenseRoll.Text = roll.ToString();
            ctlSkillBody.ClearCheck();
            ctlSkillMental.ClearCheck();
            ctlSkillSociety.ClearCheck();
            OnDiceRollChanged(new DiceRollChangedEventArgs(roll));
        }

        private void ctlSkillMental_CheckedChanged(object sender, ItemCheckEventArgs e)
        {
            // Same steps as the 肉体 handler, for the 精神 group.
            DiceRoll roll = GetDice(txtMental, ctlSkillMental.GetItemSkillLevel(e.Index));
            txtSelectedMentalRoll.Text = roll.ToString();
            ctlSkillBody.ClearCheck();
            ctlSkillSense.ClearCheck();
            ctlSkillSociety.ClearCheck();
            OnDiceRollChanged(new DiceRollChangedEventArgs(roll));
        }

        private void ctlSkillSociety_CheckedChanged(object sender, ItemCheckEventArgs e)
        {
            // Same steps as the 肉体 handler, for the 社会 group.
            DiceRoll roll = GetDice(txtSociety, ctlSkillSociety.GetItemSkillLevel(e.Index));
            txtSelectedSocietyRoll.Text = roll.ToString();
            ctlSkillBody.ClearCheck();
            ctlSkillSense.ClearCheck();
            ctlSkillMental.ClearCheck();
            OnDiceRollChanged(new DiceRollChangedEventArgs(roll));
        }

        #endregion

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// ダイスロールの値が変更された時に発生します。
        /// </summary>
        [Description("ダイスロールの値が変更された時に発生します。"), Category("Behavior"), Browsable(true)]
        public event DiceRollChangedEventHandler DiceRollChanged;

        /// <summary>
        /// ダイスの値が変更された時のイベントハンドラを呼び出します。
        /// </summary>
        /// <param name="e"></param>
        private void OnDiceRollChanged(DiceRollChangedEventArgs e)
        {
            // SelectedDiceRoll is set before the handlers run, so a handler reading it sees the
            // new roll. Until the first event it stays default, which is Dice 0, Bonus 0 and a
            // Critical that reads as 99.
            SelectedDiceRoll = e.DiceRoll;
            if (DiceRollChanged != null)
            {
                DiceRollChanged(this, e);
            }
        }

        #endregion

        #region プロパティ

        #region 肉体

        /// <summary>
        /// 肉体値＋可変値
        /// </summary>
        [Browsable(false)]
        public int StatusBody
        {
            get
            {
                // Empty text reads as 0. Text that is not a plain number makes Convert.ToInt32
                // throw, because the value box can hold such text until it is validated.
                if (txtBody.TextLength != 0)
                {
                    return Convert.ToInt32(txtBody.Text);
                }
                return 0;
            }
            set
            {
                // Writing Text here does not run validation, so the display and event are not
                // refreshed until the next Enter, focus change or skill-list assignment.
                txtBody.Text = value.ToString();
            }
        }

        /// <summary>
        /// 肉体で使用できる全技能設定
        /// </summary>
        [Browsable(false)]
        public SkillListControl.SkillListItem[] SkillBody
        {
            get
            {
                return ctlSkillBody.GetAllSkillListItem();
            }
            set
            {
                // The list is rebuilt from each item's name and level only. A null array throws at
                // the foreach after the list has already been cleared. The refresh afterwards
                // updates the display from the new list.
                ctlSkillBody.Clear();
                foreach (var val in value)
                {
                    ctlSkillBody.AddSkill(val.SkillName, val.SkillLevel);
                }
                OnStatusValueChanged(txtBody);
            }
        }

        #endregion

        #region 感覚

        /// <summary>
        /// 感覚値＋可変値
        /// </summary>
        [Browsable(false)]
        public int StatusSense
        {
            get
            {
                if (txtSense.TextLength != 0)
                {
                    // Empty text reads as 0; non-numeric text throws, as in StatusBody.
                    return Convert.ToInt32(txtSense.Text);
                }
                return 0;
            }
            set
            {
                // Does not refresh the display, as in StatusBody.
                txtSense.Text = value.ToString();
            }
        }

        /// <summary>
        /// 感覚で使用できる全技能設定
        /// </summary>
        [Browsable(false)]
        public SkillListControl.SkillListItem[] SkillSense
        {
            get
            {
                return ctlSkillSense.GetAllSkillListItem();
            }
            set
            {
                // Rebuilt the same way as SkillBody, then the 感覚 display is refreshed.
                ctlSkillSense.Clear();
                foreach (var val in value)
                {
                    ctlSkillSense.AddSkill(val.SkillName, val.SkillLevel);
                }
                OnStatusValueChanged(txtSense);
            }
        }

        #endregion

        #region 精神

        /// <summary>
        /// 精神値＋可変値
        /// </summary>
        [Browsable(false)]
        public int StatusMental
        {
            get
            {
                if (txtMental.TextLength != 0)
                {
                    // Empty text reads as 0; non-numeric text throws, as in StatusBody.
                    return Convert.ToInt32(txtMental.Text);
                }
                return 0;
            }
            set
            {
                // Does not refresh the display, as in StatusBody.
                txtMental.Text = value.ToString();
            }
        }

        /// <summary>
        /// 精神で使用できる全技能設定
        /// </summary>
        [Browsable(false)]
        public SkillListControl.SkillListItem[] SkillMental
        {
            get
            {
                return ctlSkillMental.GetAllSkillListItem();
            }
            set
            {
                // Rebuilt the same way as SkillBody, then the 精神 display is refreshed.
                ctlSkillMental.Clear();
                foreach (var val in value)
                {
                    ctlSkillMental.AddSkill(val.SkillName, val.SkillLevel);
                }
                OnStatusValueChanged(txtMental);
            }
        }

        #endregion

        #region 社会

        /// <summary>
        /// 社会値＋可変値
        /// </summary>
        [Browsable(false)]
        public int StatusSociety
        {
            get
            {
                if (txtSociety.TextLength != 0)
                {
                    // Empty text reads as 0; non-numeric text throws, as in StatusBody.
                    return Convert.ToInt32(txtSociety.Text);
                }
                return 0;
            }
            set
            {
                // Does not refresh the display, as in StatusBody.
                txtSociety.Text = value.ToString();
            }
        }

        /// <summary>
        /// 社会で使用できる全技能設定
        /// </summary>
        [Browsable(false)]
        public SkillListControl.SkillListItem[] SkillSociety
        {
            get
            {
                return ctlSkillSociety.GetAllSkillListItem();
            }
            set
            {
                // Rebuilt the same way as SkillBody, then the 社会 display is refreshed.
                ctlSkillSociety.Clear();
                foreach (var val in value)
                {
                    ctlSkillSociety.AddSkill(val.SkillName, val.SkillLevel);
                }
                OnStatusValueChanged(txtSociety);
            }
        }

        #endregion

        /// <summary>
        /// コントロール上で選択されたダイスロール値
        /// </summary>
        [Browsable(false)]
        public DiceRoll SelectedDiceRoll { get; private set; }

        /// <summary>
        /// 何かしらの技能が何も選択されていないならfalse
        /// </summary>
        [Browsable(false)]
        public bool IsChecked
        {
            get
            {
                // Checks all four lists and stops at the first one with a checked item; the order
                // does not affect the result.
                foreach (var listItem in new[] { ctlSkillBody, ctlSkillMental, ctlSkillSociety, ctlSkillSense })
                {
                    if (listItem.IsChecked) return true;
                }
                return false;
            }
        }

        #endregion
    }
}
