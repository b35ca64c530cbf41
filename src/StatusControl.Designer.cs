using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DoubleX3rd
{
    partial class StatusControl
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtSense = new System.Windows.Forms.TextBox();
            this.ctlSkillSense = new DoubleX3rd.SkillListControl();
            this.txtMental = new System.Windows.Forms.TextBox();
            this.ctlSkillMental = new DoubleX3rd.SkillListControl();
            this.txtSociety = new System.Windows.Forms.TextBox();
            this.ctlSkillSociety = new DoubleX3rd.SkillListControl();
            this.txtBody = new System.Windows.Forms.TextBox();
            this.ctlSkillBody = new DoubleX3rd.SkillListControl();
            this.txtSelectedBodyRoll = new System.Windows.Forms.TextBox();
            this.txtSelectedSenseRoll = new System.Windows.Forms.TextBox();
            this.txtSelectedMentalRoll = new System.Windows.Forms.TextBox();
            this.txtSelectedSocietyRoll = new System.Windows.Forms.TextBox();
            System.Windows.Forms.GroupBox groupBox1;
            System.Windows.Forms.GroupBox groupBox2;
            System.Windows.Forms.GroupBox groupBox3;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            System.Windows.Forms.GroupBox groupBox4;
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            groupBox4 = new System.Windows.Forms.GroupBox();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            groupBox1.Controls.Add(this.txtSense);
            groupBox1.Controls.Add(this.txtSelectedSenseRoll);
            groupBox1.Controls.Add(this.ctlSkillSense);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(164, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(155, 197);
            groupBox1.TabIndex = 12;
            groupBox1.TabStop = false;
            groupBox1.Text = "感覚";
            // 
            // txtSense
            // 
            this.txtSense.Location = new System.Drawing.Point(6, 18);
            this.txtSense.Name = "txtSense";
            this.txtSense.Size = new System.Drawing.Size(37, 19);
            this.txtSense.TabIndex = 1;
            this.txtSense.Text = "0";
            this.txtSense.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            this.txtSense.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // txtSelectedSenseRoll
            // 
            this.txtSelectedSenseRoll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectedSenseRoll.Location = new System.Drawing.Point(6, 172);
            this.txtSelectedSenseRoll.Name = "txtSelectedSenseRoll";
            this.txtSelectedSenseRoll.ReadOnly = true;
            this.txtSelectedSenseRoll.Size = new System.Drawing.Size(141, 19);
            this.txtSelectedSenseRoll.TabIndex = 16;
            // 
            // ctlSkillSense
            // 
            this.ctlSkillSense.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlSkillSense.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlSkillSense.Location = new System.Drawing.Point(6, 43);
            this.ctlSkillSense.Name = "ctlSkillSense";
            this.ctlSkillSense.Size = new System.Drawing.Size(141, 121);
            this.ctlSkillSense.TabIndex = 8;
            this.ctlSkillSense.CheckedChanged += new System.Windows.Forms.ItemCheckEventHandler(this.ctlSkillSense_CheckedChanged);
            // 
            // groupBox2
            // 
            groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            groupBox2.Controls.Add(this.txtMental);
            groupBox2.Controls.Add(this.ctlSkillMental);
            groupBox2.Controls.Add(this.txtSelectedMentalRoll);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(325, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(155, 197);
            groupBox2.TabIndex = 13;
            groupBox2.TabStop = false;
            groupBox2.Text = "精神";
            // 
            // txtMental
            // 
            this.txtMental.Location = new System.Drawing.Point(6, 18);
            this.txtMental.Name = "txtMental";
            this.txtMental.Size = new System.Drawing.Size(37, 19);
            this.txtMental.TabIndex = 1;
            this.txtMental.Text = "0";
            this.txtMental.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            this.txtMental.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // ctlSkillMental
            // 
            this.ctlSkillMental.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlSkillMental.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlSkillMental.Location = new System.Drawing.Point(6, 43);
            this.ctlSkillMental.Name = "ctlSkillMental";
            this.ctlSkillMental.Size = new System.Drawing.Size(143, 121);
            this.ctlSkillMental.TabIndex = 8;
            this.ctlSkillMental.CheckedChanged += new System.Windows.Forms.ItemCheckEventHandler(this.ctlSkillMental_CheckedChanged);
            // 
            // txtSelectedMentalRoll
            // 
            this.txtSelectedMentalRoll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectedMentalRoll.Location = new System.Drawing.Point(6, 172);
            this.txtSelectedMentalRoll.Name = "txtSelectedMentalRoll";
            this.txtSelectedMentalRoll.ReadOnly = true;
            this.txtSelectedMentalRoll.Size = new System.Drawing.Size(143, 19);
            this.txtSelectedMentalRoll.TabIndex = 17;
            // 
            // groupBox3
            // 
            groupBox3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            groupBox3.Controls.Add(this.txtSociety);
            groupBox3.Controls.Add(this.ctlSkillSociety);
            groupBox3.Controls.Add(this.txtSelectedSocietyRoll);
            groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox3.Location = new System.Drawing.Point(486, 3);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(156, 197);
            groupBox3.TabIndex = 14;
            groupBox3.TabStop = false;
            groupBox3.Text = "社会";
            // 
            // txtSociety
            // 
            this.txtSociety.Location = new System.Drawing.Point(6, 18);
            this.txtSociety.Name = "txtSociety";
            this.txtSociety.Size = new System.Drawing.Size(37, 19);
            this.txtSociety.TabIndex = 1;
            this.txtSociety.Text = "0";
            this.txtSociety.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            this.txtSociety.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // ctlSkillSociety
            // 
            this.ctlSkillSociety.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlSkillSociety.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlSkillSociety.Location = new System.Drawing.Point(6, 43);
            this.ctlSkillSociety.Name = "ctlSkillSociety";
            this.ctlSkillSociety.Size = new System.Drawing.Size(141, 121);
            this.ctlSkillSociety.TabIndex = 8;
            this.ctlSkillSociety.CheckedChanged += new System.Windows.Forms.ItemCheckEventHandler(this.ctlSkillSociety_CheckedChanged);
            // 
            // txtSelectedSocietyRoll
            // 
            this.txtSelectedSocietyRoll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectedSocietyRoll.Location = new System.Drawing.Point(6, 172);
            this.txtSelectedSocietyRoll.Name = "txtSelectedSocietyRoll";
            this.txtSelectedSocietyRoll.ReadOnly = true;
            this.txtSelectedSocietyRoll.Size = new System.Drawing.Size(144, 19);
            this.txtSelectedSocietyRoll.TabIndex = 18;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel1.Controls.Add(groupBox2, 2, 0);
            tableLayoutPanel1.Controls.Add(groupBox1, 1, 0);
            tableLayoutPanel1.Controls.Add(groupBox3, 3, 0);
            tableLayoutPanel1.Controls.Add(groupBox4, 0, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 341F));
            tableLayoutPanel1.Size = new System.Drawing.Size(645, 203);
            tableLayoutPanel1.TabIndex = 15;
            // 
            // groupBox4
            // 
            groupBox4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            groupBox4.Controls.Add(this.txtBody);
            groupBox4.Controls.Add(this.txtSelectedBodyRoll);
            groupBox4.Controls.Add(this.ctlSkillBody);
            groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox4.Location = new System.Drawing.Point(3, 3);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(155, 197);
            groupBox4.TabIndex = 14;
            groupBox4.TabStop = false;
            groupBox4.Text = "肉体";
            // 
            // txtBody
            // 
            this.txtBody.Location = new System.Drawing.Point(6, 18);
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new System.Drawing.Size(37, 19);
            this.txtBody.TabIndex = 1;
            this.txtBody.Text = "0";
            this.txtBody.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            this.txtBody.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // txtSelectedBodyRoll
            // 
            this.txtSelectedBodyRoll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectedBodyRoll.Location = new System.Drawing.Point(6, 172);
            this.txtSelectedBodyRoll.Name = "txtSelectedBodyRoll";
            this.txtSelectedBodyRoll.ReadOnly = true;
            this.txtSelectedBodyRoll.Size = new System.Drawing.Size(143, 19);
            this.txtSelectedBodyRoll.TabIndex = 15;
            // 
            // ctlSkillBody
            // 
            this.ctlSkillBody.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlSkillBody.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlSkillBody.Location = new System.Drawing.Point(6, 43);
            this.ctlSkillBody.Name = "ctlSkillBody";
            this.ctlSkillBody.Size = new System.Drawing.Size(143, 121);
            this.ctlSkillBody.TabIndex = 8;
            this.ctlSkillBody.CheckedChanged += new System.Windows.Forms.ItemCheckEventHandler(this.ctlSkillBody_CheckedChanged);
            // 
            // StatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(648, 206);
            this.Name = "StatusControl";
            this.Size = new System.Drawing.Size(648, 206);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtSense;
        private SkillListControl ctlSkillSense;
        private System.Windows.Forms.TextBox txtMental;
        private SkillListControl ctlSkillMental;
        private System.Windows.Forms.TextBox txtSociety;
        private SkillListControl ctlSkillSociety;
        private System.Windows.Forms.TextBox txtBody;
        private SkillListControl ctlSkillBody;
        private System.Windows.Forms.TextBox txtSelectedBodyRoll;
        private System.Windows.Forms.TextBox txtSelectedSenseRoll;
        private System.Windows.Forms.TextBox txtSelectedMentalRoll;
        private System.Windows.Forms.TextBox txtSelectedSocietyRoll;
    }
}
