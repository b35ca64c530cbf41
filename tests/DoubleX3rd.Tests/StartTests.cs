/*
 * Checks the window's start-up: the database file and the title, the server and channel combos
 * filled from the IRC client's connected servers, and the checks made by the skill-add dialog.
 * Each test starts a fresh Window whose folder is w.Folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DoubleX3rd.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartMakesTheDatabaseAndOpensTheWindow()
        {
            using (var w = new Window())
            {
                Assert.True(File.Exists(Path.Combine(w.Folder, "dxdb.sdf")));
                Assert.Equal("DX3rd", w.Form.Text);
                Assert.True(w.Form.Visible);
            }
        }

        [Fact]
        public void ServerAndChannelListsFollowTheConnectedServers()
        {
            using (var w = new Window())
            {
                var servers = w.Get<ComboBox>("cmbConnectedServers");
                var channels = w.Get<ComboBox>("cmbChannels");
                Assert.Equal(new object[] { "irc.example.net", "irc.example.org" }, servers.Items.Cast<object>().ToArray());
                Assert.Equal(new object[] { "#dx3", "#dx3-sub" }, channels.Items.Cast<object>().ToArray());
                // The channels shown are those of the first server, and the first channel is
                // selected.
                Assert.Equal("#dx3", channels.SelectedItem);

                servers.SelectedIndex = 1;
                Assert.Equal(new object[] { "#dx3-test" }, channels.Items.Cast<object>().ToArray());

                File.WriteAllText(Path.Combine(w.Folder, "ChocoatServers.txt"), "irc.example.com #other\n");
                // After the server file in w.Folder is rewritten, btnRefresh reloads both combos
                // from it.
                Window.Click(w.Form, "btnRefresh");
                Assert.Equal(new object[] { "irc.example.com" }, servers.Items.Cast<object>().ToArray());
                Assert.Equal(new object[] { "#other" }, channels.Items.Cast<object>().ToArray());
            }
        }

        [Fact]
        public void AddedSkillLandsInTheListOnceAndNeedsAName()
        {
            using (var w = new Window())
            {
                var skills = Window.Field<SkillListControl>(w.Get<StatusControl>("statusControl"), "ctlSkillBody");
                // Builds one answer for the skill dialog: fill its name and level boxes, then
                // press OK.
                Action<Form> enter(string name, string level) => f =>
                {
                    Window.Field<TextBox>(f, "txtSkillName").Text = name;
                    Window.Field<TextBox>(f, "txtSkillLv").Text = level;
                    Window.Field<Button>(f, "btnOK").PerformClick();
                };

                // The empty name, a non-numeric level and a too-large level each bring a message
                // answered with OK. Only then is 白兵 at level 2 accepted.
                w.Answer(enter("", "1"), Window.Press(DialogResult.OK), enter("白兵", "x"), Window.Press(DialogResult.OK),
                    enter("白兵", "99999999999"), Window.Press(DialogResult.OK), enter("白兵", "2"));
                Window.Click(skills, "btnAdd");
                Assert.Equal(new[] { "技能名を入力してください。", "レベルは数値を入力してください。", "レベルは数値を入力してください。" }, w.Messages);
                Assert.Equal(new[] { "未設定:0Lv", "白兵:2Lv" }, skills.GetAllSkillListItem().Select(s => s.ToString()).ToArray());

                w.Answer(enter("白兵", "4"), Window.Press(DialogResult.OK));
                Window.Click(skills, "btnAdd");
                // A name already in the list is refused, so 白兵 keeps level 2 instead of 4.
                Assert.Equal("すでに追加されています。", w.Messages[3]);
                Assert.Equal(new[] { "未設定:0Lv", "白兵:2Lv" }, skills.GetAllSkillListItem().Select(s => s.ToString()).ToArray());
            }
        }
    }
}
