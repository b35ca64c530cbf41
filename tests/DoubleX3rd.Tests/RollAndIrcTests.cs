/*
 * Checks how the status, the checked skill, the dice-bonus panels, the critical limit and the
 * erosion rate combine into the roll boxes, and what reaches the IRC client's log. The log is read
 * back from w.Log, where each nick change or message appears as the server name followed by the
 * NICK or PRIVMSG line. The servers and channels are the ones StartTests shows: irc.example.net
 * with #dx3 and #dx3-sub, then irc.example.org with #dx3-test. Each dialog is answered before the
 * action that raises it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DoubleX3rd.Tests
{
    public class RollAndIrcTests
    {
        private static void AddErosion(Window w, string input, string memo = "")
        {
            var erosion = w.Get<ErosionRateControl>("erosionRateControl");
            Window.Field<TextBox>(erosion, "txtAddText").Text = input;
            // A memo that is not empty is added in parentheses after the history line.
            Window.Field<TextBox>(erosion, "txtMemo").Text = memo;
            // Clicking btnChangeNick is what adds the input to the erosion rate.
            Window.Click(erosion, "btnChangeNick");
        }

        private static SkillListControl Skills(Window w, string list)
        {
            return Window.Field<SkillListControl>(w.Get<StatusControl>("statusControl"), list);
        }

        private static CheckedListBox SkillBox(Window w, string list)
        {
            return Window.Field<CheckedListBox>(Skills(w, list), "lstSkill");
        }

        /// <summary>Body 3 with 白兵 at level 2 checked.</summary>
        private static void CheckBodySkill(Window w)
        {
            w.Get<StatusControl>("statusControl").StatusBody = 3;
            Skills(w, "ctlSkillBody").AddSkill("白兵", 2);
            // Index 1 is 白兵, right after the 未設定 entry that the list starts with. Checking it
            // gives 3 body dice and a +2 bonus.
            SkillBox(w, "ctlSkillBody").SetItemChecked(1, true);
        }

        private static string Upper(Window w)
        {
            return w.Get<TextBox>("txtDiceRollPresent").Text;
        }

        private static string Lower(Window w)
        {
            return w.Get<TextBox>("txtDiceRoll").Text;
        }

        [Fact]
        public void ErosionInputAddsToTheHistoryAndTheBonusesFollow()
        {
            using (var w = new Window())
            {
                var erosion = w.Get<ErosionRateControl>("erosionRateControl");
                var history = Window.Field<ListBox>(erosion, "lstHistory");
                var diceBonus = Window.Field<TextBox>(erosion, "txtAddD10");
                var levelBonus = Window.Field<TextBox>(erosion, "txtAddEffectD10");

                AddErosion(w, "40");
                var input = Window.Field<TextBox>(erosion, "txtAddText");
                input.Text = "60";
                Window.Field<TextBox>(erosion, "txtMemo").Text = "衝動判定";
                // Pressing Return in the input box adds the value just as the button does.
                Window.Raise(input, "OnKeyUp", new KeyEventArgs(Keys.Return));
                // Text that is not a number adds no history line.
                AddErosion(w, "abc");
                Assert.Equal(new[] { "0 + 40 = 40", "40 + 60 = 100(衝動判定)" }, history.Items.Cast<string>().ToArray());
                // At a rate of 100 the dice bonus is 3 and the effect level bonus is 1.
                Assert.Equal(new[] { "3", "1" }, new[] { diceBonus.Text, levelBonus.Text });

                // With chkBeginning checked, the same rate of 100 gives no dice bonus and a level
                // bonus of 2.
                Window.Field<CheckBox>(erosion, "chkBeginning").Checked = true;
                Assert.Equal(new[] { "0", "2" }, new[] { diceBonus.Text, levelBonus.Text });
                Assert.Equal(new[] { 0, 2 }, new[] { erosion.DiceBonus, erosion.EffectLevelBonus });

                // The rate does not go below zero. 100 - 150 would be -50, so the history shows
                // that sum followed by a separate 0 line, and ErosionRate is 0.
                AddErosion(w, "-150");
                Assert.Equal(new[] { "100 + -150 = -50", "0" }, history.Items.Cast<string>().Skip(2).ToArray());
                Assert.Equal(0, erosion.ErosionRate);

                Window.Click(erosion, "btnClear");
                Assert.Empty(history.Items);
            }
        }

        [Fact]
        public void ErosionChangeRenamesTheNickOnTheSelectedServer()
        {
            using (var w = new Window())
            {
                w.Get<CheckBox>("chkSendErosionRate").Checked = true;
                // With no nick set yet, the change to 10 logs nothing.
                AddErosion(w, "10");
                w.Get<TextBox>("txtNick").Text = "abc";
                // Rate 80 with nick abc is sent as abc_80 to the first server.
                AddErosion(w, "70");
                w.Get<TextBox>("txtNick").Text = "characterX";
                w.Get<RadioButton>("rbNickLen9").Checked = true;
                w.Get<ComboBox>("cmbConnectedServers").SelectedIndex = 1;
                // With the nine-character choice, characterX and rate 130 become charac130: nine
                // characters and no underscore. It is sent to irc.example.org, the second server.
                AddErosion(w, "50");
                w.Get<CheckBox>("chkSendErosionRate").Checked = false;
                // Once chkSendErosionRate is off, the change to 135 sends no nick.
                AddErosion(w, "5");

                Assert.Equal("irc.example.net NICK abc_80\nirc.example.org NICK charac130\n", w.Log.Replace("\r", ""));
            }
        }

        [Fact]
        public void StatusAndCheckedSkillGiveTheRoll()
        {
            using (var w = new Window())
            {
                var status = w.Get<StatusControl>("statusControl");
                CheckBodySkill(w);
                // Body 3 and 白兵 at level 2 give 3D10 + 2 with critical 10. The status box and both
                // roll boxes agree.
                Assert.Equal("3D10 + 2 / cri:10", Window.Field<TextBox>(status, "txtSelectedBodyRoll").Text);
                Assert.Equal("3D10 + 2 / cri:10", Upper(w));
                Assert.Equal("3D10 + 2 / cri:10", Lower(w));

                var body = Window.Field<TextBox>(status, "txtBody");
                body.Text = "4";
                Window.Raise(body, "OnKeyUp", new KeyEventArgs(Keys.Return));
                Assert.Equal("4D10 + 2 / cri:10", Upper(w));
                // A value too large for the field is reset to 0 rather than kept.
                body.Text = "99999999999";
                Window.Raise(body, "OnKeyUp", new KeyEventArgs(Keys.Return));
                Assert.Equal("0", body.Text);

                body.Text = "x";
                var validating = new System.ComponentModel.CancelEventArgs();
                w.Answer(Window.Press(DialogResult.OK));
                // Non-numeric text cancels validation and shows one message.
                Window.Raise(body, "OnValidating", validating);
                Assert.True(validating.Cancel);
                Assert.Equal("値が不正です。", w.Messages.Single());

                Skills(w, "ctlSkillSense").AddSkill("知覚", 1);
                SkillBox(w, "ctlSkillSense").SetItemChecked(1, true);
                // Checking a skill in another list unchecks the body skill, so only one skill
                // counts. Sense is still 0, giving 0D10 + 1.
                Assert.False(Skills(w, "ctlSkillBody").IsChecked);
                Assert.Equal("0D10 + 1 / cri:10", Upper(w));

                var list = SkillBox(w, "ctlSkillBody");
                list.SelectedIndex = 1;
                // Ctrl+Up moves the selected 白兵 above 未設定. Ctrl+Down moves it back, and the
                // selection follows it to index 1.
                Window.Raise(list, "OnKeyDown", new KeyEventArgs(Keys.Up | Keys.Control));
                Assert.Equal(new[] { "白兵:2Lv", "未設定:0Lv" }, Skills(w, "ctlSkillBody").GetAllSkillListItem().Select(s => s.ToString()).ToArray());
                Window.Raise(list, "OnKeyDown", new KeyEventArgs(Keys.Down | Keys.Control));
                Assert.Equal(1, list.SelectedIndex);

                w.Answer(Window.Press(DialogResult.Yes));
                // The Yes answer confirms removing the selected 白兵.
                Window.Click(Skills(w, "ctlSkillBody"), "btnRemove");
                Assert.Equal(new[] { "未設定:0Lv" }, Skills(w, "ctlSkillBody").GetAllSkillListItem().Select(s => s.ToString()).ToArray());
            }
        }

        [Fact]
        public void DiceBonusPanelsCountOnlyWhenTurnedOn()
        {
            using (var w = new Window())
            {
                var panel = w.Get<AddDiceControl>("addDiceControl3");
                Window.Field<CheckBox>(panel, "chkUse").Checked = true;
                Window.Field<CheckBox>(panel, "chkCritMinus1").Checked = true;
                // With no skill checked the roll has no critical, and the panel counts down from 10.
                Assert.Equal("0D10 + 0 / cri:9", Upper(w));

                CheckBodySkill(w);
                Window.Field<NumericUpDown>(panel, "numDiceAdd").Value = 2;
                Window.Field<NumericUpDown>(panel, "numBonusSub").Value = 5;
                Window.Field<CheckBox>(panel, "chkCritMinus2").Checked = true;
                // Worked example: 3 body dice + 2 = 5, and the bonus 2 - 5 = -3 is written as " -
                // 3". With both boxes checked the critical is 8, so the boxes lower it by 2 here,
                // not by 1 + 2.
                Assert.Equal("5D10 - 3 / cri:8", Upper(w));

                Window.Field<CheckBox>(panel, "chkUse").Checked = false;
                // Turning the panel off drops all its changes even though its values stay set.
                Assert.Equal("3D10 + 2 / cri:10", Upper(w));
            }
        }

        [Fact]
        public void LowerLimitChoiceAppliesToTheLowerDiceBox()
        {
            using (var w = new Window())
            {
                CheckBodySkill(w);
                var limit = w.Get<ComboBox>("cmbCritUnderLimit");
                var panel = w.Get<AddDiceControl>("addDiceControl1");
                Window.Field<CheckBox>(panel, "chkUse").Checked = true;
                foreach (var name in new[] { "chkCritMinus1", "chkCritMinus2", "chkCritMinus3", "chkCritMinus4" })
                {
                    Window.Field<CheckBox>(panel, name).Checked = true;
                }
                // With all four boxes checked the upper critical is 6, but the lower box stays at
                // the limit's 10.
                Assert.Equal("3D10 + 2 / cri:6", Upper(w));
                Assert.Equal("3D10 + 2 / cri:10", Lower(w));

                limit.SelectedValue = 8;
                // The lower box shows the larger of the upper critical and the chosen limit: 8
                // over 6 here, and 6 over 4 next.
                Assert.Equal("3D10 + 2 / cri:8", Lower(w));
                limit.SelectedValue = 4;
                Assert.Equal("3D10 + 2 / cri:6", Lower(w));
                // The last choice, しない, removes the critical part from the lower box.
                limit.SelectedIndex = limit.Items.Count - 1;
                Assert.Equal("しない", limit.Text);
                Assert.Equal("3D10 + 2", Lower(w));
            }
        }

        [Fact]
        public void RollIsPostedToTheSelectedChannelAndAsksWithoutASkill()
        {
            using (var w = new Window())
            {
                var panel = w.Get<AddDiceControl>("addDiceControl1");
                Window.Field<CheckBox>(panel, "chkUse").Checked = true;
                Window.Field<NumericUpDown>(panel, "numDiceAdd").Value = 2;
                w.Answer(Window.Press(DialogResult.No));
                // With no checked skill, sending asks first, and No sends nothing.
                Window.Click(w.Form, "btnSendIRCForRoll");
                Assert.Equal("", w.Log);
                Assert.Equal("技能が選択されていません。ダイスを発言しますか？", w.Messages.Single());

                w.Answer(Window.Press(DialogResult.Yes));
                // Yes posts the panel's 2 dice with critical 10 and bonus 0 as --Judge 2 10 0.
                Window.Click(w.Form, "btnSendIRCForRoll");
                CheckBodySkill(w);
                w.Get<ComboBox>("cmbChannels").SelectedIndex = 1;
                // With the body skill checked, the post to #dx3-sub is 3 + 2 = 5 dice, critical 10
                // and bonus 2.
                Window.Click(w.Form, "btnSendIRCForRoll");

                Assert.Equal("irc.example.net PRIVMSG #dx3 :--Judge 2 10 0\nirc.example.net PRIVMSG #dx3-sub :--Judge 5 10 2\n", w.Log.Replace("\r", ""));
            }
        }

        [Fact]
        public void ComboIsBuiltFromTheCheckedEffectsAndPosted()
        {
            using (var w = new Window())
            {
                CheckBodySkill(w);
                foreach (var name in new[] { "A", "@B", "C" })
                {
                    w.Answer(Window.EnterEffect("txtEffectName", name));
                    Window.Click(w.Get<EffectControl>("effectControl"), "btnAdd");
                }
                foreach (ListViewItem item in Window.Field<ListView>(w.Get<EffectControl>("effectControl"), "lstEffect").Items)
                {
                    item.Checked = true;
                }
                // Names starting with @ are left out of the combo even when checked. By default
                // each name is written as <<name>> and joined with " + ".
                Assert.Equal("<<A>> + <<C>>", w.Get<TextBox>("txtEffectCombo").Text);

                w.Get<TextBox>("txtEffectFormat").Text = "[{0}]";
                w.Get<TextBox>("txtEffectComboSeparater").Text = "/";
                // The format's {0} takes each name, and the separator joins the results.
                Window.Click(w.Form, "btnCreateEffectText");
                Assert.Equal("[A]/[C]", w.Get<TextBox>("txtEffectCombo").Text);

                Window.Click(w.Form, "btnSendIRCForCombo");
                // The combo button posts the text alone. The combo-dice button posts the text and
                // then the roll: 3 dice, critical 10 and bonus 2, since the effects add nothing.
                Window.Click(w.Form, "btnSendIRCForComboDice");
                Assert.Equal("irc.example.net PRIVMSG #dx3 :[A]/[C]\nirc.example.net PRIVMSG #dx3 :[A]/[C]\nirc.example.net PRIVMSG #dx3 :--Judge 3 10 2\n", w.Log.Replace("\r", ""));
            }
        }

        [Fact]
        public void ClosingAsksAndCancelKeepsTheWindowOpen()
        {
            using (var w = new Window())
            {
                // Cancel on the quit question keeps the window shown, and OK closes it.
                w.Answer(Window.Press(DialogResult.Cancel));
                w.Form.Close();
                Assert.True(w.Form.Visible);
                w.Answer(Window.Press(DialogResult.OK));
                w.Form.Close();
                Assert.False(w.Form.Visible);
                Assert.Equal(new[] { "終了しますか？", "終了しますか？" }, w.Messages);
            }
        }
    }
}
