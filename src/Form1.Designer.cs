namespace DoubleX3rd
{
    partial class Form1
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.erosionRateControl = new DoubleX3rd.ErosionRateControl();
            System.Windows.Forms.Label label2;
            System.Windows.Forms.GroupBox erosionGroupBox;
            System.Windows.Forms.GroupBox ircGroupBox;
            this.rbNickLen15 = new System.Windows.Forms.RadioButton();
            this.rbNickLen30 = new System.Windows.Forms.RadioButton();
            this.txtNick = new System.Windows.Forms.TextBox();
            this.chkSendErosionRate = new System.Windows.Forms.CheckBox();
            this.rbNickLen9 = new System.Windows.Forms.RadioButton();
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.GroupBox addDiceGroupBox;
            this.txtEffectCombo = new System.Windows.Forms.TextBox();
            this.txtEffectComboSeparater = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label8;
            this.txtEffectFormat = new System.Windows.Forms.TextBox();
            this.txtDiceRollPresent = new System.Windows.Forms.TextBox();
            System.Windows.Forms.GroupBox effectGroupBox;
            this.cmbCritUnderLimit = new System.Windows.Forms.ComboBox();
            this.txtDiceRoll = new System.Windows.Forms.TextBox();
            System.Windows.Forms.GroupBox 送信補助GroupBox;
            System.Windows.Forms.Label label7;
            this.txtDicePriveFormat = new System.Windows.Forms.TextBox();
            this.bndEffect = new System.Windows.Forms.BindingSource(this.components);
            this.dsDataSet = new DoubleX3rd.CharacterDataSet();
            this.cmbConnectedServers = new System.Windows.Forms.ComboBox();
            this.cmbChannels = new System.Windows.Forms.ComboBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.addDiceControl1 = new DoubleX3rd.AddDiceControl();
            this.addDiceControl2 = new DoubleX3rd.AddDiceControl();
            this.addDiceControl4 = new DoubleX3rd.AddDiceControl();
            this.addDiceControl3 = new DoubleX3rd.AddDiceControl();
            this.chocoa = new Chocoat.ChocoatComponents(this.components);
            this.statusControl = new DoubleX3rd.StatusControl();
            this.ctMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnSendIRCForRoll = new System.Windows.Forms.Button();
            this.btnSendIRCForCombo = new System.Windows.Forms.Button();
            this.btnSendIRCForComboDice = new System.Windows.Forms.Button();
            this.btnCreateEffectText = new System.Windows.Forms.Button();
            this.effectControl = new DoubleX3rd.EffectControl();
            label2 = new System.Windows.Forms.Label();
            erosionGroupBox = new System.Windows.Forms.GroupBox();
            ircGroupBox = new System.Windows.Forms.GroupBox();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            addDiceGroupBox = new System.Windows.Forms.GroupBox();
            label8 = new System.Windows.Forms.Label();
            effectGroupBox = new System.Windows.Forms.GroupBox();
            label7 = new System.Windows.Forms.Label();
            送信補助GroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            erosionGroupBox.SuspendLayout();
            ircGroupBox.SuspendLayout();
            addDiceGroupBox.SuspendLayout();
            effectGroupBox.SuspendLayout();
            送信補助GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chocoa)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(6, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(52, 12);
            label2.TabIndex = 0;
            label2.Text = "Name(&N):";
            // 
            // erosionGroupBox
            // 
            erosionGroupBox.Controls.Add(this.erosionRateControl);
            erosionGroupBox.Location = new System.Drawing.Point(12, 132);
            erosionGroupBox.Name = "groupBox1";
            erosionGroupBox.Size = new System.Drawing.Size(202, 275);
            erosionGroupBox.TabIndex = 8;
            erosionGroupBox.TabStop = false;
            erosionGroupBox.Text = "侵蝕値管理";
            // 
            // ircGroupBox
            // 
            ircGroupBox.Controls.Add(this.rbNickLen15);
            ircGroupBox.Controls.Add(this.rbNickLen30);
            ircGroupBox.Controls.Add(label2);
            ircGroupBox.Controls.Add(this.txtNick);
            ircGroupBox.Controls.Add(this.chkSendErosionRate);
            ircGroupBox.Controls.Add(this.rbNickLen9);
            ircGroupBox.Location = new System.Drawing.Point(12, 36);
            ircGroupBox.Name = "groupBox2";
            ircGroupBox.Size = new System.Drawing.Size(202, 90);
            ircGroupBox.TabIndex = 7;
            ircGroupBox.TabStop = false;
            ircGroupBox.Text = "IRC連動";
            // 
            // rbNickLen15
            // 
            this.rbNickLen15.AutoSize = true;
            this.rbNickLen15.Checked = true;
            this.rbNickLen15.Location = new System.Drawing.Point(69, 65);
            this.rbNickLen15.Name = "rbNickLen15";
            this.rbNickLen15.Size = new System.Drawing.Size(59, 16);
            this.rbNickLen15.TabIndex = 4;
            this.rbNickLen15.TabStop = true;
            this.rbNickLen15.Text = "15文字";
            this.rbNickLen15.UseVisualStyleBackColor = true;
            // 
            // rbNickLen30
            // 
            this.rbNickLen30.AutoSize = true;
            this.rbNickLen30.Location = new System.Drawing.Point(130, 65);
            this.rbNickLen30.Name = "rbNickLen30";
            this.rbNickLen30.Size = new System.Drawing.Size(59, 16);
            this.rbNickLen30.TabIndex = 5;
            this.rbNickLen30.Text = "30文字";
            this.rbNickLen30.UseVisualStyleBackColor = true;
            // 
            // txtNick
            // 
            this.txtNick.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNick.Location = new System.Drawing.Point(61, 18);
            this.txtNick.Name = "txtNick";
            this.txtNick.Size = new System.Drawing.Size(135, 19);
            this.txtNick.TabIndex = 1;
            // 
            // chkSendErosionRate
            // 
            this.chkSendErosionRate.AutoSize = true;
            this.chkSendErosionRate.Location = new System.Drawing.Point(8, 43);
            this.chkSendErosionRate.Name = "chkSendErosionRate";
            this.chkSendErosionRate.Size = new System.Drawing.Size(172, 16);
            this.chkSendErosionRate.TabIndex = 2;
            this.chkSendErosionRate.Text = "侵蝕値変更をNICKで通知する";
            this.chkSendErosionRate.UseVisualStyleBackColor = true;
            // 
            // rbNickLen9
            // 
            this.rbNickLen9.AutoSize = true;
            this.rbNickLen9.Location = new System.Drawing.Point(8, 65);
            this.rbNickLen9.Name = "rbNickLen9";
            this.rbNickLen9.Size = new System.Drawing.Size(55, 16);
            this.rbNickLen9.TabIndex = 3;
            this.rbNickLen9.Text = "９文字";
            this.rbNickLen9.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(215, 21);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(86, 12);
            label11.TabIndex = 5;
            label11.Text = "DicePrivFormat:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(6, 21);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(30, 12);
            label10.TabIndex = 0;
            label10.Text = "Dice:";
            // 
            // addDiceGroupBox
            // 
            addDiceGroupBox.Controls.Add(this.addDiceControl1);
            addDiceGroupBox.Controls.Add(this.addDiceControl2);
            addDiceGroupBox.Controls.Add(this.addDiceControl4);
            addDiceGroupBox.Controls.Add(this.addDiceControl3);
            addDiceGroupBox.Location = new System.Drawing.Point(220, 245);
            addDiceGroupBox.Name = "ダイス補正";
            addDiceGroupBox.Size = new System.Drawing.Size(675, 162);
            addDiceGroupBox.TabIndex = 10;
            addDiceGroupBox.TabStop = false;
            addDiceGroupBox.Text = "ダイスボーナス";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(527, 21);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(77, 12);
            label8.TabIndex = 8;
            label8.Text = "Effect Combo:";
            // 
            // effectGroupBox
            // 
            effectGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            effectGroupBox.Controls.Add(this.effectControl);
            effectGroupBox.Location = new System.Drawing.Point(12, 413);
            effectGroupBox.Name = "groupBox3";
            effectGroupBox.Size = new System.Drawing.Size(883, 162);
            effectGroupBox.TabIndex = 11;
            effectGroupBox.TabStop = false;
            effectGroupBox.Text = "エフェクト";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(6, 46);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(93, 12);
            label7.TabIndex = 2;
            label7.Text = "クリティカル下限値:";
            // 
            // 送信補助GroupBox
            // 
            送信補助GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            送信補助GroupBox.Controls.Add(this.btnCreateEffectText);
            送信補助GroupBox.Controls.Add(this.btnSendIRCForCombo);
            送信補助GroupBox.Controls.Add(this.btnSendIRCForComboDice);
            送信補助GroupBox.Controls.Add(this.txtEffectCombo);
            送信補助GroupBox.Controls.Add(this.txtEffectComboSeparater);
            送信補助GroupBox.Controls.Add(label8);
            送信補助GroupBox.Controls.Add(this.txtEffectFormat);
            送信補助GroupBox.Controls.Add(this.txtDiceRollPresent);
            送信補助GroupBox.Controls.Add(this.cmbCritUnderLimit);
            送信補助GroupBox.Controls.Add(label7);
            送信補助GroupBox.Controls.Add(label10);
            送信補助GroupBox.Controls.Add(this.txtDiceRoll);
            送信補助GroupBox.Controls.Add(this.btnSendIRCForRoll);
            送信補助GroupBox.Controls.Add(this.txtDicePriveFormat);
            送信補助GroupBox.Controls.Add(label11);
            送信補助GroupBox.Location = new System.Drawing.Point(12, 581);
            送信補助GroupBox.Name = "groupBox4";
            送信補助GroupBox.Size = new System.Drawing.Size(883, 100);
            送信補助GroupBox.TabIndex = 0;
            送信補助GroupBox.TabStop = false;
            送信補助GroupBox.Text = "ダイス・その他連動補助";
            // 
            // txtEffectCombo
            // 
            this.txtEffectCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEffectCombo.Location = new System.Drawing.Point(610, 43);
            this.txtEffectCombo.Name = "txtEffectCombo";
            this.txtEffectCombo.Size = new System.Drawing.Size(267, 19);
            this.txtEffectCombo.TabIndex = 12;
            // 
            // txtEffectComboSeparater
            // 
            this.txtEffectComboSeparater.Location = new System.Drawing.Point(666, 18);
            this.txtEffectComboSeparater.Name = "txtEffectComboSeparater";
            this.txtEffectComboSeparater.Size = new System.Drawing.Size(22, 19);
            this.txtEffectComboSeparater.TabIndex = 10;
            this.txtEffectComboSeparater.Text = global::DoubleX3rd.Properties.Settings.Default.EffectComboSeparater;
            // 
            // txtEffectFormat
            // 
            this.txtEffectFormat.Location = new System.Drawing.Point(610, 18);
            this.txtEffectFormat.Name = "txtEffectFormat";
            this.txtEffectFormat.Size = new System.Drawing.Size(50, 19);
            this.txtEffectFormat.TabIndex = 9;
            this.txtEffectFormat.Text = global::DoubleX3rd.Properties.Settings.Default.EffectComboFormat;
            // 
            // txtDiceRollPresent
            // 
            this.txtDiceRollPresent.Location = new System.Drawing.Point(42, 18);
            this.txtDiceRollPresent.Name = "txtDiceRollPresent";
            this.txtDiceRollPresent.ReadOnly = true;
            this.txtDiceRollPresent.Size = new System.Drawing.Size(138, 19);
            this.txtDiceRollPresent.TabIndex = 1;
            // 
            // cmbCritUnderLimit
            // 
            this.cmbCritUnderLimit.FormattingEnabled = true;
            this.cmbCritUnderLimit.Location = new System.Drawing.Point(105, 43);
            this.cmbCritUnderLimit.Name = "cmbCritUnderLimit";
            this.cmbCritUnderLimit.Size = new System.Drawing.Size(75, 20);
            this.cmbCritUnderLimit.TabIndex = 3;
            this.cmbCritUnderLimit.SelectedIndexChanged += new System.EventHandler(this.cmbCritUnderLimit_SelectedIndexChanged);
            // 
            // txtDiceRoll
            // 
            this.txtDiceRoll.Location = new System.Drawing.Point(42, 69);
            this.txtDiceRoll.Name = "txtDiceRoll";
            this.txtDiceRoll.ReadOnly = true;
            this.txtDiceRoll.Size = new System.Drawing.Size(138, 19);
            this.txtDiceRoll.TabIndex = 4;
            // 
            // btnSendIRCForRoll
            // 
            this.btnSendIRCForRoll.Location = new System.Drawing.Point(307, 68);
            this.btnSendIRCForRoll.Name = "btnSendIRCForRoll";
            this.btnSendIRCForRoll.Size = new System.Drawing.Size(148, 24);
            this.btnSendIRCForRoll.TabIndex = 7;
            this.btnSendIRCForRoll.Text = "ダイスを発言する(&R)";
            this.btnSendIRCForRoll.UseVisualStyleBackColor = true;
            this.btnSendIRCForRoll.Click += new System.EventHandler(this.btnSendIRCForRoll_Click);
            // 
            // txtDicePriveFormat
            // 
            this.txtDicePriveFormat.Location = new System.Drawing.Point(307, 18);
            this.txtDicePriveFormat.Name = "txtDicePriveFormat";
            this.txtDicePriveFormat.Size = new System.Drawing.Size(198, 19);
            this.txtDicePriveFormat.TabIndex = 6;
            this.txtDicePriveFormat.Text = global::DoubleX3rd.Properties.Settings.Default.DiceFormat;
            // 
            // bndEffect
            // 
            this.bndEffect.DataMember = "CharacterEffects";
            this.bndEffect.DataSource = this.dsDataSet;
            // 
            // dsDataSet
            // 
            this.dsDataSet.DataSetName = "CharacterDataSet";
            this.dsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(98, 12);
            label1.TabIndex = 0;
            label1.Text = "接続しているサーバ:";
            // 
            // cmbConnectedServers
            // 
            this.cmbConnectedServers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConnectedServers.FormattingEnabled = true;
            this.cmbConnectedServers.Location = new System.Drawing.Point(116, 6);
            this.cmbConnectedServers.Name = "cmbConnectedServers";
            this.cmbConnectedServers.Size = new System.Drawing.Size(189, 20);
            this.cmbConnectedServers.TabIndex = 1;
            this.cmbConnectedServers.SelectedIndexChanged += new System.EventHandler(this.cmbConnectedServers_SelectedIndexChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(311, 9);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(96, 12);
            label3.TabIndex = 2;
            label3.Text = "発言するチャンネル:";
            // 
            // cmbChannels
            // 
            this.cmbChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannels.FormattingEnabled = true;
            this.cmbChannels.Location = new System.Drawing.Point(413, 6);
            this.cmbChannels.Name = "cmbChannels";
            this.cmbChannels.Size = new System.Drawing.Size(189, 20);
            this.cmbChannels.TabIndex = 3;
            // 
            // label4
            // 
            label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label4.Location = new System.Drawing.Point(13, 31);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(882, 2);
            label4.TabIndex = 6;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(608, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // addDiceControl1
            // 
            this.addDiceControl1.AutoSize = true;
            this.addDiceControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.addDiceControl1.Location = new System.Drawing.Point(6, 18);
            this.addDiceControl1.Name = "addDiceControl1";
            this.addDiceControl1.Size = new System.Drawing.Size(157, 137);
            this.addDiceControl1.TabIndex = 0;
            this.addDiceControl1.ValueChanged += new System.EventHandler(this.addDiceControl_ValueChanged);
            // 
            // addDiceControl2
            // 
            this.addDiceControl2.AutoSize = true;
            this.addDiceControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.addDiceControl2.Location = new System.Drawing.Point(174, 18);
            this.addDiceControl2.Name = "addDiceControl2";
            this.addDiceControl2.Size = new System.Drawing.Size(157, 137);
            this.addDiceControl2.TabIndex = 1;
            this.addDiceControl2.ValueChanged += new System.EventHandler(this.addDiceControl_ValueChanged);
            // 
            // addDiceControl4
            // 
            this.addDiceControl4.AutoSize = true;
            this.addDiceControl4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.addDiceControl4.Location = new System.Drawing.Point(507, 18);
            this.addDiceControl4.Name = "addDiceControl4";
            this.addDiceControl4.Size = new System.Drawing.Size(157, 137);
            this.addDiceControl4.TabIndex = 3;
            this.addDiceControl4.ValueChanged += new System.EventHandler(this.addDiceControl_ValueChanged);
            // 
            // addDiceControl3
            // 
            this.addDiceControl3.AutoSize = true;
            this.addDiceControl3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.addDiceControl3.Location = new System.Drawing.Point(341, 18);
            this.addDiceControl3.Name = "addDiceControl3";
            this.addDiceControl3.Size = new System.Drawing.Size(157, 137);
            this.addDiceControl3.TabIndex = 2;
            this.addDiceControl3.ValueChanged += new System.EventHandler(this.addDiceControl_ValueChanged);
            // 
            // chocoa
            // 
            this.chocoa.Enable = true;
            // 
            // statusControl
            // 
            this.statusControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statusControl.Location = new System.Drawing.Point(220, 33);
            this.statusControl.MinimumSize = new System.Drawing.Size(648, 206);
            this.statusControl.Name = "statusControl";
            this.statusControl.Size = new System.Drawing.Size(682, 206);
            this.statusControl.StatusBody = 0;
            this.statusControl.StatusMental = 0;
            this.statusControl.StatusSense = 0;
            this.statusControl.StatusSociety = 0;
            this.statusControl.TabIndex = 9;
            this.statusControl.DiceRollChanged += new DoubleX3rd.DiceRollChangedEventHandler(this.statusControl_DiceRollChanged);
            // 
            // ctMenu
            // 
            this.ctMenu.Name = "contextMenuStrip1";
            this.ctMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // btnSendIRCForCombo
            // 
            this.btnSendIRCForCombo.Location = new System.Drawing.Point(610, 68);
            this.btnSendIRCForCombo.Name = "btnSendIRCForCombo";
            this.btnSendIRCForCombo.Size = new System.Drawing.Size(115, 24);
            this.btnSendIRCForCombo.TabIndex = 13;
            this.btnSendIRCForCombo.Text = "コンボを発言する(&E)";
            this.btnSendIRCForCombo.UseVisualStyleBackColor = true;
            this.btnSendIRCForCombo.Click += new System.EventHandler(this.btnSendIRCForCombo_Click);
            // 
            // btnSendIRCForComboDice
            // 
            this.btnSendIRCForComboDice.Location = new System.Drawing.Point(731, 68);
            this.btnSendIRCForComboDice.Name = "btnSendIRCForComboDice";
            this.btnSendIRCForComboDice.Size = new System.Drawing.Size(104, 24);
            this.btnSendIRCForComboDice.TabIndex = 14;
            this.btnSendIRCForComboDice.Text = "コンボダイス(&T)";
            this.btnSendIRCForComboDice.UseVisualStyleBackColor = true;
            this.btnSendIRCForComboDice.Click += new System.EventHandler(this.btnSendIRCForComboDice_Click);
            // 
            // btnCreateEffectText
            // 
            this.btnCreateEffectText.Location = new System.Drawing.Point(694, 16);
            this.btnCreateEffectText.Name = "btnCreateEffectText";
            this.btnCreateEffectText.Size = new System.Drawing.Size(101, 23);
            this.btnCreateEffectText.TabIndex = 11;
            this.btnCreateEffectText.Text = "コンボ欄の作成";
            this.btnCreateEffectText.UseVisualStyleBackColor = true;
            this.btnCreateEffectText.Click += new System.EventHandler(this.btnCreateEffectText_Click);
            // 
            // effectControl
            // 
            this.effectControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.effectControl.ErosionRateControl = this.erosionRateControl;
            this.effectControl.Location = new System.Drawing.Point(6, 18);
            this.effectControl.MinimumSize = new System.Drawing.Size(871, 107);
            this.effectControl.Name = "effectControl";
            this.effectControl.Size = new System.Drawing.Size(871, 138);
            this.effectControl.TabIndex = 0;
            this.effectControl.CheckedChanged += new System.EventHandler(this.effectControl_CheckedChanged);
            // 
            // erosionRateControl
            // 
            this.erosionRateControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.erosionRateControl.Location = new System.Drawing.Point(6, 18);
            this.erosionRateControl.MinimumSize = new System.Drawing.Size(191, 74);
            this.erosionRateControl.Name = "erosionRateControl";
            this.erosionRateControl.Size = new System.Drawing.Size(191, 251);
            this.erosionRateControl.TabIndex = 0;
            this.erosionRateControl.ErosionRateChanged += new DoubleX3rd.ErosionRateChangedEventHandler(this.erosionRateControl_ErosionRateChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 687);
            this.ContextMenuStrip = this.ctMenu;
            this.Controls.Add(送信補助GroupBox);
            this.Controls.Add(effectGroupBox);
            this.Controls.Add(erosionGroupBox);
            this.Controls.Add(addDiceGroupBox);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(ircGroupBox);
            this.Controls.Add(this.statusControl);
            this.Controls.Add(label4);
            this.Controls.Add(this.cmbChannels);
            this.Controls.Add(label3);
            this.Controls.Add(this.cmbConnectedServers);
            this.Controls.Add(label1);
            this.MinimumSize = new System.Drawing.Size(907, 721);
            this.Name = "Form1";
            this.Text = "DX3rd";
            erosionGroupBox.ResumeLayout(false);
            ircGroupBox.ResumeLayout(false);
            ircGroupBox.PerformLayout();
            addDiceGroupBox.ResumeLayout(false);
            addDiceGroupBox.PerformLayout();
            effectGroupBox.ResumeLayout(false);
            送信補助GroupBox.ResumeLayout(false);
            送信補助GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDataSet)).EndInit();
            // Mono's BindingSource applies Sort at once, so it is set once the binding and its data set are initialized.
            this.bndEffect.Sort = "SerialNo";
            ((System.ComponentModel.ISupportInitialize)(this.chocoa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Chocoat.ChocoatComponents chocoa;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ComboBox cmbChannels;
        private System.Windows.Forms.ComboBox cmbConnectedServers;
        private System.Windows.Forms.TextBox txtNick;
        private System.Windows.Forms.CheckBox chkSendErosionRate;
        private StatusControl statusControl;
        private System.Windows.Forms.Button btnSendIRCForRoll;
        private System.Windows.Forms.TextBox txtDiceRoll;
        private System.Windows.Forms.TextBox txtDicePriveFormat;
        private System.Windows.Forms.ContextMenuStrip ctMenu;
        private CharacterDataSet dsDataSet;
        private System.Windows.Forms.RadioButton rbNickLen30;
        private System.Windows.Forms.RadioButton rbNickLen9;
        private System.Windows.Forms.RadioButton rbNickLen15;
        private AddDiceControl addDiceControl1;
        private AddDiceControl addDiceControl2;
        private AddDiceControl addDiceControl3;
        private AddDiceControl addDiceControl4;
        private ErosionRateControl erosionRateControl;
        private System.Windows.Forms.BindingSource bndEffect;
        private System.Windows.Forms.ComboBox cmbCritUnderLimit;
        private System.Windows.Forms.TextBox txtDiceRollPresent;
        private System.Windows.Forms.TextBox txtEffectComboSeparater;
        private System.Windows.Forms.TextBox txtEffectFormat;
        private System.Windows.Forms.TextBox txtEffectCombo;
        private System.Windows.Forms.Button btnSendIRCForCombo;
        private System.Windows.Forms.Button btnSendIRCForComboDice;
        private EffectControl effectControl;
        private System.Windows.Forms.Button btnCreateEffectText;
    }
}
