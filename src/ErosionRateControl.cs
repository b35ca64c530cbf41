/*
 * A WinForms user control that keeps a running erosion rate total, logs each change to a history
 * list and shows two bonuses derived from that total and a checkbox flag. Every change goes
 * through btnChangeNick_Click, which parses the input box, adds the value, logs it with any memo,
 * clamps the total at zero, recomputes both bonuses and raises ErosionRateChanged.
 * SetDefaultErosionRate and AddErosionRate reuse that path by filling the input box and calling
 * PerformClick. Toggling the checkbox recomputes the bonuses without changing the total.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DoubleX3rd {
    /// <summary>
    /// Makes ErosionRateChanged the event the designer picks by default for this control.
    /// </summary>
    [DefaultEvent("ErosionRateChanged")]
    public class ErosionRateControl: UserControl {
        private IContainer components;
        /// <summary>
        /// One line per accepted change, plus an extra "0" line when the total is clamped.
        /// </summary>
        private ListBox lstHistory;
        private Button btnChangeNick;
        private TextBox txtAddText;
        /// <summary>
        /// Read-only display of DiceBonus; txtAddEffectD10 shows EffectLevelBonus.
        /// </summary>
        private TextBox txtAddD10;
        private TextBox txtAddEffectD10;
        private CheckBox chkBeginning;
        private Button btnClear;
        private TextBox txtMemo;

        public ErosionRateControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the first accepted input while it is 0, so after a clear the first entry becomes
        /// the start; a 0 entry leaves the next one to set it.
        /// </summary>
        [Browsable(false)]
        public int StartErosionRate { get; private set; }

        [Browsable(false)]
        public int ErosionRate { get; private set; }

        [Browsable(false)]
        public bool IsBeginning { get { return chkBeginning.Checked; } }

        [Browsable(false)]
        public int DiceBonus { get; private set; }

        [Browsable(false)]
        public int EffectLevelBonus { get; private set; }

        #region イベント

        /// <summary>
        /// Only the bonuses change here, yet the event is still raised with the unchanged total so
        /// listeners can reread the bonuses.
        /// </summary>
        private void chkBeginning_CheckedChanged(object sender, EventArgs e) {
            this.DiceBonus = GetDiceBonus(ErosionRate, chkBeginning.Checked);
            txtAddD10.Text = DiceBonus.ToString();

            this.EffectLevelBonus = GetEffectLevelBonus(ErosionRate, chkBeginning.Checked);
            txtAddEffectD10.Text = EffectLevelBonus.ToString();

            OnErosionRateChanged(new ErosionRateChangedEventArgs(this.ErosionRate));
        }

        /// <summary>
        /// Enter in the input box takes the same path as pressing the button.
        /// </summary>
        private void txtAddText_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Return) {
                btnChangeNick.PerformClick();
                e.Handled = true;
            }
        }

        private void btnChangeNick_Click(object sender, EventArgs e) {
            // Only an optional minus sign and digits that fit in an int pass; anything else does
            // nothing at all.
            int add;
            if (txtAddText.TextLength > 0 && Regex.IsMatch(txtAddText.Text, "^\\-?[0-9]+$") && int.TryParse(txtAddText.Text, out add)) {

                if (this.StartErosionRate == 0) {
                    this.StartErosionRate = add;
                }


                // Arguments are evaluated left to right, so the first is the old total and the
                // compound assignment yields the new one: 40 and 5 log "40 + 5 = 45".
                System.Text.StringBuilder builder = new System.Text.StringBuilder(string.Format("{0} + {1} = {2}", ErosionRate, add, ErosionRate += add));
                if (txtMemo.TextLength > 0) {
                    builder.AppendFormat("({0})", txtMemo.Text);
                }


                string historyText = builder.ToString();

                lstHistory.TopIndex = lstHistory.Items.Add(historyText);
                // A negative total is logged as computed, then reset to 0 with a separate "0"
                // line: 10 + -15 = -5, then "0".
                if (0 > this.ErosionRate) {
                    this.ErosionRate = 0;
                    lstHistory.TopIndex = lstHistory.Items.Add("0");
                }


                // Resets the input to "0" and selects it so the next value can be typed over it.
                txtAddText.Text = "0";
                txtAddText.SelectAll();

                this.DiceBonus = GetDiceBonus(ErosionRate, chkBeginning.Checked);
                txtAddD10.Text = DiceBonus.ToString();

                this.EffectLevelBonus = GetEffectLevelBonus(ErosionRate, chkBeginning.Checked);
                txtAddEffectD10.Text = EffectLevelBonus.ToString();

                txtMemo.Text = string.Empty;

                OnErosionRateChanged(new ErosionRateChangedEventArgs(this.ErosionRate));
            }
        }

        #endregion

        #region 計算

        /// <summary>侵蝕率からダイスボーナスを算出します。</summary>
        public static int GetDiceBonus(int erosionRate, bool isBeginning) {
            // With the checkbox set the dice bonus is always 0; otherwise the highest threshold
            // reached wins, e.g. 125 gives 3.
            if (isBeginning == false) {
                if (erosionRate >= 300) {
                    return 8;
                } else if (erosionRate >= 240) {
                    return 7;
                } else if (erosionRate >= 200) {
                    return 6;
                } else if (erosionRate >= 160) {
                    return 5;
                } else if (erosionRate >= 130) {
                    return 4;
                } else if (erosionRate >= 100) {
                    return 3;
                } else if (erosionRate >= 80) {
                    return 2;
                } else if (erosionRate >= 60) {
                    return 1;
                }
            }

            return 0;
        }

        /// <summary>侵蝕率から効果レベルボーナスを算出します。</summary>
        public static int GetEffectLevelBonus(int erosionRate, bool isBeginning) {
            // 起源種 
            if (isBeginning == true) {
                // At 120 this branch gives 2 while the other branch gives 1.
                if (erosionRate >= 150) {
                    return 3;
                } else if (erosionRate >= 100) {
                    return 2;
                } else if (erosionRate >= 80) {
                    return 1;
                } else {
                    return 0;
                }

                // 通常
            } else {
                if (erosionRate >= 160) {
                    return 2;
                } else if (erosionRate >= 100) {
                    return 1;
                } else {
                    return 0;
                }
            }
        }

        #endregion

        #region イベントハンドラ

        /// <summary>侵蝕値が変更された時に呼び出されます。</summary>
        [Category("Behavior")]
        [Browsable(true)]
        [Description("侵蝕値が変更された時に呼び出されます。")]
        public event ErosionRateChangedEventHandler ErosionRateChanged;

        protected virtual void OnErosionRateChanged(ErosionRateChangedEventArgs e) {
            if (ErosionRateChanged != null) {
                ErosionRateChanged(this, e);
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// Only the history and the two totals are reset; bonus boxes keep their values and no
        /// event is raised.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e) {
            lstHistory.Items.Clear();
            this.ErosionRate = 0;
            this.StartErosionRate = 0;
        }

        /// <summary>初期の侵蝕値を設定します。</summary>
        public void SetDefaultErosionRate(int erosionRate, bool isBeginning) {
            // クリアボタンを押す
            btnClear.PerformClick();

            // Clearing first leaves StartErosionRate at 0, so this value becomes the start;
            // setting the checkbox before the click lets the bonuses use the new flag.
            txtAddText.Text = erosionRate.ToString();
            chkBeginning.Checked = isBeginning;

            // 変更ボタンを押す
            btnChangeNick.PerformClick();
        }

        /// <summary>
        /// The handler resets the input to "0", so the user's text is saved and restored around the
        /// click. The returned total is after clamping: at 50, adding -70 returns 0. Any memo text
        /// is appended and cleared too.
        /// </summary>
        public int AddErosionRate(int addRate) {
            // Inputの値を退避 
            string before = txtAddText.Text;

            // Inputを加える分のErosion値で
            // 変更ボタンを押す
            txtAddText.Text = addRate.ToString();
            btnChangeNick.PerformClick();

            // Inputを復元
            txtAddText.Text = before;

            // 現在のErosion値を返す
            return ErosionRate;
        }

        #endregion

        #region デザイナ

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls; the labels are locals, and the history list allows no
        /// selection or tab stop, so it is display only.
        /// </summary>
        private void InitializeComponent() {
            this.lstHistory = new ListBox();
            this.btnChangeNick = new Button();
            this.txtAddText = new TextBox();
            this.txtAddD10 = new TextBox();
            this.txtAddEffectD10 = new TextBox();
            this.chkBeginning = new CheckBox();
            this.btnClear = new Button();
            this.txtMemo = new TextBox();
            Label label2 = new Label();
            Label label4 = new Label();
            Label label5 = new Label();
            Label label1 = new Label();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(22, 168);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(32, 12);
            label2.TabIndex = 7;
            label2.Text = "Input:";
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(50, 124);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(66, 12);
            label4.TabIndex = 3;
            label4.Text = "Dice Bonus:";
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(11, 144);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(105, 12);
            label5.TabIndex = 5;
            label5.Text = "Effect Level Bonus:";
            // 
            // lstHistory
            // 
            this.lstHistory.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lstHistory.FormattingEnabled = true;
            this.lstHistory.ItemHeight = 12;
            this.lstHistory.Location = new System.Drawing.Point(0, 0);
            this.lstHistory.Name = "lstHistory";
            this.lstHistory.SelectionMode = SelectionMode.None;
            this.lstHistory.Size = new System.Drawing.Size(148, 64);
            this.lstHistory.TabIndex = 0;
            this.lstHistory.TabStop = false;
            // 
            // btnChangeNick
            // 
            this.btnChangeNick.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnChangeNick.Location = new System.Drawing.Point(99, 164);
            this.btnChangeNick.Name = "btnChangeNick";
            this.btnChangeNick.Size = new System.Drawing.Size(49, 20);
            this.btnChangeNick.TabIndex = 9;
            this.btnChangeNick.Text = "変更";
            this.btnChangeNick.UseVisualStyleBackColor = true;
            this.btnChangeNick.Click += new EventHandler(this.btnChangeNick_Click);
            // 
            // txtAddText
            // 
            this.txtAddText.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtAddText.Location = new System.Drawing.Point(60, 165);
            this.txtAddText.Name = "txtAddText";
            this.txtAddText.Size = new System.Drawing.Size(33, 19);
            this.txtAddText.TabIndex = 8;
            this.txtAddText.Text = "0";
            this.txtAddText.TextAlign = HorizontalAlignment.Right;
            this.txtAddText.KeyUp += new KeyEventHandler(this.txtAddText_KeyUp);
            // 
            // txtAddD10
            // 
            this.txtAddD10.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtAddD10.Location = new System.Drawing.Point(122, 121);
            this.txtAddD10.Name = "txtAddD10";
            this.txtAddD10.ReadOnly = true;
            this.txtAddD10.Size = new System.Drawing.Size(26, 19);
            this.txtAddD10.TabIndex = 4;
            this.txtAddD10.TabStop = false;
            this.txtAddD10.Text = "0";
            this.txtAddD10.TextAlign = HorizontalAlignment.Right;
            // 
            // txtAddEffectD10
            // 
            this.txtAddEffectD10.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtAddEffectD10.Location = new System.Drawing.Point(122, 141);
            this.txtAddEffectD10.Name = "txtAddEffectD10";
            this.txtAddEffectD10.ReadOnly = true;
            this.txtAddEffectD10.Size = new System.Drawing.Size(26, 19);
            this.txtAddEffectD10.TabIndex = 6;
            this.txtAddEffectD10.TabStop = false;
            this.txtAddEffectD10.Text = "0";
            this.txtAddEffectD10.TextAlign = HorizontalAlignment.Right;
            // 
            // chkBeginning
            // 
            this.chkBeginning.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chkBeginning.AutoSize = true;
            this.chkBeginning.Location = new System.Drawing.Point(3, 98);
            this.chkBeginning.Name = "chkBeginning";
            this.chkBeginning.Size = new System.Drawing.Size(60, 16);
            this.chkBeginning.TabIndex = 1;
            this.chkBeginning.Text = "起源種";
            this.chkBeginning.UseVisualStyleBackColor = true;
            this.chkBeginning.CheckedChanged += new EventHandler(this.chkBeginning_CheckedChanged);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClear.Location = new System.Drawing.Point(99, 94);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(49, 20);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // txtMemo
            // 
            this.txtMemo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMemo.Location = new System.Drawing.Point(44, 69);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(104, 19);
            this.txtMemo.TabIndex = 10;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 72);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 12);
            label1.TabIndex = 11;
            label1.Text = "Memo";
            // 
            // ErosionRateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(label1);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.chkBeginning);
            this.Controls.Add(this.txtAddEffectD10);
            this.Controls.Add(this.txtAddD10);
            this.Controls.Add(label5);
            this.Controls.Add(label4);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtAddText);
            this.Controls.Add(this.btnChangeNick);
            this.Controls.Add(this.lstHistory);
            this.MinimumSize = new System.Drawing.Size(151, 147);
            this.Name = "ErosionRateControl";
            this.Size = new System.Drawing.Size(151, 189);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
