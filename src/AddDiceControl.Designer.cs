namespace DoubleX3rd
{
    partial class AddDiceControl
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.chkCritMinus4 = new System.Windows.Forms.CheckBox();
            this.chkCritMinus3 = new System.Windows.Forms.CheckBox();
            this.chkCritMinus2 = new System.Windows.Forms.CheckBox();
            this.chkCritMinus1 = new System.Windows.Forms.CheckBox();
            this.txtMemo = new System.Windows.Forms.TextBox();
            this.chkCritPlus4 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numBonusSub = new System.Windows.Forms.NumericUpDown();
            this.chkCritPlus3 = new System.Windows.Forms.CheckBox();
            this.chkCritPlus2 = new System.Windows.Forms.CheckBox();
            this.chkCritPlus1 = new System.Windows.Forms.CheckBox();
            this.numDiceSub = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numBonusAdd = new System.Windows.Forms.NumericUpDown();
            this.numDiceAdd = new System.Windows.Forms.NumericUpDown();
            this.chkUse = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.GroupBox groupBox1;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            groupBox1 = new System.Windows.Forms.GroupBox();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBonusSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiceSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBonusAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiceAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(this.chkCritMinus4);
            groupBox1.Controls.Add(this.chkCritMinus3);
            groupBox1.Controls.Add(this.chkCritMinus2);
            groupBox1.Controls.Add(this.chkCritMinus1);
            groupBox1.Controls.Add(this.txtMemo);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(this.chkCritPlus4);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(this.label5);
            groupBox1.Controls.Add(this.numBonusSub);
            groupBox1.Controls.Add(this.chkCritPlus3);
            groupBox1.Controls.Add(this.chkCritPlus2);
            groupBox1.Controls.Add(this.chkCritPlus1);
            groupBox1.Controls.Add(this.numDiceSub);
            groupBox1.Controls.Add(this.label4);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(this.numBonusAdd);
            groupBox1.Controls.Add(this.numDiceAdd);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(this.chkUse);
            groupBox1.Location = new System.Drawing.Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(151, 131);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(48, 42);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(11, 12);
            label8.TabIndex = 6;
            label8.Text = "-";
            // 
            // chkCritMinus4
            // 
            this.chkCritMinus4.AutoSize = true;
            this.chkCritMinus4.Enabled = false;
            this.chkCritMinus4.Location = new System.Drawing.Point(124, 41);
            this.chkCritMinus4.Name = "chkCritMinus4";
            this.chkCritMinus4.Size = new System.Drawing.Size(15, 14);
            this.chkCritMinus4.TabIndex = 10;
            this.chkCritMinus4.UseVisualStyleBackColor = true;
            this.chkCritMinus4.CheckedChanged += new System.EventHandler(this.chkCrit_CheckedChanged);
            // 
            // chkCritMinus3
            // 
            this.chkCritMinus3.AutoSize = true;
            this.chkCritMinus3.Enabled = false;
            this.chkCritMinus3.Location = new System.Drawing.Point(103, 41);
            this.chkCritMinus3.Name = "chkCritMinus3";
            this.chkCritMinus3.Size = new System.Drawing.Size(15, 14);
            this.chkCritMinus3.TabIndex = 9;
            this.chkCritMinus3.UseVisualStyleBackColor = true;
            this.chkCritMinus3.CheckedChanged += new System.EventHandler(this.chkCrit_CheckedChanged);
            // 
            // chkCritMinus2
            // 
            this.chkCritMinus2.AutoSize = true;
            this.chkCritMinus2.Enabled = false;
            this.chkCritMinus2.Location = new System.Drawing.Point(82, 41);
            this.chkCritMinus2.Name = "chkCritMinus2";
            this.chkCritMinus2.Size = new System.Drawing.Size(15, 14);
            this.chkCritMinus2.TabIndex = 8;
            this.chkCritMinus2.UseVisualStyleBackColor = true;
            this.chkCritMinus2.CheckedChanged += new System.EventHandler(this.chkCrit_CheckedChanged);
            // 
            // chkCritMinus1
            // 
            this.chkCritMinus1.AutoSize = true;
            this.chkCritMinus1.Enabled = false;
            this.chkCritMinus1.Location = new System.Drawing.Point(61, 41);
            this.chkCritMinus1.Name = "chkCritMinus1";
            this.chkCritMinus1.Size = new System.Drawing.Size(15, 14);
            this.chkCritMinus1.TabIndex = 7;
            this.chkCritMinus1.UseVisualStyleBackColor = true;
            this.chkCritMinus1.CheckedChanged += new System.EventHandler(this.chkCrit_CheckedChanged);
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(51, 106);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(91, 19);
            this.txtMemo.TabIndex = 1;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(8, 109);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(37, 12);
            label7.TabIndex = 0;
            label7.Text = "Memo:";
            // 
            // chkCritPlus4
            // 
            this.chkCritPlus4.AutoSize = true;
            this.chkCritPlus4.Enabled = false;
            this.chkCritPlus4.Location = new System.Drawing.Point(124, 61);
            this.chkCritPlus4.Name = "chkCritPlus4";
            this.chkCritPlus4.Size = new System.Drawing.Size(15, 14);
            this.chkCritPlus4.TabIndex = 17;
            this.chkCritPlus4.UseVisualStyleBackColor = true;
            this.chkCritPlus4.CheckedChanged += new System.EventHandler(this.chkCrit_CheckedChanged);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(48, 61);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(11, 12);
            label6.TabIndex = 12;
            label6.Text = "+";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(91, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "-";
            // 
            // numBonusSub
            // 
            this.numBonusSub.Enabled = false;
            this.numBonusSub.Location = new System.Drawing.Point(108, 81);
            this.numBonusSub.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numBonusSub.Name = "numBonusSub";
            this.numBonusSub.ReadOnly = true;
            this.numBonusSub.Size = new System.Drawing.Size(34, 19);
            this.numBonusSub.TabIndex = 21;
            this.numBonusSub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBonusSub.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // chkCritPlus3
            // 
            this.chkCritPlus3.AutoSize = true;
            this.chkCritPlus3.Enabled = false;
            this.chkCritPlus3.Location = new System.Drawing.Point(103, 61);
            this.chkCritPlus3.Name = "chkCritPlus3";
            this.chkCritPlus3.Size = new System.Drawing.Size(15, 14);
            this.chkCritPlus3.TabIndex = 16;
            this.chkCritPlus3.UseVisualStyleBackColor = true;
            this.chkCritPlus3.CheckedChanged += new System.EventHandler(this.chkCrit_CheckedChanged);
            // 
            // chkCritPlus2
            // 
            this.chkCritPlus2.AutoSize = true;
            this.chkCritPlus2.Enabled = false;
            this.chkCritPlus2.Location = new System.Drawing.Point(82, 61);
            this.chkCritPlus2.Name = "chkCritPlus2";
            this.chkCritPlus2.Size = new System.Drawing.Size(15, 14);
            this.chkCritPlus2.TabIndex = 15;
            this.chkCritPlus2.UseVisualStyleBackColor = true;
            this.chkCritPlus2.CheckedChanged += new System.EventHandler(this.chkCrit_CheckedChanged);
            // 
            // chkCritPlus1
            // 
            this.chkCritPlus1.AutoSize = true;
            this.chkCritPlus1.Enabled = false;
            this.chkCritPlus1.Location = new System.Drawing.Point(61, 61);
            this.chkCritPlus1.Name = "chkCritPlus1";
            this.chkCritPlus1.Size = new System.Drawing.Size(15, 14);
            this.chkCritPlus1.TabIndex = 14;
            this.chkCritPlus1.UseVisualStyleBackColor = true;
            this.chkCritPlus1.CheckedChanged += new System.EventHandler(this.chkCrit_CheckedChanged);
            // 
            // numDiceSub
            // 
            this.numDiceSub.Enabled = false;
            this.numDiceSub.Location = new System.Drawing.Point(108, 16);
            this.numDiceSub.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numDiceSub.Name = "numDiceSub";
            this.numDiceSub.ReadOnly = true;
            this.numDiceSub.Size = new System.Drawing.Size(34, 19);
            this.numDiceSub.TabIndex = 4;
            this.numDiceSub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDiceSub.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(91, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "-";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(19, 41);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(26, 12);
            label3.TabIndex = 5;
            label3.Text = "Crit:";
            // 
            // numBonusAdd
            // 
            this.numBonusAdd.Enabled = false;
            this.numBonusAdd.Location = new System.Drawing.Point(51, 81);
            this.numBonusAdd.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numBonusAdd.Name = "numBonusAdd";
            this.numBonusAdd.ReadOnly = true;
            this.numBonusAdd.Size = new System.Drawing.Size(34, 19);
            this.numBonusAdd.TabIndex = 19;
            this.numBonusAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBonusAdd.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // numDiceAdd
            // 
            this.numDiceAdd.Enabled = false;
            this.numDiceAdd.Location = new System.Drawing.Point(51, 16);
            this.numDiceAdd.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numDiceAdd.Name = "numDiceAdd";
            this.numDiceAdd.ReadOnly = true;
            this.numDiceAdd.Size = new System.Drawing.Size(34, 19);
            this.numDiceAdd.TabIndex = 2;
            this.numDiceAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDiceAdd.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(6, 83);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(39, 12);
            label2.TabIndex = 18;
            label2.Text = "Bonus:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(15, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(30, 12);
            label1.TabIndex = 1;
            label1.Text = "Dice:";
            // 
            // chkUse
            // 
            this.chkUse.AutoSize = true;
            this.chkUse.Location = new System.Drawing.Point(6, 0);
            this.chkUse.Name = "chkUse";
            this.chkUse.Size = new System.Drawing.Size(43, 16);
            this.chkUse.TabIndex = 0;
            this.chkUse.Text = "使う";
            this.chkUse.UseVisualStyleBackColor = true;
            this.chkUse.CheckedChanged += new System.EventHandler(this.chkUse_CheckedChanged);
            // 
            // AddDiceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(groupBox1);
            this.Name = "AddDiceControl";
            this.Size = new System.Drawing.Size(157, 137);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBonusSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiceSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBonusAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiceAdd)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox chkUse;
        private System.Windows.Forms.NumericUpDown numDiceAdd;
        private System.Windows.Forms.NumericUpDown numBonusAdd;
        private System.Windows.Forms.NumericUpDown numDiceSub;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numBonusSub;
        private System.Windows.Forms.CheckBox chkCritPlus3;
        private System.Windows.Forms.CheckBox chkCritPlus2;
        private System.Windows.Forms.CheckBox chkCritPlus1;
        private System.Windows.Forms.CheckBox chkCritPlus4;
        private System.Windows.Forms.TextBox txtMemo;
        private System.Windows.Forms.CheckBox chkCritMinus4;
        private System.Windows.Forms.CheckBox chkCritMinus3;
        private System.Windows.Forms.CheckBox chkCritMinus2;
        private System.Windows.Forms.CheckBox chkCritMinus1;
    }
}
