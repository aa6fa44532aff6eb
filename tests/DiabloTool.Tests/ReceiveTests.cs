/*
 * Checks what the form does with a sent pipe-separated list. A complete list is saved to the saved
 * realm's character file, folded into counted items and shown in the tree under its account. A
 * list with fewer than four fields leaves neither a file nor an account node.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DiabloTool.Tests
{
    [Collection("MainForm")]
    public class ReceiveTests
    {
        private MainFormFixture fixture;

        public ReceiveTests(MainFormFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void ReceivedListIsFoldedSavedAndShownInTheTree()
        {
            // The fixture sent SorcList through the notify window.
            Character sorc = MainFormFixture.ReadCharacter(MainFormFixture.SavedRealm, "Sorc");
            Assert.Equal("玩家甲", sorc.AccountName);
            Assert.Equal("XX..\n....", sorc.StashSpace);
            Assert.Equal(3, sorc.Items.Count);
            // Folding shows here: only three items remain, and El Rune carries Count 2 instead of
            // appearing twice.
            Assert.Equal(2, sorc.Items.Single(q => q.Name == "El Rune").Count);
            Assert.Equal("ÿc3Required Level: 12\n+10 to Life", sorc.Items.Single(q => q.Name == "Ring of the Fox").Description);

            // Tree nodes are keyed by account name, then character name, and the character node's
            // Tag holds the Character.
            TreeNode node = fixture.Run(() => fixture.Form.treeAcounts.Nodes["玩家甲"].Nodes["Sorc"]);
            Assert.Equal(3, Assert.IsType<Character>(node.Tag).Items.Count);
        }

        [Fact]
        public void ListOfFewerThanFourFieldsIsIgnored()
        {
            // Three fields only, so both the file check and the tree check must stay false.
            MainFormFixture.Send("Short|Shorty|stash");

            Assert.False(File.Exists(Path.Combine(MainFormFixture.DataFolder, MainFormFixture.SavedRealm, "Shorty.xml")));
            Assert.False(fixture.Run(() => fixture.Form.treeAcounts.Nodes.ContainsKey("Short")));
        }
    }
}
