/*
 * Checks the form's startup state: the realm combo shows the saved realm, and that realm's saved
 * characters are loaded into the tree under their accounts.
 */
using System.Windows.Forms;
using Xunit;

namespace DiabloTool.Tests
{
    [Collection("MainForm")]
    public class StartTests
    {
        private MainFormFixture fixture;

        public StartTests(MainFormFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void StartSelectsTheSavedRealmAndShowsItsSavedCharacters()
        {
            Assert.Equal(MainFormFixture.SavedRealm, fixture.Run(() => fixture.Field<ComboBox>("realmBox").SelectedItem));
            TreeNode node = fixture.Run(() => fixture.Form.treeAcounts.Nodes["SavedAccount"].Nodes["Saved"]);
            Character character = Assert.IsType<Character>(node.Tag);
            Assert.Equal("Jewel", Assert.Single(character.Items).Name);
            // Loading links each item's Owner back to the very Character instance it belongs to.
            Assert.Same(character, Assert.Single(character.Items).Owner);
        }
    }
}
