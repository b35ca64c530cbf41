/*
 * A modal dialog that edits one CharacterEffectsRow in place. The constructor binds the six type
 * and sign combo boxes to enum label lists. OnLoad copies an existing row's columns into the
 * controls. The OK handler validates every numeric box and then writes every field back into the
 * same row object. A Detached row is treated as new and keeps the designer defaults. The form
 * refuses to close until one of the two button handlers sets _isClose, so the caller reads the
 * outcome from DialogResult, and the row is changed only on OK.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace DoubleX3rd
{
    public class AddEffect : Form
    {
        /// <summary>
        /// The caller's row, read by OnLoad and overwritten by btnOK_Click; it may be a new
        /// Detached row.
        /// </summary>
        CharacterDataSet.CharacterEffectsRow _targetRow;
        /// <summary>
        /// Gate read by OnClosing; only the OK and Cancel handlers set it, just before they close
        /// the form.
        /// </summary>
        bool _isClose = false;

        /// <summary>
        /// Releases the component container only on explicit disposal, then lets Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels and the group box are locals, so later code reaches only the named fields.
        /// AcceptButton makes Enter run btnOK_Click, and CancelButton makes Esc click btnCancel.
        /// ControlBox is off, so there is no title-bar close box.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCritUnderLimit = new System.Windows.Forms.TextBox();
            this.txtDiceBase = new System.Windows.Forms.TextBox();
            this.txtDiceScale = new System.Windows.Forms.TextBox();
            this.txtDiceAdd = new System.Windows.Forms.TextBox();
            this.cmbCritSign = new System.Windows.Forms.ComboBox();
            this.cmbDiceType = new System.Windows.Forms.ComboBox();
            this.cmbCritType = new System.Windows.Forms.ComboBox();
            this.cmbDiceSign = new System.Windows.Forms.ComboBox();
            this.txtBonusBase = new System.Windows.Forms.TextBox();
            this.txtCritAdd = new System.Windows.Forms.TextBox();
            this.txtCritScale = new System.Windows.Forms.TextBox();
            this.txtBonusScale = new System.Windows.Forms.TextBox();
            this.txtBonusAdd = new System.Windows.Forms.TextBox();
            this.txtCritBase = new System.Windows.Forms.TextBox();
            this.cmbBonusSign = new System.Windows.Forms.ComboBox();
            this.cmbBonusType = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtEffectName = new System.Windows.Forms.TextBox();
            this.txtSummary = new System.Windows.Forms.TextBox();
            this.txtTiming = new System.Windows.Forms.TextBox();
            this.txtSkill = new System.Windows.Forms.TextBox();
            this.txtChallengeLevel = new System.Windows.Forms.TextBox();
            this.txtTarget = new System.Windows.Forms.TextBox();
            this.txtRange = new System.Windows.Forms.TextBox();
            this.txtErosionRate = new System.Windows.Forms.TextBox();
            this.txtErosionRateLimit = new System.Windows.Forms.TextBox();
            this.txtEffectLevel = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label18 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label19 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label21 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label22 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label23 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label24 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label25 = new System.Windows.Forms.Label();
            System.Windows.Forms.GroupBox groupBox1 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.Label label26 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label27 = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(35, 21);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(59, 12);
            label6.TabIndex = 0;
            label6.Text = "エフェクト名:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(63, 63);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(31, 12);
            label1.TabIndex = 2;
            label1.Text = "説明:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(18, 163);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(76, 12);
            label2.TabIndex = 18;
            label2.Text = "エフェクトレベル:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(45, 88);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(49, 12);
            label3.TabIndex = 4;
            label3.Text = "タイミング:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(232, 88);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(31, 12);
            label4.TabIndex = 6;
            label4.Text = "技能:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(364, 88);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(43, 12);
            label5.TabIndex = 8;
            label5.Text = "難易度:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(63, 113);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(31, 12);
            label7.TabIndex = 10;
            label7.Text = "対象:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(232, 113);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(31, 12);
            label8.TabIndex = 12;
            label8.Text = "射程:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(51, 138);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(43, 12);
            label9.TabIndex = 14;
            label9.Text = "侵蝕値:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(196, 138);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(67, 12);
            label10.TabIndex = 16;
            label10.Text = "侵蝕値制限:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(40, 15);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(34, 12);
            label11.TabIndex = 0;
            label11.Text = "ダイス:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(125, 15);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(19, 12);
            label12.TabIndex = 2;
            label12.Text = "+ (";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(215, 15);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(11, 12);
            label13.TabIndex = 4;
            label13.Text = "*";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(277, 15);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(11, 12);
            label14.TabIndex = 6;
            label14.Text = "+";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(339, 15);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(19, 12);
            label15.TabIndex = 8;
            label15.Text = ") *";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(339, 40);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(19, 12);
            label16.TabIndex = 18;
            label16.Text = ") *";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(277, 40);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(11, 12);
            label17.TabIndex = 16;
            label17.Text = "+";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(215, 40);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(11, 12);
            label18.TabIndex = 14;
            label18.Text = "*";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(125, 40);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(19, 12);
            label19.TabIndex = 12;
            label19.Text = "+ (";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(28, 40);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(46, 12);
            label20.TabIndex = 10;
            label20.Text = "ボーナス:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(339, 65);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(19, 12);
            label21.TabIndex = 28;
            label21.Text = ") *";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(277, 65);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(11, 12);
            label22.TabIndex = 26;
            label22.Text = "+";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(215, 65);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(11, 12);
            label23.TabIndex = 24;
            label23.Text = "*";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(125, 65);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(19, 12);
            label24.TabIndex = 22;
            label24.Text = "+ (";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(17, 65);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(57, 12);
            label25.TabIndex = 20;
            label25.Text = "クリティカル:";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.txtCritUnderLimit);
            groupBox1.Controls.Add(label26);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(this.txtDiceBase);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(this.txtDiceScale);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(this.txtDiceAdd);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(this.cmbCritSign);
            groupBox1.Controls.Add(this.cmbDiceType);
            groupBox1.Controls.Add(this.cmbCritType);
            groupBox1.Controls.Add(this.cmbDiceSign);
            groupBox1.Controls.Add(label21);
            groupBox1.Controls.Add(this.txtBonusBase);
            groupBox1.Controls.Add(this.txtCritAdd);
            groupBox1.Controls.Add(label20);
            groupBox1.Controls.Add(label22);
            groupBox1.Controls.Add(label19);
            groupBox1.Controls.Add(this.txtCritScale);
            groupBox1.Controls.Add(label18);
            groupBox1.Controls.Add(label23);
            groupBox1.Controls.Add(this.txtBonusScale);
            groupBox1.Controls.Add(label24);
            groupBox1.Controls.Add(label17);
            groupBox1.Controls.Add(label25);
            groupBox1.Controls.Add(this.txtBonusAdd);
            groupBox1.Controls.Add(this.txtCritBase);
            groupBox1.Controls.Add(label16);
            groupBox1.Controls.Add(this.cmbBonusSign);
            groupBox1.Controls.Add(this.cmbBonusType);
            groupBox1.Location = new System.Drawing.Point(20, 185);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(480, 120);
            groupBox1.TabIndex = 20;
            groupBox1.TabStop = false;
            // 
            // txtCritUnderLimit
            // 
            this.txtCritUnderLimit.Location = new System.Drawing.Point(127, 91);
            this.txtCritUnderLimit.Name = "txtCritUnderLimit";
            this.txtCritUnderLimit.Size = new System.Drawing.Size(39, 19);
            this.txtCritUnderLimit.TabIndex = 31;
            this.txtCritUnderLimit.Text = "0";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(78, 94);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(43, 12);
            label26.TabIndex = 30;
            label26.Text = "下限値:";
            // 
            // txtDiceBase
            // 
            this.txtDiceBase.Location = new System.Drawing.Point(80, 12);
            this.txtDiceBase.Name = "txtDiceBase";
            this.txtDiceBase.Size = new System.Drawing.Size(39, 19);
            this.txtDiceBase.TabIndex = 1;
            this.txtDiceBase.Text = "0";
            // 
            // txtDiceScale
            // 
            this.txtDiceScale.Location = new System.Drawing.Point(232, 12);
            this.txtDiceScale.Name = "txtDiceScale";
            this.txtDiceScale.Size = new System.Drawing.Size(39, 19);
            this.txtDiceScale.TabIndex = 5;
            this.txtDiceScale.Text = "0";
            // 
            // txtDiceAdd
            // 
            this.txtDiceAdd.Location = new System.Drawing.Point(294, 12);
            this.txtDiceAdd.Name = "txtDiceAdd";
            this.txtDiceAdd.Size = new System.Drawing.Size(39, 19);
            this.txtDiceAdd.TabIndex = 7;
            this.txtDiceAdd.Text = "0";
            // 
            // cmbCritSign
            // 
            this.cmbCritSign.FormattingEnabled = true;
            this.cmbCritSign.Location = new System.Drawing.Point(364, 61);
            this.cmbCritSign.Name = "cmbCritSign";
            this.cmbCritSign.Size = new System.Drawing.Size(48, 20);
            this.cmbCritSign.TabIndex = 29;
            // 
            // cmbDiceType
            // 
            this.cmbDiceType.FormattingEnabled = true;
            this.cmbDiceType.Location = new System.Drawing.Point(145, 11);
            this.cmbDiceType.Name = "cmbDiceType";
            this.cmbDiceType.Size = new System.Drawing.Size(64, 20);
            this.cmbDiceType.TabIndex = 3;
            // 
            // cmbCritType
            // 
            this.cmbCritType.FormattingEnabled = true;
            this.cmbCritType.Location = new System.Drawing.Point(145, 61);
            this.cmbCritType.Name = "cmbCritType";
            this.cmbCritType.Size = new System.Drawing.Size(64, 20);
            this.cmbCritType.TabIndex = 23;
            // 
            // cmbDiceSign
            // 
            this.cmbDiceSign.FormattingEnabled = true;
            this.cmbDiceSign.Location = new System.Drawing.Point(364, 11);
            this.cmbDiceSign.Name = "cmbDiceSign";
            this.cmbDiceSign.Size = new System.Drawing.Size(48, 20);
            this.cmbDiceSign.TabIndex = 9;
            // 
            // txtBonusBase
            // 
            this.txtBonusBase.Location = new System.Drawing.Point(80, 37);
            this.txtBonusBase.Name = "txtBonusBase";
            this.txtBonusBase.Size = new System.Drawing.Size(39, 19);
            this.txtBonusBase.TabIndex = 11;
            this.txtBonusBase.Text = "0";
            // 
            // txtCritAdd
            // 
            this.txtCritAdd.Location = new System.Drawing.Point(294, 62);
            this.txtCritAdd.Name = "txtCritAdd";
            this.txtCritAdd.Size = new System.Drawing.Size(39, 19);
            this.txtCritAdd.TabIndex = 27;
            this.txtCritAdd.Text = "0";
            // 
            // txtCritScale
            // 
            this.txtCritScale.Location = new System.Drawing.Point(232, 62);
            this.txtCritScale.Name = "txtCritScale";
            this.txtCritScale.Size = new System.Drawing.Size(39, 19);
            this.txtCritScale.TabIndex = 25;
            this.txtCritScale.Text = "0";
            // 
            // txtBonusScale
            // 
            this.txtBonusScale.Location = new System.Drawing.Point(232, 37);
            this.txtBonusScale.Name = "txtBonusScale";
            this.txtBonusScale.Size = new System.Drawing.Size(39, 19);
            this.txtBonusScale.TabIndex = 15;
            this.txtBonusScale.Text = "0";
            // 
            // txtBonusAdd
            // 
            this.txtBonusAdd.Location = new System.Drawing.Point(294, 37);
            this.txtBonusAdd.Name = "txtBonusAdd";
            this.txtBonusAdd.Size = new System.Drawing.Size(39, 19);
            this.txtBonusAdd.TabIndex = 17;
            this.txtBonusAdd.Text = "0";
            // 
            // txtCritBase
            // 
            this.txtCritBase.Location = new System.Drawing.Point(80, 62);
            this.txtCritBase.Name = "txtCritBase";
            this.txtCritBase.Size = new System.Drawing.Size(39, 19);
            this.txtCritBase.TabIndex = 21;
            this.txtCritBase.Text = "0";
            // 
            // cmbBonusSign
            // 
            this.cmbBonusSign.FormattingEnabled = true;
            this.cmbBonusSign.Location = new System.Drawing.Point(364, 36);
            this.cmbBonusSign.Name = "cmbBonusSign";
            this.cmbBonusSign.Size = new System.Drawing.Size(48, 20);
            this.cmbBonusSign.TabIndex = 19;
            // 
            // cmbBonusType
            // 
            this.cmbBonusType.FormattingEnabled = true;
            this.cmbBonusType.Location = new System.Drawing.Point(145, 36);
            this.cmbBonusType.Name = "cmbBonusType";
            this.cmbBonusType.Size = new System.Drawing.Size(64, 20);
            this.cmbBonusType.TabIndex = 13;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(350, 326);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(431, 326);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtEffectName
            // 
            this.txtEffectName.Location = new System.Drawing.Point(100, 18);
            this.txtEffectName.Name = "txtEffectName";
            this.txtEffectName.Size = new System.Drawing.Size(391, 19);
            this.txtEffectName.TabIndex = 1;
            // 
            // txtSummary
            // 
            this.txtSummary.Location = new System.Drawing.Point(100, 60);
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Size = new System.Drawing.Size(391, 19);
            this.txtSummary.TabIndex = 3;
            // 
            // txtTiming
            // 
            this.txtTiming.Location = new System.Drawing.Point(100, 85);
            this.txtTiming.Name = "txtTiming";
            this.txtTiming.Size = new System.Drawing.Size(78, 19);
            this.txtTiming.TabIndex = 5;
            // 
            // txtSkill
            // 
            this.txtSkill.Location = new System.Drawing.Point(269, 85);
            this.txtSkill.Name = "txtSkill";
            this.txtSkill.Size = new System.Drawing.Size(78, 19);
            this.txtSkill.TabIndex = 7;
            // 
            // txtChallengeLevel
            // 
            this.txtChallengeLevel.Location = new System.Drawing.Point(413, 85);
            this.txtChallengeLevel.Name = "txtChallengeLevel";
            this.txtChallengeLevel.Size = new System.Drawing.Size(78, 19);
            this.txtChallengeLevel.TabIndex = 9;
            // 
            // txtTarget
            // 
            this.txtTarget.Location = new System.Drawing.Point(100, 110);
            this.txtTarget.Name = "txtTarget";
            this.txtTarget.Size = new System.Drawing.Size(78, 19);
            this.txtTarget.TabIndex = 11;
            // 
            // txtRange
            // 
            this.txtRange.Location = new System.Drawing.Point(269, 110);
            this.txtRange.Name = "txtRange";
            this.txtRange.Size = new System.Drawing.Size(78, 19);
            this.txtRange.TabIndex = 13;
            // 
            // txtErosionRate
            // 
            this.txtErosionRate.Location = new System.Drawing.Point(100, 135);
            this.txtErosionRate.Name = "txtErosionRate";
            this.txtErosionRate.Size = new System.Drawing.Size(78, 19);
            this.txtErosionRate.TabIndex = 15;
            this.txtErosionRate.Text = "0";
            // 
            // txtErosionRateLimit
            // 
            this.txtErosionRateLimit.Location = new System.Drawing.Point(269, 135);
            this.txtErosionRateLimit.Name = "txtErosionRateLimit";
            this.txtErosionRateLimit.Size = new System.Drawing.Size(78, 19);
            this.txtErosionRateLimit.TabIndex = 17;
            this.txtErosionRateLimit.Text = "0";
            // 
            // txtEffectLevel
            // 
            this.txtEffectLevel.Location = new System.Drawing.Point(100, 160);
            this.txtEffectLevel.Name = "txtEffectLevel";
            this.txtEffectLevel.Size = new System.Drawing.Size(78, 19);
            this.txtEffectLevel.TabIndex = 19;
            this.txtEffectLevel.Text = "0";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(98, 40);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(277, 12);
            label27.TabIndex = 23;
            label27.Text = "*コンポの発言に含めたくない時、先頭に@をつけてください。";
            // 
            // AddEffect
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(518, 361);
            this.ControlBox = false;
            this.Controls.Add(label27);
            this.Controls.Add(groupBox1);
            this.Controls.Add(this.txtEffectLevel);
            this.Controls.Add(this.txtErosionRateLimit);
            this.Controls.Add(this.txtErosionRate);
            this.Controls.Add(this.txtRange);
            this.Controls.Add(this.txtTarget);
            this.Controls.Add(this.txtChallengeLevel);
            this.Controls.Add(this.txtSkill);
            this.Controls.Add(this.txtTiming);
            this.Controls.Add(this.txtSummary);
            this.Controls.Add(this.txtEffectName);
            this.Controls.Add(label10);
            this.Controls.Add(label9);
            this.Controls.Add(label8);
            this.Controls.Add(label7);
            this.Controls.Add(label5);
            this.Controls.Add(label4);
            this.Controls.Add(label3);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(label6);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddEffect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "エフェクトの追加・修正";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Three formula rows (dice, bonus, critical) each have a base box, a type combo, scale and
        /// add boxes and a sign combo. They map one to one onto the same-named row columns in
        /// OnLoad and btnOK_Click.
        /// </summary>
        private System.Windows.Forms.TextBox txtDiceBase;
        private System.Windows.Forms.TextBox txtDiceScale;
        private System.Windows.Forms.TextBox txtDiceAdd;
        private System.Windows.Forms.ComboBox cmbDiceType;
        private System.Windows.Forms.ComboBox cmbDiceSign;
        private System.Windows.Forms.TextBox txtEffectName;
        private System.Windows.Forms.TextBox txtSummary;
        private System.Windows.Forms.TextBox txtTiming;
        private System.Windows.Forms.ComboBox cmbBonusSign;
        private System.Windows.Forms.ComboBox cmbBonusType;
        private System.Windows.Forms.TextBox txtBonusAdd;
        private System.Windows.Forms.TextBox txtBonusScale;
        private System.Windows.Forms.TextBox txtBonusBase;
        private System.Windows.Forms.ComboBox cmbCritSign;
        private System.Windows.Forms.ComboBox cmbCritType;
        private System.Windows.Forms.TextBox txtCritAdd;
        private System.Windows.Forms.TextBox txtCritScale;
        private System.Windows.Forms.TextBox txtCritBase;
        private System.Windows.Forms.TextBox txtSkill;
        private System.Windows.Forms.TextBox txtChallengeLevel;
        private System.Windows.Forms.TextBox txtTarget;
        private System.Windows.Forms.TextBox txtRange;
        private System.Windows.Forms.TextBox txtErosionRate;
        private System.Windows.Forms.TextBox txtErosionRateLimit;
        private System.Windows.Forms.TextBox txtEffectLevel;
        private System.Windows.Forms.TextBox txtCritUnderLimit;

        public AddEffect(CharacterDataSet.CharacterEffectsRow row)
            : base()
        {
            // Must run first, because the combo fields are created inside it.
            this.InitializeComponent();
            _targetRow = row;
            foreach (ComboBox cmb in new ComboBox[] { cmbDiceType, cmbBonusType, cmbCritType })
            {
                cmb.DataSource = EnumStringAttribute.GetEnumValueLabelArray(typeof(EffectTypes));
                // With Key as ValueMember, SelectedValue is the key, which OnLoad sets from the
                // int columns and btnOK_Click turns back into an int.
                cmb.ValueMember = "Key";
                cmb.DisplayMember = "Value";
            }
            foreach (ComboBox cmb in new ComboBox[] { cmbDiceSign, cmbBonusSign, cmbCritSign })
            {
                cmb.DataSource = EnumStringAttribute.GetEnumValueLabelArray(typeof(EffectSign));
                cmb.ValueMember = "Key";
                cmb.DisplayMember = "Value";
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Raises the Load event before the controls are filled.
            base.OnLoad(e);

            // A Detached row has not been added to a table yet, so its values are skipped. The
            // dialog then opens with empty text, "0" in the number boxes and each combo on its
            // first item.
            if (_targetRow.RowState != System.Data.DataRowState.Detached)
            {
                this.txtEffectName.Text = _targetRow.EffectName;
                this.txtSummary.Text = _targetRow.Summary;
                this.txtTiming.Text = _targetRow.Timing;
                this.txtSkill.Text = _targetRow.Skill;
                this.txtChallengeLevel.Text = _targetRow.ChallengeLevel;
                this.txtTarget.Text = _targetRow.Target;
                this.txtRange.Text = _targetRow.Range;
                this.txtErosionRate.Text = _targetRow.ErosionRate.ToString();
                this.txtErosionRateLimit.Text = _targetRow.ErosionRateLimit.ToString();
                this.txtEffectLevel.Text = _targetRow.EffectLevel.ToString();
                this.txtDiceBase.Text = _targetRow.DiceBase.ToString();
                this.cmbDiceType.SelectedValue = _targetRow.DiceType;
                this.txtDiceScale.Text = _targetRow.DiceScale.ToString();
                this.txtDiceAdd.Text = _targetRow.DiceAdd.ToString();
                this.cmbDiceSign.SelectedValue = _targetRow.DiceSign;
                this.txtBonusBase.Text = _targetRow.BonusBase.ToString();
                this.cmbBonusType.SelectedValue = _targetRow.BonusType;
                this.txtBonusScale.Text = _targetRow.BonusScale.ToString();
                this.txtBonusAdd.Text = _targetRow.BonusAdd.ToString();
                this.cmbBonusSign.SelectedValue = _targetRow.BonusSign;
                this.txtCritBase.Text = _targetRow.CritBase.ToString();
                this.cmbCritType.SelectedValue = _targetRow.CritType;
                this.txtCritScale.Text = _targetRow.CritScale.ToString();
                this.txtCritAdd.Text = _targetRow.CritAdd.ToString();
                this.cmbCritSign.SelectedValue = _targetRow.CritSign;
                this.txtCritUnderLimit.Text = _targetRow.CritUnderLimit.ToString();
            }
        }

        /// <summary>
        /// Blocks every close that was not started by a button handler, such as Alt+F4 or a Close
        /// call from elsewhere. During ShowDialog a cancelled close also resets DialogResult to
        /// None, so the dialog stays open.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!_isClose) e.Cancel = true;
            base.OnClosing(e);
        }

        /// <summary>
        /// True when the text matches the pattern and also fits in an int, so that the
        /// Convert.ToInt32 calls in btnOK_Click cannot throw on it.
        /// </summary>
        private static bool IsInt32(string text, string pattern)
        {
            int value;
            // The regex runs first, and TryParse only runs on a match. For example, "2147483648"
            // matches ^[0-9]+$ but overflows int, so it is rejected. An empty box fails the regex
            // because the pattern needs at least one digit.
            return Regex.IsMatch(text, pattern) && int.TryParse(text, out value);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each failed check shows its message and returns with _isClose still false, so the
            // dialog stays open and the row is untouched. Only the name is required; the other
            // free-text boxes may be empty.
            if (this.txtEffectName.TextLength == 0) { MessageBox.Show("エフェクト名を入力してください。"); return; }
            // Only the erosion rate allows a leading minus. For example, "-5" passes here, but the
            // same text fails the limit check on the next line.
            if (!IsInt32(this.txtErosionRate.Text, @"^-?[0-9]+$")) { MessageBox.Show("侵蝕値は数値を入力してください。"); return; }
            if (!IsInt32(this.txtErosionRateLimit.Text, @"^[0-9]+$")) { MessageBox.Show("侵蝕値制限は数値を入力してください。"); return; }
            if (!IsInt32(this.txtEffectLevel.Text, @"^[0-9]+$")) { MessageBox.Show("エフェクトレベルは数値を入力してください。"); return; }
            // The || chain stops at the first bad box, and one message covers the whole group.
            if (!IsInt32(this.txtDiceBase.Text, @"^[0-9]+$") ||
                !IsInt32(this.txtDiceScale.Text, @"^[0-9]+$") ||
                !IsInt32(this.txtDiceAdd.Text, @"^[0-9]+$")) { MessageBox.Show("ダイス値は数値を入力してください。"); return; }
            if (!IsInt32(this.txtBonusBase.Text, @"^[0-9]+$") ||
                !IsInt32(this.txtBonusScale.Text, @"^[0-9]+$") ||
                !IsInt32(this.txtBonusAdd.Text, @"^[0-9]+$")) { MessageBox.Show("ボーナス値は数値を入力してください。"); return; }
            if (!IsInt32(this.txtCritBase.Text, @"^[0-9]+$") ||
                !IsInt32(this.txtCritScale.Text, @"^[0-9]+$") ||
                !IsInt32(this.txtCritAdd.Text, @"^[0-9]+$") ||
                !IsInt32(this.txtCritUnderLimit.Text, @"^[0-9]+$")) { MessageBox.Show("クリティカル値は数値を入力してください。"); return; }

            // Nothing is written until every check above has passed, so a rejected entry never
            // leaves the row half updated.
            _targetRow.EffectName = this.txtEffectName.Text;
            _targetRow.Summary = this.txtSummary.Text;
            _targetRow.Timing = this.txtTiming.Text;
            _targetRow.Skill = this.txtSkill.Text;
            _targetRow.ChallengeLevel = this.txtChallengeLevel.Text;
            _targetRow.Target = this.txtTarget.Text;
            _targetRow.Range = this.txtRange.Text;
            _targetRow.ErosionRate = Convert.ToInt32(this.txtErosionRate.Text);
            _targetRow.ErosionRateLimit = Convert.ToInt32(this.txtErosionRateLimit.Text);
            _targetRow.EffectLevel = Convert.ToInt32(this.txtEffectLevel.Text);
            _targetRow.DiceBase = Convert.ToInt32(this.txtDiceBase.Text);
            // Converts the selected key. A combo with nothing selected yields null, which
            // Convert.ToInt32 turns into 0.
            _targetRow.DiceType = Convert.ToInt32(this.cmbDiceType.SelectedValue);
            _targetRow.DiceScale = Convert.ToInt32(this.txtDiceScale.Text);
            _targetRow.DiceAdd = Convert.ToInt32(this.txtDiceAdd.Text);
            _targetRow.DiceSign = Convert.ToInt32(this.cmbDiceSign.SelectedValue);
            _targetRow.BonusBase = Convert.ToInt32(this.txtBonusBase.Text);
            _targetRow.BonusType = Convert.ToInt32(this.cmbBonusType.SelectedValue);
            _targetRow.BonusScale = Convert.ToInt32(this.txtBonusScale.Text);
            _targetRow.BonusAdd = Convert.ToInt32(this.txtBonusAdd.Text);
            _targetRow.BonusSign = Convert.ToInt32(this.cmbBonusSign.SelectedValue);
            _targetRow.CritBase = Convert.ToInt32(this.txtCritBase.Text);
            _targetRow.CritType = Convert.ToInt32(this.cmbCritType.SelectedValue);
            _targetRow.CritScale = Convert.ToInt32(this.txtCritScale.Text);
            _targetRow.CritAdd = Convert.ToInt32(this.txtCritAdd.Text);
            _targetRow.CritSign = Convert.ToInt32(this.cmbCritSign.SelectedValue);
            _targetRow.CritUnderLimit = Convert.ToInt32(this.txtCritUnderLimit.Text);
            // Set after the row is filled so that a failed conversion above throws before the
            // dialog can close, and before DialogResult, which closes a modal form at once on Mono.
            _isClose = true;
            // Setting DialogResult ends ShowDialog. Close then passes through OnClosing, which now
            // lets it through.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Leaves the row exactly as it was, so the caller can tell from DialogResult.Cancel that
        /// nothing changed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Must be set before Close, or OnClosing would cancel it.
            _isClose = true;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
