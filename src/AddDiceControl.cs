/*
 * Collects an optional dice adjustment and reads it back as signed integers: added and subtracted
 * dice, added and subtracted bonus, and eight critical check boxes. chkUse gates everything. Its
 * handler enables or disables the inputs and clears the memo, and every getter returns 0 while it
 * is unchecked. chkUse, each number box and each critical box all raise the single ValueChanged
 * event, so a subscriber re-reads AddDice, AddBonus and SubtractCritical after any change.
 */
using System.ComponentModel;
using System;
using System.Windows.Forms;

namespace DoubleX3rd
{
    [DefaultEvent("ValueChanged")]
    public partial class AddDiceControl : UserControl
    {
        public AddDiceControl()
        {
            InitializeComponent();
        }

        private void chkUse_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled and ReadOnly move together, matching the designer's starting state of
            // disabled and read-only. The entered values are kept when use is switched off; the
            // getters simply ignore them.
            foreach (NumericUpDown num in new NumericUpDown[] { numDiceAdd, numDiceSub, numBonusAdd, numBonusSub })
            {
                num.Enabled = chkUse.Checked;
                num.ReadOnly = !num.Enabled;
            }
            foreach (CheckBox chk in new CheckBox[] { chkCritPlus1, chkCritPlus2, chkCritPlus3, chkCritPlus4, chkCritMinus1, chkCritMinus2, chkCritMinus3, chkCritMinus4 })
            {
                chk.Enabled = chkUse.Checked;
            }
            // The memo is cleared on both switching on and switching off. Then one ValueChanged is
            // raised for the toggle itself.
            txtMemo.Text = string.Empty;
            this.OnValueChanged(new EventArgs());
        }

        private void num_ValueChanged(object sender, EventArgs e)
        {
            this.OnValueChanged(new EventArgs());
        }

        private void chkCrit_CheckedChanged(object sender, EventArgs e)
        {
            this.OnValueChanged(new EventArgs());
        }

        [Browsable(false)]
        public bool Use
        {
            get { return this.chkUse.Checked; }
        }
        [Browsable(false)]
        public int AddDice
        {
            get 
            {
                if (!this.chkUse.Checked) { return 0; }
                // Net dice is added minus subtracted. Both boxes run from 0 to 99, so the result
                // runs from -99 to 99; for example, 3 added and 1 subtracted give 2.
                return Convert.ToInt32(this.numDiceAdd.Value - this.numDiceSub.Value);
            }
        }

        [Browsable(false)]
        public int SubtractCritical
        {
            get
            {
                // Each checked Minus box adds one and each checked Plus box subtracts one, so the
                // result runs from -4 to 4. For example, Minus1, Minus2 and Plus1 checked give 1.
                int CriticalAdjustment = 0;
                if (!this.chkUse.Checked) { return CriticalAdjustment; }

                foreach (CheckBox chk in new CheckBox[] { this.chkCritMinus1, this.chkCritMinus2, this.chkCritMinus3, this.chkCritMinus4 })
                {
                    if (chk.Checked) { CriticalAdjustment ++; }
                }
                foreach (CheckBox chk in new CheckBox[] { this.chkCritPlus1, this.chkCritPlus2, this.chkCritPlus3, this.chkCritPlus4 })
                {
                    if (chk.Checked) { CriticalAdjustment --; }
                }
                return CriticalAdjustment;
            }
        }

        [Browsable(false)]
        public int AddBonus
        {
            get 
            {
                if (!this.chkUse.Checked) { return 0; }
                // Same signed difference as AddDice, taken over the two bonus boxes.
                return Convert.ToInt32(this.numBonusAdd.Value - this.numBonusSub.Value);
            }
        }

        [Browsable(true), Category("Behavior"), Description("チェックが変更された時、値が変更された時に呼び出されます。")]
        public event EventHandler ValueChanged;
        protected virtual void OnValueChanged(EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, e);
            }
        }

    }
}
