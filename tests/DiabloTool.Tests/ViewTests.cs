/*
 * Drives the shared main form through its fields and private handlers to check the HTML item views
 * and the tabs, tree and settings around them. Item lists render three cells a row, with quality
 * colour, a count suffix and an owner link. Type and quality tabs filter the received items, and
 * tree selection or owner links open one reused page per character. Because the form is shared,
 * tests that change the realm or a checkbox restore it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DiabloTool.Properties;
using Xunit;

namespace DiabloTool.Tests
{
    [Collection("MainForm")]
    public class ViewTests
    {
        private MainFormFixture fixture;

        public ViewTests(MainFormFixture fixture)
        {
            this.fixture = fixture;
        }

        private TreeView Tree
        {
            get { return fixture.Form.treeAcounts; }
        }

        private TabControl Pages
        {
            get { return fixture.Field<TabControl>("pageGroups"); }
        }

        /// <summary>
        /// Regex.Escape makes part match literally, so tags such as "&lt;tr&gt;" are counted as
        /// plain text.
        /// </summary>
        private static int CountOf(string text, string part)
        {
            return Regex.Matches(text, Regex.Escape(part)).Count;
        }

        [Fact]
        public void ListHtmlHasThreeCellsARowWithQualityColourCountAndColourCodes()
        {
            Character owner = new Character() { CharacterName = "Owner" };
            // Four items with counts 1 to 4 fill one row of three cells and a second row holding
            // only Ring4, hence two rows.
            List<Item> items = Enumerable.Range(1, 4).Select(i => new Item()
            {
                ClassID = i, ItemType = 10, ItemQuality = ItemQuality.Magic, Name = "Ring" + i, Description = "ÿc3+" + i + " to Life", Count = i, Owner = owner
            }).ToList();

            string html = fixture.Run(() => fixture.Form.GenerateHtmlFromList(items));

            Assert.Equal(2, CountOf(html, "<tr>"));
            Assert.Equal(2, CountOf(html, "</tr>"));
            // Ring4 is last, so its cell closes the row and the table; count 4 adds the red " X
            // 4", and the description text appears in a span of the same quality colour without
            // its leading code.
            Assert.Contains("<tr><td><a style='color:#4850b8;background-color:#101010' href='#Owner'>Ring4</a><b style='color:red'> X 4</b><br>" +
                "<span style='color:#4850b8'>+4 to Life</span></td></tr></table>", html);
            // A count of 1 adds no " X" suffix.
            Assert.Contains(">Ring1</a><br>", html);
        }

        [Fact]
        public void TypeAndQualityTabsFilterTheReceivedItems()
        {
            string runes = (string)fixture.Call("GenerateHtmlOfType", ItemType.Rune);
            string rings = (string)fixture.Call("GenerateHtmlOfType", ItemType.Ring);
            // The quality tab crosses item types: the normal armor and the rune both appear, while
            // the magic ring does not.
            string normal = (string)fixture.Call("GenerateHtmlOfType", ItemQuality.Normal);

            Assert.Contains(">El Rune<", runes);
            Assert.DoesNotContain("Ring of the Fox", runes);
            Assert.Contains(">Ring of the Fox<", rings);
            Assert.DoesNotContain("El Rune", rings);
            Assert.Contains(">Crude Armor<", normal);
            Assert.Contains(">El Rune<", normal);
            Assert.DoesNotContain("Ring of the Fox", normal);
        }

        [Fact]
        public void SelectingACharacterOpensItsPageAndReusesIt()
        {
            var result = fixture.Run(() =>
            {
                Tree.SelectedNode = Tree.Nodes["玩家甲"].Nodes["Sorc"];
                TabPage opened = Pages.SelectedTab;
                // Moving to page 0 and then to the account node makes the final character
                // selection a real change, so reuse of the existing page is what gets tested.
                Pages.SelectedIndex = 0;
                Tree.SelectedNode = Tree.Nodes["玩家甲"];
                Tree.SelectedNode = Tree.Nodes["玩家甲"].Nodes["Sorc"];
                return Tuple.Create(opened, Pages.SelectedTab, Pages.TabPages.Cast<TabPage>().Count(q => q.Text == "玩家甲/Sorc"));
            });

            Assert.Equal("玩家甲/Sorc", result.Item1.Text);
            // The page keeps its browser both as Tag and as its first control.
            Assert.Same(Assert.IsType<ItemWebBrowser>(result.Item1.Tag), result.Item1.Controls[0]);
            Assert.Same(result.Item1, result.Item2);
            // A single "玩家甲/Sorc" page shows that reselecting did not add a duplicate page.
            Assert.Equal(1, result.Item3);
            string html = (string)fixture.Call("GetCharacterListHtml", Tree.Nodes["玩家甲"].Nodes["Sorc"].Tag);
            Assert.Contains(">Ring of the Fox<", html);
            // StashSpace lines become "<br>"-separated rows in one cell, followed by a Lucida
            // Console cell holding the "X..." grid.
            Assert.Contains("XX..<br>....<br></td><td style='font-size:25px;line-height:16px;font-family:Lucida Console'>X...</td>", html);
        }

        [Fact]
        public void OwnerLinkSelectsThatCharacterAndOpensItsPage()
        {
            // OnNavigating is protected, so it is reached by reflection to raise Navigating as a
            // clicked link would.
            MethodInfo onNavigating = typeof(WebBrowser).GetMethod("OnNavigating", BindingFlags.NonPublic | BindingFlags.Instance);
            // The fragment carries the escaped character name; the handler must cancel it and
            // select that character, while a link with no fragment is left to navigate.
            WebBrowserNavigatingEventArgs link = new WebBrowserNavigatingEventArgs(new Uri("about:blank#" + Uri.EscapeDataString("圣骑士")), "");
            WebBrowserNavigatingEventArgs blank = new WebBrowserNavigatingEventArgs(new Uri("about:blank"), "");

            var result = fixture.Run(() =>
            {
                Tree.SelectedNode = Tree.Nodes["玩家甲"];
                onNavigating.Invoke(fixture.Field<ItemWebBrowser>("browserRunes"), new object[] { link });
                onNavigating.Invoke(fixture.Field<ItemWebBrowser>("browserRunes"), new object[] { blank });
                return Tuple.Create(Tree.SelectedNode.FullPath, Pages.SelectedTab.Text);
            });

            Assert.True(link.Cancel);
            Assert.False(blank.Cancel);
            // The linked character sits under another account, so selection moves across accounts,
            // and its page becomes the selected tab.
            Assert.Equal("Bob" + Tree.PathSeparator + "圣骑士", result.Item1);
            Assert.Equal("Bob/圣骑士", result.Item2);
        }

        /// <summary>
        /// Polls through BeginInvoke until a visible form other than the main one appears, then
        /// sets its DialogResult to Yes, which closes a modal box with that answer.
        /// </summary>
        private void AnswerYes()
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(q => q != fixture.Form && q.Visible);
            if (box == null)
                fixture.Form.BeginInvoke(new Action(AnswerYes));
            else
                box.DialogResult = DialogResult.Yes;
        }

        [Fact]
        public void DeleteKeyRemovesTheCharactersFileTabNodeAndEmptiedAccount()
        {
            // The account is sent as "Gone#7" but keyed "Gone" in the tree, as the later lookups
            // show.
            MainFormFixture.Send("Gone#7|Temp|....|....|629;74;20;2;Ort Rune;ÿc8Ort Rune\nRequired Level: 21");
            string file = Path.Combine(MainFormFixture.DataFolder, MainFormFixture.SavedRealm, "Temp.xml");
            Assert.True(File.Exists(file));

            // Clicking a tab header after selecting the character gives the tree the focus back,
            // so Delete reaches it.
            Assert.True(fixture.Run(() =>
            {
                Tree.SelectedNode = Tree.Nodes["Gone"].Nodes["Temp"];
                Pages.Focus();
                Pages.SelectedIndex = 1;
                // Queued before the handler runs, so the answer is ready when the delete prompt
                // opens.
                fixture.Form.BeginInvoke(new Action(AnswerYes));
                return Tree.Focused;
            }));
            // The handler is called directly; the file, the account node left empty, the page and
            // the rune-tab entry must all be gone.
            fixture.Call("treeAcounts_KeyDown", Tree, new KeyEventArgs(Keys.Delete));

            Assert.False(File.Exists(file));
            Assert.False(fixture.Run(() => Tree.Nodes.ContainsKey("Gone")));
            Assert.DoesNotContain("Gone/Temp", fixture.Run(() => Pages.TabPages.Cast<TabPage>().Select(q => q.Text).ToList()));
            Assert.DoesNotContain("Ort Rune", (string)fixture.Call("GenerateHtmlOfType", ItemType.Rune));
        }

        [Fact]
        public void ChoosingAnotherRealmSavesItAndShowsOnlyThatRealm()
        {
            MainFormFixture.SaveCharacter("U.S. West", "WestAccount", "West");
            ComboBox realmBox = fixture.Field<ComboBox>("realmBox");
            try
            {
                fixture.Run(() => Tree.SelectedNode = Tree.Nodes["玩家甲"].Nodes["Sorc"]);
                // Setting SelectedItem in code does not raise SelectionChangeCommitted, so the
                // handler is called by hand.
                fixture.Run(() => realmBox.SelectedItem = "U.S. West");
                fixture.Call("realmBox_SelectionChangeCommitted", realmBox, EventArgs.Empty);

                // A fresh Settings instance reads the stored user settings, so this passes only if
                // the handler saved the realm.
                Assert.Equal("U.S. West", new Settings().Realm);
                // Only the new realm's account remains; the previous realm's accounts are cleared
                // from the tree.
                Assert.Equal(new[] { "WestAccount" }, fixture.Run(() => Tree.Nodes.Cast<TreeNode>().Select(q => q.Name).ToArray()));
                Assert.Equal(2, fixture.Run(() => Pages.TabPages.Count));
            }
            finally
            {
                // Restores the saved realm so the other tests still see its characters.
                fixture.Run(() => realmBox.SelectedItem = MainFormFixture.SavedRealm);
                fixture.Call("realmBox_SelectionChangeCommitted", realmBox, EventArgs.Empty);
            }
        }

        [Fact]
        public void ShowLevelIsSavedAndKeepsItemsOfOtherLevelsApart()
        {
            CheckBox checkShowLvl = fixture.Field<CheckBox>("checkShowLvl");
            // The {0} slot is filled with 11 and 12 below, and the output shows it as the item
            // level.
            string tal = "616;74;{0};2;Tal Rune;ÿc8Tal Rune\nRequired Level: 17";
            try
            {
                fixture.Run(() => checkShowLvl.Checked = true);
                Assert.True(new Settings().ShowLevel);
                MainFormFixture.Send("Levels|Leveled|....|....|" + string.Format(tal, 11) + "|" + string.Format(tal, 12));
                object leveled = fixture.Run(() => Tree.Nodes["Levels"].Nodes["Leveled"].Tag);

                string html = (string)fixture.Call("GetCharacterListHtml", leveled);
                // With ShowLevel on, the two runes stay separate entries, each tagged with its
                // item level.
                Assert.Contains(">Tal Rune (iLvl 11)</a><br>", html);
                Assert.Contains(">Tal Rune (iLvl 12)</a><br>", html);

                fixture.Run(() => checkShowLvl.Checked = false);
                Assert.False(new Settings().ShowLevel);
                html = (string)fixture.Call("GetCharacterListHtml", leveled);
                // With ShowLevel off, the same two runes fold into one entry with " X 2".
                Assert.Contains(">Tal Rune</a><b style='color:red'> X 2</b>", html);
            }
            finally
            {
                fixture.Run(() => checkShowLvl.Checked = false);
            }
        }

        [Fact]
        public void CombineIsSavedAndMergesEqualItemsOfTwoCharacters()
        {
            CheckBox checkCombin = fixture.Field<CheckBox>("checkCombin");
            try
            {
                string html = (string)fixture.Call("GenerateHtmlOfType", ItemType.Rune);
                // Without combining, each owner keeps its own El Rune entry: Sorc's shows X 2, and
                // the other character's has no count suffix.
                Assert.Contains("href='#Sorc'>El Rune</a><b style='color:red'> X 2</b>", html);
                Assert.Contains("href='#" + WebUtility.HtmlEncode("圣骑士") + "'>El Rune</a><br>", html);

                fixture.Run(() => checkCombin.Checked = true);
                Assert.True(new Settings().CombinItems);
                html = (string)fixture.Call("GenerateHtmlOfType", ItemType.Rune);
                Assert.Equal(1, CountOf(html, ">El Rune<"));
                // Combined, the three runes become one entry with " X 3", and its name ends in a
                // span rather than an owner link.
                Assert.Contains(">El Rune</span><b style='color:red'> X 3</b>", html);
            }
            finally
            {
                fixture.Run(() => checkCombin.Checked = false);
            }
        }
    }
}
