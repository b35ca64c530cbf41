/*
 * Exercises the effect list: adding, editing and removing effects through their dialog, and how
 * checked effects change the roll, the combo text, the erosion rate and the saved character. Each
 * test answers the effect dialog before clicking the button that opens it. It then reads the upper
 * roll box txtDiceRollPresent and the lower one txtDiceRoll. Effects count only once their item is
 * checked.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DoubleX3rd.Tests
{
    public class EffectTests
    {
        private static ListView List(Window w)
        {
            return Window.Field<ListView>(w.Get<EffectControl>("effectControl"), "lstEffect");
        }

        /// <summary>
        /// The answer is queued before the click that opens the dialog. boxesAndValues pairs each
        /// dialog field with its value, as in "txtEffectName", "A".
        /// </summary>
        private static void Add(Window w, params object[] boxesAndValues)
        {
            w.Answer(Window.EnterEffect(boxesAndValues));
            Window.Click(w.Get<EffectControl>("effectControl"), "btnAdd");
        }

        private static void Check(Window w, int index)
        {
            // DoEvents runs whatever the check left in the message queue, so the next assertion
            // sees the updated boxes.
            List(w).Items[index].Checked = true;
            Application.DoEvents();
        }

        /// <summary>Body 3 with its 未設定 skill checked: 3D10 + 0 / cri:10 before any effect.</summary>
        private static void CheckBodySkill(Window w)
        {
            var status = w.Get<StatusControl>("statusControl");
            status.StatusBody = 3;
            Window.Field<CheckedListBox>(Window.Field<SkillListControl>(status, "ctlSkillBody"), "lstSkill").SetItemChecked(0, true);
        }

        [Fact]
        public void CheckedEffectsChangeTheRollAndLowerTheCriticalLimit()
        {
            using (var w = new Window())
            {
                CheckBodySkill(w);
                // Worked example: A at level 2 adds level times scale 1 to the dice, 3 + 2 = 5,
                // and its bonus settings turn +0 into +7.
                Add(w, "txtEffectName", "A", "txtEffectLevel", "2", "cmbDiceType", (int)EffectTypes.PlusLevel, "txtDiceScale", "1",
                    "txtBonusBase", "5", "cmbBonusType", (int)EffectTypes.Minus, "txtBonusScale", "2", "cmbBonusSign", (int)EffectSign.Minus);
                Add(w, "txtEffectName", "B", "txtEffectLevel", "4", "cmbCritType", (int)EffectTypes.PlusLevel, "txtCritScale", "1", "txtCritUnderLimit", "7");
                var upper = w.Get<TextBox>("txtDiceRollPresent");
                var lower = w.Get<TextBox>("txtDiceRoll");
                Assert.Equal("3D10 + 0 / cri:10", upper.Text);

                Check(w, 0);
                Assert.Equal("5D10 + 7 / cri:10", upper.Text);
                Assert.Equal(10, w.Get<ComboBox>("cmbCritUnderLimit").SelectedValue);
                // B at level 4 lowers the upper critical to 10 - 4 = 6 and sets the limit to its
                // own 7. The lower box keeps the larger of the two, 7.
                Check(w, 1);
                Assert.Equal("5D10 + 7 / cri:6", upper.Text);
                Assert.Equal(7, w.Get<ComboBox>("cmbCritUnderLimit").SelectedValue);
                Assert.Equal("5D10 + 7 / cri:7", lower.Text);
                Assert.Equal("<<A>> + <<B>>", w.Get<TextBox>("txtEffectCombo").Text);

                // At 100 the level bonus is 1 and the dice bonus 3.
                var erosion = w.Get<ErosionRateControl>("erosionRateControl");
                Window.Field<TextBox>(erosion, "txtAddText").Text = "100";
                Window.Click(erosion, "btnChangeNick");
                // The level bonus lifts A to level 3 and B to level 5. That gives 3 + 3 + dice
                // bonus 3 = 9 dice and a critical of 10 - 5 = 5, while the bonus stays 7 and the
                // lower box is held at 7.
                Assert.Equal("9D10 + 7 / cri:5", upper.Text);
                Assert.Equal("9D10 + 7 / cri:7", lower.Text);
            }
        }

        [Fact]
        public void EffectsAreAddedEditedAndDeleted()
        {
            using (var w = new Window())
            {
                CheckBodySkill(w);
                // One click, four answers. The empty name, the non-numeric dice value and the
                // too-large critical value each bring a message answered with OK. Entries already
                // made stay in the dialog, and a critical limit of 0 is accepted.
                w.Answer(Window.EnterEffect("txtEffectName", ""), Window.Press(DialogResult.OK),
                    Window.EnterEffect("txtEffectName", "A", "txtDiceBase", "x"), Window.Press(DialogResult.OK),
                    Window.EnterEffect("txtDiceBase", "1", "txtCritUnderLimit", "99999999999"), Window.Press(DialogResult.OK),
                    Window.EnterEffect("txtCritUnderLimit", "0"));
                Window.Click(w.Get<EffectControl>("effectControl"), "btnAdd");
                Assert.Equal(new[] { "エフェクト名を入力してください。", "ダイス値は数値を入力してください。", "クリティカル値は数値を入力してください。" }, w.Messages);
                Add(w, "txtEffectName", "B", "txtDiceBase", "2");
                Assert.Equal(new[] { "A", "B" }, List(w).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());

                Check(w, 0);
                Check(w, 1);
                var upper = w.Get<TextBox>("txtDiceRollPresent");
                // 3 body dice + A's base 1 + B's base 2 = 6.
                Assert.Equal("6D10 + 0 / cri:10", upper.Text);

                List(w).Items[1].Selected = true;
                w.Answer(Window.EnterEffect("txtEffectName", "B2", "txtDiceBase", "4"));
                // Editing replaces B in place: 3 + 1 + 4 = 8 dice.
                Window.Click(w.Get<EffectControl>("effectControl"), "btnEdit");
                Assert.Equal(new[] { "A", "B2" }, List(w).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                Assert.Equal("8D10 + 0 / cri:10", upper.Text);

                List(w).Items[0].Selected = true;
                // Answering No to the removal question keeps both items. The Yes after it removes
                // A, leaving 3 + 4 = 7 dice.
                w.Answer(Window.Press(DialogResult.No));
                Window.Click(w.Get<EffectControl>("effectControl"), "btnRemove");
                Assert.Equal(2, List(w).Items.Count);
                w.Answer(Window.Press(DialogResult.Yes));
                Window.Click(w.Get<EffectControl>("effectControl"), "btnRemove");
                Assert.Equal(new[] { "B2" }, List(w).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                Assert.Equal("7D10 + 0 / cri:10", upper.Text);
                Assert.Equal("<<B2>>", w.Get<TextBox>("txtEffectCombo").Text);
            }
        }

        [Fact]
        public void UseAddsTheCheckedCostsToTheErosionRate()
        {
            using (var w = new Window())
            {
                Add(w, "txtEffectName", "A", "txtErosionRate", "2");
                Add(w, "txtEffectName", "B", "txtErosionRate", "3");
                Add(w, "txtEffectName", "C", "txtErosionRate", "4");
                Check(w, 0);
                Check(w, 2);
                var erosion = w.Get<ErosionRateControl>("erosionRateControl");
                // Only checked items are used: 2 + 4 = 6, with B's 3 left out.
                Window.Click(w.Get<EffectControl>("effectControl"), "btnUse");

                Assert.Equal(6, erosion.ErosionRate);
                Assert.Equal("0 + 6 = 6", Window.Field<ListBox>(erosion, "lstHistory").Items.Cast<string>().Last());
            }
        }

        [Fact]
        public void SaveWritesAddedEditedAndDeletedEffects()
        {
            using (var w = new Window())
            {
                w.Get<TextBox>("txtNick").Text = "アキラ";
                Add(w, "txtEffectName", "A");
                Add(w, "txtEffectName", "B");
                // The two Yes answers go to the save question and then the load question that
                // saving as new asks.
                w.Answer(Window.Press(DialogResult.Yes), Window.Press(DialogResult.Yes));
                w.Menu("新規として保存する");

                List(w).Items[0].Selected = true;
                w.Answer(Window.EnterEffect("txtEffectName", "A2"));
                Window.Click(w.Get<EffectControl>("effectControl"), "btnEdit");
                List(w).Items[1].Selected = true;
                w.Answer(Window.Press(DialogResult.Yes));
                Window.Click(w.Get<EffectControl>("effectControl"), "btnRemove");
                Add(w, "txtEffectName", "C");
                w.Answer(Window.Press(DialogResult.Yes));
                w.Menu("アキラ", "保存");

                // Menu item 2 is the character, after the save-as-new item and the separator. Its
                // Tag is the key to its stored data.
                string pkid = (string)w.Get<ContextMenuStrip>("ctMenu").Items[2].Tag;
                var stored = CharacterDataSet.GetCharacterDataSet(pkid).CharacterEffects;
                // A2 keeps serial 1 and C gets 3, so B's removed serial 2 is not reused.
                Assert.Equal(new[] { "A2:1", "C:3" }, stored.OrderBy(r => r.SerialNo).Select(r => r.EffectName + ":" + r.SerialNo).ToArray());
                Assert.Equal(new[] { "A2", "C" }, List(w).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            }
        }
    }
}
