/*
 * Collects character inventories sent by another process as WM_COPYDATA messages and shows them as
 * HTML tables in embedded browsers. notifyWndHandler decodes each message into a '|'-separated
 * string, and AnalyseItems turns it into account, character and item records in ItemsStore, saves
 * the character and calls RefreshView. RefreshView adds any new tree nodes and rebuilds every
 * fixed type and quality tab from all stored items, plus the open per-character tabs. Tab pages
 * from index 2 onward are per-character pages, opened from the tree, matched by their
 * "account/character" title, with their browser kept in Tag. The show-level and merge check boxes
 * change how equal items are grouped, so toggling either re-renders everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DiabloTool.Properties;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.IO;
using System.Drawing;


namespace DiabloTool
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Layout of the data block carried by WM_COPYDATA; notifyWndHandler reads it from lParam
        /// and copies cbData bytes starting at lpData.
        /// </summary>
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;       // 自定义信息
            public int cbData;          // 字符串长度
            public IntPtr lpData;       // 字符串
        }

        /// <summary>
        /// Set to the most recently constructed form, before any controls exist.
        /// </summary>
        public static MainForm Instance { get; private set; }

        public const int WM_COPYDATA = 0x004A;

        /// <summary>
        /// Number of item cells per table row in GenerateHtmlFromList.
        /// </summary>
        private const int MaxCols = 3;

        /// <summary>
        /// Window class name handed to ItemsNotifyWnd in MainForm_Load.
        /// </summary>
        private string notifyWndClass = "7C9B7666-D79B-4220-AB6F-87C016E37B1C";

        /// <summary>
        /// Maps in-text colour codes ("ÿ" plus two characters) to CSS colours for
        /// FormatDescriptionHtml.
        /// </summary>
        private Dictionary<string, string> colorsTableFromString = new Dictionary<string, string>();
        /// <summary>
        /// Colour of an item's name cell by quality; GenerateItemTD indexes it directly, so a
        /// quality with no entry throws KeyNotFoundException.
        /// </summary>
        private Dictionary<ItemQuality, string> colorsTableFromQuality = new Dictionary<ItemQuality, string>();

        /// <summary>
        /// Drops a durability line in either of its two languages along with the newline before it,
        /// e.g. "\nDurability: 12 of 20" becomes "".
        /// </summary>
        Regex regexRemoveDurability = new Regex(@"\nDurability: \d+ of \d+|\n耐久度: \d+ 之 \d+", RegexOptions.Compiled);
        /// <summary>
        /// Singleline lets the two characters after "ÿ" include a newline; content runs up to, but
        /// not including, the next "ÿ".
        /// </summary>
        Regex regexProcessColor = new Regex(@"(?<color>ÿ..)(?<content>[^ÿ]*)", RegexOptions.Compiled | RegexOptions.Singleline);

        /// <summary>
        /// Fills both colour tables before InitializeComponent, so they are ready before any
        /// handler can render HTML.
        /// </summary>
        public MainForm()
        {
            Instance = this;

            colorsTableFromString.Add("ÿc0", Color.LightGray.ToHexString());
            colorsTableFromString.Add("ÿc1", "#AFAFAF");
            colorsTableFromString.Add("ÿc2", "#00c400");
            colorsTableFromString.Add("ÿc3", "#4850b8");  // magic
            colorsTableFromString.Add("ÿc4", "#908858");
            colorsTableFromString.Add("ÿc5", Color.DarkGray.ToHexString());
            colorsTableFromString.Add("ÿc6", "#AFAFAF");
            colorsTableFromString.Add("ÿc7", Color.Tan.ToHexString());
            colorsTableFromString.Add("ÿc8", Color.Orange.ToHexString());
            colorsTableFromString.Add("ÿc9", Color.Yellow.ToHexString());
            colorsTableFromString.Add("ÿc/", Color.White.ToHexString());


            colorsTableFromQuality.Add(ItemQuality.None, "#AFAFAF");
            colorsTableFromQuality.Add(ItemQuality.LowQuality, "#AFAFAF");
            colorsTableFromQuality.Add(ItemQuality.Normal, "#AFAFAF");
            colorsTableFromQuality.Add(ItemQuality.Superior, "#AFAFAF");
            colorsTableFromQuality.Add(ItemQuality.Magic, "#4850b8");
            colorsTableFromQuality.Add(ItemQuality.Set, "#00c400");
            colorsTableFromQuality.Add(ItemQuality.Rare, Color.Yellow.ToHexString());
            colorsTableFromQuality.Add(ItemQuality.Unique, "#908858");
            colorsTableFromQuality.Add(ItemQuality.Crafted, Color.Orange.ToHexString());
            colorsTableFromQuality.Add(ItemQuality.RuneWords, "#908858");

            InitializeComponent();

            // Double-buffered, self-painted drawing; UpdateStyles applies the new style bits to
            // the existing window.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint 
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            UpdateStyles();

        }

        /// <summary>
        /// ORs an extended window style bit into the base parameters each time the form's window is
        /// created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams p = base.CreateParams;
                p.ExStyle |= 0X2000000;
                return p;
            }
        }

        /// <summary>
        /// Created in MainForm_Load and referenced in MainForm_FormClosed.
        /// </summary>
        private ItemsNotifyWnd notiyWnd;

        /// <summary>
        /// Guards AnalyseItems against re-entry; cleared in its finally block.
        /// </summary>
        bool isAnalysing = false;

        /// <summary>
        /// The last payload handed to AnalyseItems; an identical payload that follows is ignored.
        /// </summary>
        string lastItemsString = null;

        void AnalyseItems(string itemsString)
        {
            // Recorded before parsing, so a repeat of this payload is skipped whether this parse
            // succeeds, returns early or throws.
            if (isAnalysing || lastItemsString == itemsString)
                return;
            lastItemsString = itemsString;

            string[] items;
            int pos;

            try
            {
                isAnalysing = true;
                items = itemsString.Split('|');
                // Fields 0 to 3 are account, character, stash text and inventory text; a shorter
                // payload stores nothing.
                if (items.Length < 4)
                    return;

                string accountName = items[0];
                // Only text before a '#' past the first character is kept: "Acc#1" gives "Acc",
                // while "#Acc" stays whole.
                pos = accountName.IndexOf('#');
                if (pos > 0)
                    accountName = accountName.Substring(0, pos);

                string characterName = items[1];

                Character character = null;
                Account account = ItemsStore.Accounts.FirstOrDefault(q => q.Name == accountName);
                if (account == null)
                {
                    account = new Account() { Name = accountName };
                    ItemsStore.Accounts.Add(account);
                }
                // An account without a character list gets an empty one, and its character is then
                // created below.
                if (account.Characters == null)
                    account.Characters = new List<Character>();
                else
                    character = account.Characters.FirstOrDefault(q => q.CharacterName == characterName);

                if (character == null)
                {
                    character = new Character() { AccountName = accountName, CharacterName = characterName, Account = account };
                    account.Characters.Add(character);
                }

                character.StashSpace = items[2];
                character.InventorySpace = items[3];

                // The item list is rebuilt from this payload alone, replacing whatever the
                // character held before.
                character.Items = new List<Item>();

                // Read once, because Item.Equals compares item level only when it is true.
                bool checkLvl = this.checkShowLvl.Checked;

                // Every record from field 4 on is one item with ';'-separated fields; it needs at
                // least six, and a non-numeric number field throws out of int.Parse with the guard
                // still reset.
                for (int i = 4; i < items.Length; i++)
                {
                    string[] para = items[i].Split(';');
                    pos = para[5].IndexOf('\n');
                    string desc;
                    // With no newline, or only a trailing one, the description is empty; otherwise
                    // the first three characters are kept and the first line dropped, e.g.
                    // "ÿc4Name\nLine" gives "ÿc4Line".
                    if (pos == -1 || pos == (para[5].Length - 1))
                        desc = "";
                    else
                    {
                        desc = para[5].Substring(0, 3) + para[5].Substring(pos + 1);
                        desc = regexRemoveDurability.Replace(desc, "");
                    }
                    Item item = new Item() { 
                        ClassID = int.Parse(para[0]), 
                        ItemType = int.Parse(para[1]), 
                        ItemLevel = int.Parse(para[2]), 
                        ItemQuality = (ItemQuality)int.Parse(para[3]), 
                        Name = para[4], 
                        Description = desc, 
                        Count = 1,
                        Owner = character 
                    };
                    // An item of quality up to Superior whose description starts with a code whose
                    // third character is '4' is reclassified as RuneWords, and its leading code is
                    // replaced by "ÿc5".
                    if (item.ItemQuality <= ItemQuality.Superior && item.Description.Length > 3 && item.Description[2] == '4')
                    {
                        item.ItemQuality = ItemQuality.RuneWords;
                        if (item.Description.Length > 3)
                            item.Description = "ÿc5" + item.Description.Substring(3);
                    }

                    // Equal items within this payload share one entry whose Count is raised
                    // instead of appearing twice.
                    Item existsItem = character.Items.FirstOrDefault(q => q.Equals(item, checkLvl));
                    if (existsItem == null)
                        character.Items.Add(item);
                    else
                        existsItem.Count += 1;
                }

                // Persists the character, then redraws with it so its own tab, if open, is
                // refreshed.
                ItemsStore.Save(character);

                RefreshView(character);
            }
            finally
            {
                isAnalysing = false;
            }
        }

        /// <summary>
        /// Passing a character refreshes only that character's tab; passing null refreshes every
        /// open character tab whose title matches a stored character.
        /// </summary>
        void RefreshView(Character character)
        {
            bool refreshTreeView = false;
            foreach (Account account in ItemsStore.Accounts)
            {
                TreeNode accountNode;
                // Nodes are keyed by name, so each account and character gets a node only once
                // across calls.
                if (!treeAcounts.Nodes.ContainsKey(account.Name))
                {
                    accountNode = treeAcounts.Nodes.Add(account.Name, account.Name);
                    accountNode.Tag = account;
                    refreshTreeView = true;
                }
                else
                    accountNode = treeAcounts.Nodes[account.Name];

                foreach (Character ch in account.Characters)
                {
                    if (!accountNode.Nodes.ContainsKey(ch.CharacterName))
                    {
                        TreeNode tn = accountNode.Nodes.Add(ch.CharacterName, ch.CharacterName);
                        tn.Tag = ch;

                        refreshTreeView = true;
                    }
                }
            }


            // All 23 fixed browsers are regenerated from every stored item on each call.
            browserNormal.DocumentText = GenerateHtmlOfType(ItemQuality.Normal);
            browserSuperior.DocumentText = GenerateHtmlOfType(ItemQuality.Superior);
            browserMagic.DocumentText = GenerateHtmlOfType(ItemQuality.Magic);
            browserSet.DocumentText = GenerateHtmlOfType(ItemQuality.Set);
            browserRare.DocumentText = GenerateHtmlOfType(ItemQuality.Rare);
            browserUnique.DocumentText = GenerateHtmlOfType(ItemQuality.Unique);
            browserCrafted.DocumentText = GenerateHtmlOfType(ItemQuality.Crafted);
            browserRunewords.DocumentText = GenerateHtmlOfType(ItemQuality.RuneWords);
            browserRunes.DocumentText = GenerateHtmlOfType(ItemType.Rune);
            browserGems.DocumentText = GenerateHtmlOfType(ItemType.Gem);
            browserCharms.DocumentText = GenerateHtmlOfType(ItemType.Charm);
            browserRing.DocumentText = GenerateHtmlOfType(ItemType.Ring);
            browserAmulet.DocumentText = GenerateHtmlOfType(ItemType.Amulet);
            browserJewels.DocumentText = GenerateHtmlOfType(ItemType.Jewels);
            browserHelms.DocumentText = GenerateHtmlOfType(ItemType.HelmsAndCirclets);
            browserArmor.DocumentText = GenerateHtmlOfType(ItemType.Armor);
            browserBoots.DocumentText = GenerateHtmlOfType(ItemType.Boots);
            browserBelts.DocumentText = GenerateHtmlOfType(ItemType.Belts);
            browserGloves.DocumentText = GenerateHtmlOfType(ItemType.Gloves);
            browserShield.DocumentText = GenerateHtmlOfType(ItemType.Shields);
            browserPolearms.DocumentText = GenerateHtmlOfType(ItemType.Polearms);
            browserOtherWeapons.DocumentText = GenerateHtmlOfType(ItemType.OtherWeapons);
            browserOtherMisc.DocumentText = GenerateHtmlOfType(ItemType.OtherMisc);

            if (character != null)
            {
                // The page's Tag holds the browser created in treeAcounts_AfterSelect.
                TabPage page = FindPage(character);
                if (page != null)
                    ((WebBrowser)page.Tag).DocumentText = GetCharacterListHtml(character);
            }
            else
            {
                // Indices 0 and 1 are the two fixed group pages; character pages start at 2.
                for (int i = 2; i < pageGroups.TabPages.Count; i++)
                {
                    TabPage page = pageGroups.TabPages[i];
                    Character ch = ItemsStore.GetAllCharacters().FirstOrDefault(q => GetCharacterPageTitle(q) == page.Text);
                    if (ch != null)
                        ((WebBrowser)page.Tag).DocumentText = GetCharacterListHtml(ch);
                }
            }

            // Sorting happens only when a node was added, keeping the tree alphabetical.
            if (refreshTreeView)
                treeAcounts.Sort();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Restores the saved realm in the combo box and shows stored items before the notify
            // window exists.
            realmBox.SelectedItem = Settings.Default.Realm;

            RefreshView(null);

            notiyWnd = new ItemsNotifyWnd(notifyWndClass, new ItemsNotifyWnd.WndProc(notifyWndHandler));
        }

        /// <summary>
        /// Only WM_COPYDATA is handled, and zero is returned for every message.
        /// </summary>
        private IntPtr notifyWndHandler(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            switch (msg)
            {
                case WM_COPYDATA:
                    // Wrapping the raw parameters in a Message lets GetLParam marshal lParam into
                    // a COPYDATASTRUCT.
                    Message message = Message.Create(hWnd, msg, wParam, lParam);
                    COPYDATASTRUCT copyData = (COPYDATASTRUCT)message.GetLParam(typeof(COPYDATASTRUCT));
                    byte[] data = new byte[copyData.cbData];
                    Marshal.Copy(copyData.lpData, data, 0, data.Length);
                    // The copied bytes are decoded as UTF-16, so cbData is taken as a byte count.
                    string content = Encoding.Unicode.GetString(data);
                    AnalyseItems(content);
                    break;
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// The Normal page collects every quality that compares at or below Normal; every other
        /// quality is matched exactly. Items keep the store's order.
        /// </summary>
        private string GenerateHtmlOfType(ItemQuality quailty)
        {
            var items = ItemsStore.GetAllItems();
            if (quailty == ItemQuality.Normal)
                return GenerateHtmlFromList(items.Where(q => q.ItemQuality <= ItemQuality.Normal), null);
            else
                return GenerateHtmlFromList(items.Where(q => q.ItemQuality == quailty), null);
        }

        /// <summary>
        /// Items are sorted by quality, then filtered by their numeric item type code; a type with
        /// no case throws ArgumentOutOfRangeException.
        /// </summary>
        private string GenerateHtmlOfType(ItemType type)
        {
            var items = ItemsStore.GetAllItems().OrderBy(q => q.ItemQuality);
            switch (type)
            {
                case ItemType.Charm:
                    return GenerateHtmlFromList(items.Where(q => q.ItemType >= 82 && q.ItemType <= 84), null);
                case ItemType.Gem:
                    return GenerateHtmlFromList(items.Where(q => q.ItemType >= 91 && q.ItemType <= 102), null);
                case ItemType.Rune:
                    return GenerateHtmlFromList(items.Where(q => q.ItemType == 74), null);
                case ItemType.Ring:
                    return GenerateHtmlFromList(items.Where(q => q.ItemType == 10), null);
                case ItemType.Amulet:
                    return GenerateHtmlFromList(items.Where(q => q.ItemType == 12), null);
                case ItemType.Jewels:
                    return GenerateHtmlFromList(items.Where(q => q.ItemType == 58), null);
                case ItemType.HelmsAndCirclets:
                    return GenerateHtmlFromList(items.Where(q => q.ItemType == 37 || q.ItemType == 75 || q.ItemType == 71 || q.ItemType == 72), null);
                case ItemType.Boots:
                    return GenerateHtmlFromList(items.Where(q => q.ItemType == 15), null);
                case ItemType.Belts:
                    return GenerateHtmlFromList(items.Where(q => q.ItemType == 19), null);
                case ItemType.Gloves:
                    return GenerateHtmlFromList(items.Where(q => q.ItemType == 16), null);
                case ItemType.Shields:
                    return GenerateHtmlFromList(items.Where(q => q.ItemType == 2 || q.ItemType == 69 || q.ItemType == 70), null);
                case ItemType.Armor:
                    return GenerateHtmlFromList(items.Where(q => q.ItemType == 3), null);
                case ItemType.Polearms:
                    return GenerateHtmlFromList(items.Where(q => q.ItemType == 34), null);
                case ItemType.OtherWeapons:
                    // Code 34 is excluded from 24 to 36 because it has its own Polearms page.
                    return GenerateHtmlFromList(items.Where(q =>
                        (q.ItemType >= 24 && q.ItemType <= 36 && q.ItemType != 34) ||
                        (q.ItemType >= 42 && q.ItemType <= 49) ||
                        (q.ItemType == 68) ||
                        (q.ItemType >= 85 && q.ItemType <= 89)), null);
                case ItemType.OtherMisc:
                    return GenerateHtmlFromList(items.Where(q =>
                        (q.ItemType == 21) ||
                        (q.ItemType == 39)), null);
                default:
                    throw new ArgumentOutOfRangeException("type");
            }
        }

        /// <summary>
        /// Builds a black page with a table of MaxCols cells per row, then appends otherInfo after
        /// the table.
        /// </summary>
        public string GenerateHtmlFromList(IEnumerable<Item> items, string otherInfo = null)
        {
            StringBuilder sbHtml = new StringBuilder();
            sbHtml.Append("<html><head><style type=text/css>body,p,td {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 13px; line-height: 150%;} " +
                "td{vertical-align:top;border:1px solid #fff;text-align:center;width:33%} </style></head><body bgcolor='#000'><table width='100%;'>");
            // Column counter: a row opens at 0 and closes on reaching MaxCols, so 7 entries give
            // rows of 3, 3 and 1.
            int pos = 0;
            bool hasItem = false;

            bool showLvl = this.checkShowLvl.Checked;
            bool combinItems = this.checkCombin.Checked;

            // With item level hidden, equal items are summed into the first matching entry, of the
            // same owner unless items are merged. That cell keeps the first entry's owner. With
            // level shown, every item keeps its own cell.
            Dictionary<Item, int> dict;
            if (!showLvl)
            {
                dict = new Dictionary<Item, int>();
                foreach (var item in items)
                {
                    var existsItem = combinItems == false ? dict.FirstOrDefault(q => q.Key.Owner == item.Owner && q.Key.Equals(item, showLvl)) :
                        dict.FirstOrDefault(q => q.Key.Equals(item, showLvl));
                    if (existsItem.Key == null)
                        dict.Add(item, item.Count);
                    else
                        dict[existsItem.Key] = existsItem.Value + item.Count;
                }
            }
            else
            {
                dict = items.ToDictionary(q => q, q => q.Count);
            }

            foreach (var item in dict)
            {
                hasItem = true;
                if(pos == 0)
                    sbHtml.Append("<tr>");
                sbHtml.Append(GenerateItemTD(item.Key, item.Value, showLvl, combinItems));
                pos ++;
                if (pos == MaxCols)
                {
                    sbHtml.Append("</tr>");
                    pos = 0;
                }
            }

            // Closes a partly filled last row; with no items the table stays empty.
            if (hasItem && pos != 0)
                sbHtml.Append("</tr>");

            sbHtml.Append("</table>");

            if (otherInfo != null)
                sbHtml.Append(otherInfo);
            sbHtml.Append("</body></html>");

            return sbHtml.ToString();
        }

        /// <summary>
        /// Placeholder 6 is "span" when items are merged and "a" otherwise, and an anchor carries
        /// the owner's encoded character name in its href; the red "X n" badge appears only when
        /// count is above 1.
        /// </summary>
        private string GenerateItemTD(Item item, int count, bool showLvl, bool combinItems)
        {
            return string.Format("<td><{6} style='color:{0};background-color:#101010' href='#{5}'>{1}{2}</{6}>{4}<br>{3}</td>",
                colorsTableFromQuality[item.ItemQuality],
                System.Net.WebUtility.HtmlEncode(item.Name), 
                showLvl ? string.Format(" (iLvl {0})", item.ItemLevel) : "",
                FormatDescriptionHtml(item.Description),
                    count > 1 ? string.Format("<b style='color:red'> X {0}</b>", count) : "",
                    System.Net.WebUtility.HtmlEncode(item.Owner.CharacterName),
                    combinItems ? "span" : "a");
        }

        private string FormatDescriptionHtml(string description)
        {
            StringBuilder sb = new StringBuilder();
            int last = 0;
            // Each "ÿ" plus two characters opens a span that runs until the next "ÿ".
            // "abcÿc4Foo\nBar" gives "abc" followed by a #908858 span holding "Foo<br>Bar". A code
            // missing from the table leaves the span's colour empty, so its text keeps the cell's.
            foreach (Match match in regexProcessColor.Matches(description))
            {
                string color;
                // An unknown code leaves color null.
                colorsTableFromString.TryGetValue(match.Result("${color}"), out color);
                // Text between matches is HTML-encoded too, so only the span tags added here reach
                // the browser as markup.
                sb.Append(System.Net.WebUtility.HtmlEncode(description.Substring(last, match.Index - last)));
                sb.AppendFormat("<span style='color:{0}'>{1}</span>",
                    color,
                    System.Net.WebUtility.HtmlEncode(match.Result("${content}")));
                last = match.Index + match.Length;
            }
            sb.Append(System.Net.WebUtility.HtmlEncode(description.Substring(last)));
            // Newlines become <br> only after encoding, so the tags are not escaped.
            return sb.ToString().Replace("\n", "<br>");
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Keeps notiyWnd reachable until the form has closed, so the collector cannot reclaim
            // it while messages may still arrive.
            GC.KeepAlive(notiyWnd);
        }

        private string GetCharacterListHtml(Character character)
        {
            // Orders by quality, type, class ID and description, and appends a two-column stash
            // and inventory table whose encoded newlines become <br>.
            return GenerateHtmlFromList(character.Items.OrderBy(q => q.ItemQuality).ThenBy(q => q.ItemType).ThenBy(q => q.ClassID).ThenBy(q => q.Description),
                string.Format("<br><br><div style='text-align:center'><table style='color:#AFAFAF;font-size:15px;margin-left:auto;margin-right:auto'><tr><td><b>Stash</b></td><td><b>Inventory</b></td></tr><tr><td style='font-size:25px;line-height:16px;font-family:Lucida Console'>{0}<br></td><td style='font-size:25px;line-height:16px;font-family:Lucida Console'>{1}</td></tr></table></div>", System.Net.WebUtility.HtmlEncode(character.StashSpace).Replace("\n", "<br>"), System.Net.WebUtility.HtmlEncode(character.InventorySpace).Replace("\n", "<br>")));
        }

        /// <summary>
        /// Both FindPage and RefreshView match character pages by this title, e.g. "Acc/Hero".
        /// </summary>
        private string GetCharacterPageTitle(Character character)
        {
            return character.AccountName + "/" + character.CharacterName;
        }

        private TabPage FindPage(Character character)
        {
            string title = GetCharacterPageTitle(character);
            // Searches all pages by text and returns null when none matches.
            return pageGroups.TabPages.Cast<TabPage>().FirstOrDefault(q => q.Text == title);
        }

        /// <summary>
        /// Acts only on Delete with a character node selected, after a Yes confirmation.
        /// </summary>
        private void CheckDelKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (treeAcounts.SelectedNode == null) return;

                Character character = treeAcounts.SelectedNode.Tag as Character;
                if (character != null)
                {
                    if (MessageBox.Show(string.Format("确定要删除{0}人物吗？", character.CharacterName), "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ItemsStore.Delete(character);

                        TabPage page = FindPage(character);
                        // Disposing the page removes it from pageGroups along with its browser.
                        if (page != null)
                            page.Dispose();

                        treeAcounts.Nodes[character.AccountName].Nodes[character.CharacterName].Remove();
                        // The account node goes too once its character list is empty after the
                        // store deletion.
                        if (character.Account.Characters.Count == 0)
                            treeAcounts.Nodes[character.AccountName].Remove();

                        RefreshView(null);
                    }
                }
            }
        }

        private void listCharacters_KeyDown(object sender, KeyEventArgs e)
        {
            CheckDelKeyDown(e);
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            CheckDelKeyDown(e);
        }

        private void tabGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns focus to the tree so keystrokes such as Delete reach treeAcounts_KeyDown.
            treeAcounts.Focus();
        }

        private void treeAcounts_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = treeAcounts.SelectedNode;
            if (node == null)
                return;

            Character character = node.Tag as Character;
            if (character != null)
            {
                // An already open character page is reused rather than duplicated.
                TabPage page = FindPage(character);
                if (page != null)
                {
                    pageGroups.SelectedTab = page;
                    return;
                }

                page = new TabPage(GetCharacterPageTitle(character));
                ItemWebBrowser wb = new ItemWebBrowser();
                page.Controls.Add(wb);
                // Tag keeps the browser so RefreshView can update this page later.
                page.Tag = wb;
                wb.Dock = DockStyle.Fill;
                pageGroups.TabPages.Add(page);
                wb.DocumentText = GetCharacterListHtml(character);
                pageGroups.SelectedTab = page;
            }
        }

        private void treeAcounts_KeyDown(object sender, KeyEventArgs e)
        {
            CheckDelKeyDown(e);
        }

        private void realmBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string realm = (string)realmBox.SelectedItem;

            // Nothing happens when the same realm is chosen again.
            if (realm != Settings.Default.Realm)
            {
                Settings.Default.Realm = realm;
                Settings.Default.Save();

                // The store switches realm and reloads before the tree and character pages are
                // cleared and redrawn.
                ItemsStore.Realm = realm;
                ItemsStore.Load();

                treeAcounts.Nodes.Clear();
                int pages = pageGroups.TabPages.Count;
                // Character pages are disposed, which removes them with their browsers, from the
                // last one down to index 2, so the removals do not shift the indices still to be visited.
                for (int i = pages - 1; i >= 2; i--)
                    pageGroups.TabPages[i].Dispose();

                RefreshView(null);
            }
        }

        private void checkShowLvl_CheckedChanged(object sender, EventArgs e)
        {
            // Grouping in both AnalyseItems and GenerateHtmlFromList depends on this flag, so the
            // setting is saved and every page is redrawn.
            Settings.Default.ShowLevel = this.checkShowLvl.Checked;
            Settings.Default.Save();

            RefreshView(null);
        }

        private void checkCombin_CheckedChanged(object sender, EventArgs e)
        {
            // Merging changes which cells GenerateHtmlFromList joins and whether names render as
            // links, so everything is redrawn.
            Settings.Default.CombinItems = this.checkCombin.Checked;
            Settings.Default.Save();

            RefreshView(null);
        }
    }
}
