/*
 * A modal dialog for one skill entry: Enter presses OK, which closes the form with DialogResult.OK
 * only after btnOK_Click accepts both fields, and Escape or Cancel closes it with Cancel.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DoubleX3rd
{
    /// <summary>
    /// 技能の追加。SkillName and SkillLv hold the entry after DialogResult.OK.
    /// </summary>
    public class AddSkill : Form
    {
        private TextBox txtSkillName;
        private TextBox txtSkillLv;
        private Button btnOK;
        private Button btnCancel;

        public AddSkill()
        {
            this.InitializeComponent();
        }

        public string SkillName
        {
            get { return this.txtSkillName.Text; }
        }

        public int SkillLv
        {
            get { return Convert.ToInt32(this.txtSkillLv.Text); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtSkillName.TextLength == 0) { MessageBox.Show("技能名を入力してください。"); return; }
            int level;
            // The pattern admits only digits, so "-1" and " 3" fail. TryParse then rejects digit
            // runs beyond int range such as "3000000000", so SkillLv can convert any text that
            // reaches OK.
            if (!Regex.IsMatch(this.txtSkillLv.Text, @"^[0-9]+$") || !int.TryParse(this.txtSkillLv.Text, out level)) { MessageBox.Show("レベルは数値を入力してください。"); return; }
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.txtSkillName = new TextBox();
            this.txtSkillLv = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            Label label1 = new Label();
            Label label2 = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Text = "技能名:";
            // 
            // txtSkillName
            // 
            this.txtSkillName.Location = new System.Drawing.Point(70, 12);
            this.txtSkillName.Name = "txtSkillName";
            this.txtSkillName.Size = new System.Drawing.Size(150, 19);
            this.txtSkillName.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 40);
            label2.Name = "label2";
            label2.Text = "レベル:";
            // 
            // txtSkillLv
            // 
            this.txtSkillLv.Location = new System.Drawing.Point(70, 37);
            this.txtSkillLv.Name = "txtSkillLv";
            this.txtSkillLv.Size = new System.Drawing.Size(39, 19);
            this.txtSkillLv.TabIndex = 1;
            this.txtSkillLv.Text = "0";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(64, 66);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(145, 66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // AddSkill
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(232, 101);
            this.Controls.Add(label1);
            this.Controls.Add(this.txtSkillName);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtSkillLv);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddSkill";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "技能の追加";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
