/*
 * Checks that a character saved as new loads back after the window is reopened, and that it can be
 * overwritten and deleted. It also checks that saving as new refuses an empty or already stored
 * nick. Every step goes through the context menu: 新規として保存する saves as new and adds the nick as an
 * entry whose submenu holds 保存 and 削除. Clicking a nick loads that character after one
 * confirmation.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DoubleX3rd.Tests
{
    public class StorageTests
    {
        /// <summary>
        /// The refusal that saving as new shows when the nick is empty or already stored.
        /// </summary>
        private const string Saved = "NICKがないか、すでに登録されている名前は登録出来ません。";

        /// <summary>Enters a character into the window and saves it as new, answering Yes to the save and the load.</summary>
        private static void EnterAndSaveNew(Window w, string name)
        {
            var status = w.Get<StatusControl>("statusControl");
            var erosion = w.Get<ErosionRateControl>("erosionRateControl");
            w.Get<TextBox>("txtNick").Text = name;
            // With chkBeginning checked, the 35 entered next comes back after loading as
            // StartErosionRate 35 with IsBeginning true.
            Window.Field<CheckBox>(erosion, "chkBeginning").Checked = true;
            Window.Field<TextBox>(erosion, "txtAddText").Text = "35";
            Window.Click(erosion, "btnChangeNick");
            status.StatusBody = 3;
            status.StatusSense = 2;
            status.StatusMental = 4;
            status.StatusSociety = 1;
            Window.Field<SkillListControl>(status, "ctlSkillBody").AddSkill("白兵", 2);
            Window.Field<SkillListControl>(status, "ctlSkillBody").AddSkill("回避", 1);
            Window.Field<SkillListControl>(status, "ctlSkillSociety").AddSkill("交渉", 3);
            w.Answer(Window.EnterEffect("txtEffectName", "コンセントレイト", "txtErosionRate", "2", "txtEffectLevel", "2"));
            Window.Click(w.Get<EffectControl>("effectControl"), "btnAdd");

            // The save question comes first and the load question second, the order that
            // SaveNewRefusesAnEmptyOrStoredName's messages show.
            w.Answer(Window.Press(DialogResult.Yes), Window.Press(DialogResult.Yes));
            w.Menu("新規として保存する");
        }

        private static string[] Skills(Window w, string list)
        {
            return Window.Field<SkillListControl>(w.Get<StatusControl>("statusControl"), list).GetAllSkillListItem().Select(s => s.ToString()).ToArray();
        }

        private static string[] Effects(Window w)
        {
            return Window.Field<ListView>(w.Get<EffectControl>("effectControl"), "lstEffect").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void SavedCharacterLoadsBackAfterARestart()
        {
            using (var w = new Window())
            {
                EnterAndSaveNew(w, "アキラ");
                w.Form.Dispose();
                w.Open();
                // In the reopened window the menu lists the saved nick after the save-as-new item
                // and a separator.
                Assert.Equal(new[] { "新規として保存する", "", "アキラ" }, w.MenuTexts);

                w.Answer(Window.Press(DialogResult.Yes));
                w.Menu("アキラ");

                var status = w.Get<StatusControl>("statusControl");
                var erosion = w.Get<ErosionRateControl>("erosionRateControl");
                Assert.Equal("アキラ", w.Get<TextBox>("txtNick").Text);
                Assert.Equal(35, erosion.StartErosionRate);
                Assert.True(erosion.IsBeginning);
                Assert.Equal(new[] { 3, 2, 4, 1 }, new[] { status.StatusBody, status.StatusSense, status.StatusMental, status.StatusSociety });
                Assert.Equal(new[] { "未設定:0Lv", "白兵:2Lv", "回避:1Lv" }, Skills(w, "ctlSkillBody"));
                // Sense was given status 2 but no skills, so its list holds only 未設定.
                Assert.Equal(new[] { "未設定:0Lv" }, Skills(w, "ctlSkillSense"));
                Assert.Equal(new[] { "未設定:0Lv", "交渉:3Lv" }, Skills(w, "ctlSkillSociety"));
                Assert.Equal(new[] { "コンセントレイト" }, Effects(w));
            }
        }

        [Fact]
        public void SaveOverwritesTheLoadedCharacter()
        {
            using (var w = new Window())
            {
                EnterAndSaveNew(w, "アキラ");
                var status = w.Get<StatusControl>("statusControl");
                var body = Window.Field<SkillListControl>(status, "ctlSkillBody");
                status.StatusBody = 5;
                Window.Field<CheckedListBox>(body, "lstSkill").SelectedIndex = 1;
                w.Answer(Window.Press(DialogResult.Yes));
                // Index 1 is 白兵, so removing it leaves 未設定 and 回避.
                Window.Click(body, "btnRemove");
                w.Answer(Window.EnterEffect("txtEffectName", "電光石火"));
                Window.Click(w.Get<EffectControl>("effectControl"), "btnAdd");

                w.Answer(Window.Press(DialogResult.Yes));
                // Saving through the nick's submenu asks once and overwrites the same character,
                // so the menu still has a single アキラ entry after reopening.
                w.Menu("アキラ", "保存");
                w.Form.Dispose();
                w.Open();
                w.Answer(Window.Press(DialogResult.Yes));
                w.Menu("アキラ");

                Assert.Equal(5, w.Get<StatusControl>("statusControl").StatusBody);
                Assert.Equal(new[] { "未設定:0Lv", "回避:1Lv" }, Skills(w, "ctlSkillBody"));
                Assert.Equal(new[] { "コンセントレイト", "電光石火" }, Effects(w));
                Assert.Equal(new[] { "新規として保存する", "", "アキラ" }, w.MenuTexts);
            }
        }

        [Fact]
        public void DeleteRemovesTheCharacterFromMenuAndDatabase()
        {
            using (var w = new Window())
            {
                EnterAndSaveNew(w, "アキラ");
                // Item 2 is the character's menu entry, and its Tag is the key used to read the
                // database afterwards.
                string pkid = (string)w.Get<ContextMenuStrip>("ctMenu").Items[2].Tag;

                w.Answer(Window.Press(DialogResult.Yes));
                w.Menu("アキラ", "削除");

                Assert.Equal(new[] { "新規として保存する" }, w.MenuTexts);
                var stored = CharacterDataSet.GetCharacterDataSet(pkid);
                // Deleting empties the main, skill and effect tables for that key. The menu keeps
                // only the save-as-new item, without the separator.
                Assert.Equal(0, stored.CharacterDataMain.Count + stored.CharacterDataSkill.Count + stored.CharacterEffects.Count);
            }
        }

        [Fact]
        public void SaveNewRefusesAnEmptyOrStoredName()
        {
            using (var w = new Window())
            {
                w.Answer(Window.Press(DialogResult.OK));
                // With no nick, the save is refused with one message and nothing is stored.
                w.Menu("新規として保存する");
                EnterAndSaveNew(w, "アキラ");
                w.Answer(Window.Press(DialogResult.OK));
                w.Menu("新規として保存する");

                Assert.Equal(new[] { Saved, "保存しますか？", "データをロードします。よろしいですか？", Saved }, w.Messages);
                // After both refusals only one character row exists.
                Assert.Equal(1, CharacterDataSet.GetCharacterDataMainDataTable().Count);
            }
        }
    }
}
