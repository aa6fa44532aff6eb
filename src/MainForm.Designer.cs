namespace DiabloTool
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.checkCombin = new System.Windows.Forms.CheckBox();
            this.checkShowLvl = new System.Windows.Forms.CheckBox();
            this.realmBox = new System.Windows.Forms.ComboBox();
            this.treeAcounts = new System.Windows.Forms.TreeView();
            this.pageGroups = new System.Windows.Forms.TabControl();
            this.pageTypes = new System.Windows.Forms.TabPage();
            this.tabTypes = new System.Windows.Forms.TabControl();
            this.pageRunes = new System.Windows.Forms.TabPage();
            this.browserRunes = new DiabloTool.ItemWebBrowser();
            this.pageGems = new System.Windows.Forms.TabPage();
            this.browserGems = new DiabloTool.ItemWebBrowser();
            this.pageCharms = new System.Windows.Forms.TabPage();
            this.browserCharms = new DiabloTool.ItemWebBrowser();
            this.pageRing = new System.Windows.Forms.TabPage();
            this.browserRing = new DiabloTool.ItemWebBrowser();
            this.pageAmulet = new System.Windows.Forms.TabPage();
            this.browserAmulet = new DiabloTool.ItemWebBrowser();
            this.pageJewel = new System.Windows.Forms.TabPage();
            this.browserJewels = new DiabloTool.ItemWebBrowser();
            this.pageHelmAndCirclet = new System.Windows.Forms.TabPage();
            this.browserHelms = new DiabloTool.ItemWebBrowser();
            this.pageArmor = new System.Windows.Forms.TabPage();
            this.browserArmor = new DiabloTool.ItemWebBrowser();
            this.pageBoots = new System.Windows.Forms.TabPage();
            this.browserBoots = new DiabloTool.ItemWebBrowser();
            this.pageBelts = new System.Windows.Forms.TabPage();
            this.browserBelts = new DiabloTool.ItemWebBrowser();
            this.pageGloves = new System.Windows.Forms.TabPage();
            this.browserGloves = new DiabloTool.ItemWebBrowser();
            this.pageShield = new System.Windows.Forms.TabPage();
            this.browserShield = new DiabloTool.ItemWebBrowser();
            this.pagePolearms = new System.Windows.Forms.TabPage();
            this.browserPolearms = new DiabloTool.ItemWebBrowser();
            this.pageOtherWeapons = new System.Windows.Forms.TabPage();
            this.browserOtherWeapons = new DiabloTool.ItemWebBrowser();
            this.pageOtherMisc = new System.Windows.Forms.TabPage();
            this.browserOtherMisc = new DiabloTool.ItemWebBrowser();
            this.pageQuailty = new System.Windows.Forms.TabPage();
            this.tabQuailty = new System.Windows.Forms.TabControl();
            this.pageNormal = new System.Windows.Forms.TabPage();
            this.browserNormal = new DiabloTool.ItemWebBrowser();
            this.pageSuperior = new System.Windows.Forms.TabPage();
            this.browserSuperior = new DiabloTool.ItemWebBrowser();
            this.pageMagic = new System.Windows.Forms.TabPage();
            this.browserMagic = new DiabloTool.ItemWebBrowser();
            this.pageSet = new System.Windows.Forms.TabPage();
            this.browserSet = new DiabloTool.ItemWebBrowser();
            this.pageRare = new System.Windows.Forms.TabPage();
            this.browserRare = new DiabloTool.ItemWebBrowser();
            this.pageUnique = new System.Windows.Forms.TabPage();
            this.browserUnique = new DiabloTool.ItemWebBrowser();
            this.pageCrafted = new System.Windows.Forms.TabPage();
            this.browserCrafted = new DiabloTool.ItemWebBrowser();
            this.pageRuneWords = new System.Windows.Forms.TabPage();
            this.browserRunewords = new DiabloTool.ItemWebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pageGroups.SuspendLayout();
            this.pageTypes.SuspendLayout();
            this.tabTypes.SuspendLayout();
            this.pageRunes.SuspendLayout();
            this.pageGems.SuspendLayout();
            this.pageCharms.SuspendLayout();
            this.pageRing.SuspendLayout();
            this.pageAmulet.SuspendLayout();
            this.pageJewel.SuspendLayout();
            this.pageHelmAndCirclet.SuspendLayout();
            this.pageArmor.SuspendLayout();
            this.pageBoots.SuspendLayout();
            this.pageBelts.SuspendLayout();
            this.pageGloves.SuspendLayout();
            this.pageShield.SuspendLayout();
            this.pagePolearms.SuspendLayout();
            this.pageOtherWeapons.SuspendLayout();
            this.pageOtherMisc.SuspendLayout();
            this.pageQuailty.SuspendLayout();
            this.tabQuailty.SuspendLayout();
            this.pageNormal.SuspendLayout();
            this.pageSuperior.SuspendLayout();
            this.pageMagic.SuspendLayout();
            this.pageSet.SuspendLayout();
            this.pageRare.SuspendLayout();
            this.pageUnique.SuspendLayout();
            this.pageCrafted.SuspendLayout();
            this.pageRuneWords.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.checkCombin);
            this.splitContainer1.Panel1.Controls.Add(this.checkShowLvl);
            this.splitContainer1.Panel1.Controls.Add(this.realmBox);
            this.splitContainer1.Panel1.Controls.Add(this.treeAcounts);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pageGroups);
            this.splitContainer1.Size = new System.Drawing.Size(814, 560);
            this.splitContainer1.SplitterDistance = 135;
            this.splitContainer1.TabIndex = 0;
            // 
            // checkCombin
            // 
            this.checkCombin.AutoSize = true;
            this.checkCombin.Checked = global::DiabloTool.Properties.Settings.Default.CombinItems;
            this.checkCombin.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DiabloTool.Properties.Settings.Default, "CombinItems", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkCombin.Location = new System.Drawing.Point(31, 47);
            this.checkCombin.Name = "checkCombin";
            this.checkCombin.Size = new System.Drawing.Size(72, 16);
            this.checkCombin.TabIndex = 5;
            this.checkCombin.Text = "合并显示";
            this.checkCombin.UseVisualStyleBackColor = true;
            this.checkCombin.CheckedChanged += new System.EventHandler(this.checkCombin_CheckedChanged);
            // 
            // checkShowLvl
            // 
            this.checkShowLvl.AutoSize = true;
            this.checkShowLvl.Checked = global::DiabloTool.Properties.Settings.Default.ShowLevel;
            this.checkShowLvl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DiabloTool.Properties.Settings.Default, "ShowLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkShowLvl.Location = new System.Drawing.Point(31, 26);
            this.checkShowLvl.Name = "checkShowLvl";
            this.checkShowLvl.Size = new System.Drawing.Size(72, 16);
            this.checkShowLvl.TabIndex = 4;
            this.checkShowLvl.Text = "显示iLvl";
            this.checkShowLvl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkShowLvl.UseVisualStyleBackColor = true;
            this.checkShowLvl.CheckedChanged += new System.EventHandler(this.checkShowLvl_CheckedChanged);
            // 
            // realmBox
            // 
            this.realmBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.realmBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.realmBox.FormattingEnabled = true;
            this.realmBox.Items.AddRange(new object[] {
            "U.S. East",
            "U.S. West",
            "Aisa1",
            "Aisa2",
            "Aisa3",
            "Europe"});
            this.realmBox.Location = new System.Drawing.Point(1, 0);
            this.realmBox.Name = "realmBox";
            this.realmBox.Size = new System.Drawing.Size(131, 20);
            this.realmBox.TabIndex = 3;
            this.realmBox.SelectionChangeCommitted += new System.EventHandler(this.realmBox_SelectionChangeCommitted);
            // 
            // treeAcounts
            // 
            this.treeAcounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeAcounts.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.treeAcounts.Font = new System.Drawing.Font("SimSun", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeAcounts.HideSelection = false;
            this.treeAcounts.Location = new System.Drawing.Point(1, 71);
            this.treeAcounts.Name = "treeAcounts";
            this.treeAcounts.Size = new System.Drawing.Size(131, 489);
            this.treeAcounts.TabIndex = 2;
            this.treeAcounts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeAcounts_AfterSelect);
            this.treeAcounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeAcounts_KeyDown);
            // 
            // pageGroups
            // 
            this.pageGroups.Controls.Add(this.pageTypes);
            this.pageGroups.Controls.Add(this.pageQuailty);
            this.pageGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageGroups.Location = new System.Drawing.Point(0, 0);
            this.pageGroups.Multiline = true;
            this.pageGroups.Name = "pageGroups";
            this.pageGroups.SelectedIndex = 0;
            this.pageGroups.Size = new System.Drawing.Size(675, 560);
            this.pageGroups.TabIndex = 2;
            this.pageGroups.SelectedIndexChanged += new System.EventHandler(this.tabGroups_SelectedIndexChanged);
            // 
            // pageTypes
            // 
            this.pageTypes.Controls.Add(this.tabTypes);
            this.pageTypes.Location = new System.Drawing.Point(4, 22);
            this.pageTypes.Name = "pageTypes";
            this.pageTypes.Padding = new System.Windows.Forms.Padding(3);
            this.pageTypes.Size = new System.Drawing.Size(667, 534);
            this.pageTypes.TabIndex = 0;
            this.pageTypes.Text = "按类型分类";
            this.pageTypes.UseVisualStyleBackColor = true;
            // 
            // tabTypes
            // 
            this.tabTypes.Controls.Add(this.pageRunes);
            this.tabTypes.Controls.Add(this.pageGems);
            this.tabTypes.Controls.Add(this.pageCharms);
            this.tabTypes.Controls.Add(this.pageRing);
            this.tabTypes.Controls.Add(this.pageAmulet);
            this.tabTypes.Controls.Add(this.pageJewel);
            this.tabTypes.Controls.Add(this.pageHelmAndCirclet);
            this.tabTypes.Controls.Add(this.pageArmor);
            this.tabTypes.Controls.Add(this.pageBoots);
            this.tabTypes.Controls.Add(this.pageBelts);
            this.tabTypes.Controls.Add(this.pageGloves);
            this.tabTypes.Controls.Add(this.pageShield);
            this.tabTypes.Controls.Add(this.pagePolearms);
            this.tabTypes.Controls.Add(this.pageOtherWeapons);
            this.tabTypes.Controls.Add(this.pageOtherMisc);
            this.tabTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTypes.Location = new System.Drawing.Point(3, 3);
            this.tabTypes.Multiline = true;
            this.tabTypes.Name = "tabTypes";
            this.tabTypes.SelectedIndex = 0;
            this.tabTypes.Size = new System.Drawing.Size(661, 528);
            this.tabTypes.TabIndex = 0;
            // 
            // pageRunes
            // 
            this.pageRunes.Controls.Add(this.browserRunes);
            this.pageRunes.Location = new System.Drawing.Point(4, 40);
            this.pageRunes.Name = "pageRunes";
            this.pageRunes.Size = new System.Drawing.Size(653, 484);
            this.pageRunes.TabIndex = 8;
            this.pageRunes.Text = "神符";
            this.pageRunes.UseVisualStyleBackColor = true;
            // 
            // browserRunes
            // 
            this.browserRunes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserRunes.Location = new System.Drawing.Point(0, 0);
            this.browserRunes.Name = "browserRunes";
            this.browserRunes.Size = new System.Drawing.Size(653, 484);
            this.browserRunes.TabIndex = 1;
            // 
            // pageGems
            // 
            this.pageGems.Controls.Add(this.browserGems);
            this.pageGems.Location = new System.Drawing.Point(4, 22);
            this.pageGems.Name = "pageGems";
            this.pageGems.Size = new System.Drawing.Size(653, 502);
            this.pageGems.TabIndex = 9;
            this.pageGems.Text = "宝石";
            this.pageGems.UseVisualStyleBackColor = true;
            // 
            // browserGems
            // 
            this.browserGems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserGems.Location = new System.Drawing.Point(0, 0);
            this.browserGems.Name = "browserGems";
            this.browserGems.Size = new System.Drawing.Size(653, 502);
            this.browserGems.TabIndex = 1;
            // 
            // pageCharms
            // 
            this.pageCharms.Controls.Add(this.browserCharms);
            this.pageCharms.Location = new System.Drawing.Point(4, 22);
            this.pageCharms.Name = "pageCharms";
            this.pageCharms.Size = new System.Drawing.Size(653, 502);
            this.pageCharms.TabIndex = 10;
            this.pageCharms.Text = "护身符";
            this.pageCharms.UseVisualStyleBackColor = true;
            // 
            // browserCharms
            // 
            this.browserCharms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserCharms.Location = new System.Drawing.Point(0, 0);
            this.browserCharms.Name = "browserCharms";
            this.browserCharms.Size = new System.Drawing.Size(653, 502);
            this.browserCharms.TabIndex = 1;
            // 
            // pageRing
            // 
            this.pageRing.Controls.Add(this.browserRing);
            this.pageRing.Location = new System.Drawing.Point(4, 22);
            this.pageRing.Name = "pageRing";
            this.pageRing.Size = new System.Drawing.Size(653, 502);
            this.pageRing.TabIndex = 11;
            this.pageRing.Text = "戒指";
            this.pageRing.UseVisualStyleBackColor = true;
            // 
            // browserRing
            // 
            this.browserRing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserRing.Location = new System.Drawing.Point(0, 0);
            this.browserRing.Name = "browserRing";
            this.browserRing.Size = new System.Drawing.Size(653, 502);
            this.browserRing.TabIndex = 2;
            // 
            // pageAmulet
            // 
            this.pageAmulet.Controls.Add(this.browserAmulet);
            this.pageAmulet.Location = new System.Drawing.Point(4, 22);
            this.pageAmulet.Name = "pageAmulet";
            this.pageAmulet.Size = new System.Drawing.Size(653, 502);
            this.pageAmulet.TabIndex = 13;
            this.pageAmulet.Text = "项链";
            this.pageAmulet.UseVisualStyleBackColor = true;
            // 
            // browserAmulet
            // 
            this.browserAmulet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserAmulet.Location = new System.Drawing.Point(0, 0);
            this.browserAmulet.Name = "browserAmulet";
            this.browserAmulet.Size = new System.Drawing.Size(653, 502);
            this.browserAmulet.TabIndex = 1;
            // 
            // pageJewel
            // 
            this.pageJewel.Controls.Add(this.browserJewels);
            this.pageJewel.Location = new System.Drawing.Point(4, 22);
            this.pageJewel.Name = "pageJewel";
            this.pageJewel.Size = new System.Drawing.Size(653, 502);
            this.pageJewel.TabIndex = 14;
            this.pageJewel.Text = "珠宝";
            this.pageJewel.UseVisualStyleBackColor = true;
            // 
            // browserJewels
            // 
            this.browserJewels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserJewels.Location = new System.Drawing.Point(0, 0);
            this.browserJewels.Name = "browserJewels";
            this.browserJewels.Size = new System.Drawing.Size(653, 502);
            this.browserJewels.TabIndex = 1;
            // 
            // pageHelmAndCirclet
            // 
            this.pageHelmAndCirclet.Controls.Add(this.browserHelms);
            this.pageHelmAndCirclet.Location = new System.Drawing.Point(4, 22);
            this.pageHelmAndCirclet.Name = "pageHelmAndCirclet";
            this.pageHelmAndCirclet.Size = new System.Drawing.Size(653, 502);
            this.pageHelmAndCirclet.TabIndex = 15;
            this.pageHelmAndCirclet.Text = "头盔/头环";
            this.pageHelmAndCirclet.UseVisualStyleBackColor = true;
            // 
            // browserHelms
            // 
            this.browserHelms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserHelms.Location = new System.Drawing.Point(0, 0);
            this.browserHelms.Name = "browserHelms";
            this.browserHelms.Size = new System.Drawing.Size(653, 502);
            this.browserHelms.TabIndex = 1;
            // 
            // pageArmor
            // 
            this.pageArmor.Controls.Add(this.browserArmor);
            this.pageArmor.Location = new System.Drawing.Point(4, 22);
            this.pageArmor.Name = "pageArmor";
            this.pageArmor.Size = new System.Drawing.Size(653, 502);
            this.pageArmor.TabIndex = 12;
            this.pageArmor.Text = "盔甲";
            this.pageArmor.UseVisualStyleBackColor = true;
            // 
            // browserArmor
            // 
            this.browserArmor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserArmor.Location = new System.Drawing.Point(0, 0);
            this.browserArmor.Name = "browserArmor";
            this.browserArmor.Size = new System.Drawing.Size(653, 502);
            this.browserArmor.TabIndex = 1;
            // 
            // pageBoots
            // 
            this.pageBoots.Controls.Add(this.browserBoots);
            this.pageBoots.Location = new System.Drawing.Point(4, 22);
            this.pageBoots.Name = "pageBoots";
            this.pageBoots.Size = new System.Drawing.Size(653, 502);
            this.pageBoots.TabIndex = 16;
            this.pageBoots.Text = "靴子";
            this.pageBoots.UseVisualStyleBackColor = true;
            // 
            // browserBoots
            // 
            this.browserBoots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserBoots.Location = new System.Drawing.Point(0, 0);
            this.browserBoots.Name = "browserBoots";
            this.browserBoots.Size = new System.Drawing.Size(653, 502);
            this.browserBoots.TabIndex = 1;
            // 
            // pageBelts
            // 
            this.pageBelts.Controls.Add(this.browserBelts);
            this.pageBelts.Location = new System.Drawing.Point(4, 22);
            this.pageBelts.Name = "pageBelts";
            this.pageBelts.Size = new System.Drawing.Size(653, 502);
            this.pageBelts.TabIndex = 17;
            this.pageBelts.Text = "腰带";
            this.pageBelts.UseVisualStyleBackColor = true;
            // 
            // browserBelts
            // 
            this.browserBelts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserBelts.Location = new System.Drawing.Point(0, 0);
            this.browserBelts.Name = "browserBelts";
            this.browserBelts.Size = new System.Drawing.Size(653, 502);
            this.browserBelts.TabIndex = 1;
            // 
            // pageGloves
            // 
            this.pageGloves.Controls.Add(this.browserGloves);
            this.pageGloves.Location = new System.Drawing.Point(4, 22);
            this.pageGloves.Name = "pageGloves";
            this.pageGloves.Size = new System.Drawing.Size(653, 502);
            this.pageGloves.TabIndex = 18;
            this.pageGloves.Text = "手套";
            this.pageGloves.UseVisualStyleBackColor = true;
            // 
            // browserGloves
            // 
            this.browserGloves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserGloves.Location = new System.Drawing.Point(0, 0);
            this.browserGloves.Name = "browserGloves";
            this.browserGloves.Size = new System.Drawing.Size(653, 502);
            this.browserGloves.TabIndex = 1;
            // 
            // pageShield
            // 
            this.pageShield.Controls.Add(this.browserShield);
            this.pageShield.Location = new System.Drawing.Point(4, 22);
            this.pageShield.Name = "pageShield";
            this.pageShield.Size = new System.Drawing.Size(653, 502);
            this.pageShield.TabIndex = 19;
            this.pageShield.Text = "盾牌";
            this.pageShield.UseVisualStyleBackColor = true;
            // 
            // browserShield
            // 
            this.browserShield.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserShield.Location = new System.Drawing.Point(0, 0);
            this.browserShield.Name = "browserShield";
            this.browserShield.Size = new System.Drawing.Size(653, 502);
            this.browserShield.TabIndex = 1;
            // 
            // pagePolearms
            // 
            this.pagePolearms.Controls.Add(this.browserPolearms);
            this.pagePolearms.Location = new System.Drawing.Point(4, 40);
            this.pagePolearms.Name = "pagePolearms";
            this.pagePolearms.Size = new System.Drawing.Size(653, 484);
            this.pagePolearms.TabIndex = 20;
            this.pagePolearms.Text = "长炳和巨斧类武器";
            this.pagePolearms.UseVisualStyleBackColor = true;
            // 
            // browserPolearms
            // 
            this.browserPolearms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserPolearms.Location = new System.Drawing.Point(0, 0);
            this.browserPolearms.Name = "browserPolearms";
            this.browserPolearms.Size = new System.Drawing.Size(653, 484);
            this.browserPolearms.TabIndex = 1;
            // 
            // pageOtherWeapons
            // 
            this.pageOtherWeapons.Controls.Add(this.browserOtherWeapons);
            this.pageOtherWeapons.Location = new System.Drawing.Point(4, 40);
            this.pageOtherWeapons.Name = "pageOtherWeapons";
            this.pageOtherWeapons.Size = new System.Drawing.Size(653, 484);
            this.pageOtherWeapons.TabIndex = 21;
            this.pageOtherWeapons.Text = "其它武器";
            this.pageOtherWeapons.UseVisualStyleBackColor = true;
            // 
            // browserOtherWeapons
            // 
            this.browserOtherWeapons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserOtherWeapons.Location = new System.Drawing.Point(0, 0);
            this.browserOtherWeapons.Name = "browserOtherWeapons";
            this.browserOtherWeapons.Size = new System.Drawing.Size(653, 484);
            this.browserOtherWeapons.TabIndex = 2;
            // 
            // pageOtherMisc
            // 
            this.pageOtherMisc.Controls.Add(this.browserOtherMisc);
            this.pageOtherMisc.Location = new System.Drawing.Point(4, 40);
            this.pageOtherMisc.Name = "pageOtherMisc";
            this.pageOtherMisc.Size = new System.Drawing.Size(653, 484);
            this.pageOtherMisc.TabIndex = 22;
            this.pageOtherMisc.Text = "其它杂物";
            this.pageOtherMisc.UseVisualStyleBackColor = true;
            // 
            // browserOtherMisc
            // 
            this.browserOtherMisc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserOtherMisc.Location = new System.Drawing.Point(0, 0);
            this.browserOtherMisc.Name = "browserOtherMisc";
            this.browserOtherMisc.Size = new System.Drawing.Size(653, 484);
            this.browserOtherMisc.TabIndex = 2;
            // 
            // pageQuailty
            // 
            this.pageQuailty.Controls.Add(this.tabQuailty);
            this.pageQuailty.Location = new System.Drawing.Point(4, 22);
            this.pageQuailty.Name = "pageQuailty";
            this.pageQuailty.Size = new System.Drawing.Size(667, 534);
            this.pageQuailty.TabIndex = 1;
            this.pageQuailty.Text = "按品质分类";
            this.pageQuailty.UseVisualStyleBackColor = true;
            // 
            // tabQuailty
            // 
            this.tabQuailty.Controls.Add(this.pageNormal);
            this.tabQuailty.Controls.Add(this.pageSuperior);
            this.tabQuailty.Controls.Add(this.pageMagic);
            this.tabQuailty.Controls.Add(this.pageSet);
            this.tabQuailty.Controls.Add(this.pageRare);
            this.tabQuailty.Controls.Add(this.pageUnique);
            this.tabQuailty.Controls.Add(this.pageCrafted);
            this.tabQuailty.Controls.Add(this.pageRuneWords);
            this.tabQuailty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabQuailty.Location = new System.Drawing.Point(0, 0);
            this.tabQuailty.Name = "tabQuailty";
            this.tabQuailty.SelectedIndex = 0;
            this.tabQuailty.Size = new System.Drawing.Size(667, 534);
            this.tabQuailty.TabIndex = 0;
            // 
            // pageNormal
            // 
            this.pageNormal.Controls.Add(this.browserNormal);
            this.pageNormal.Location = new System.Drawing.Point(4, 22);
            this.pageNormal.Name = "pageNormal";
            this.pageNormal.Padding = new System.Windows.Forms.Padding(3);
            this.pageNormal.Size = new System.Drawing.Size(659, 508);
            this.pageNormal.TabIndex = 0;
            this.pageNormal.Text = "普通";
            this.pageNormal.UseVisualStyleBackColor = true;
            // 
            // browserNormal
            // 
            this.browserNormal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserNormal.Location = new System.Drawing.Point(3, 3);
            this.browserNormal.Name = "browserNormal";
            this.browserNormal.Size = new System.Drawing.Size(653, 502);
            this.browserNormal.TabIndex = 0;
            // 
            // pageSuperior
            // 
            this.pageSuperior.Controls.Add(this.browserSuperior);
            this.pageSuperior.Location = new System.Drawing.Point(4, 22);
            this.pageSuperior.Name = "pageSuperior";
            this.pageSuperior.Padding = new System.Windows.Forms.Padding(3);
            this.pageSuperior.Size = new System.Drawing.Size(659, 508);
            this.pageSuperior.TabIndex = 1;
            this.pageSuperior.Text = "超强";
            this.pageSuperior.UseVisualStyleBackColor = true;
            // 
            // browserSuperior
            // 
            this.browserSuperior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserSuperior.Location = new System.Drawing.Point(3, 3);
            this.browserSuperior.Name = "browserSuperior";
            this.browserSuperior.Size = new System.Drawing.Size(653, 502);
            this.browserSuperior.TabIndex = 0;
            // 
            // pageMagic
            // 
            this.pageMagic.Controls.Add(this.browserMagic);
            this.pageMagic.Location = new System.Drawing.Point(4, 22);
            this.pageMagic.Name = "pageMagic";
            this.pageMagic.Size = new System.Drawing.Size(659, 508);
            this.pageMagic.TabIndex = 2;
            this.pageMagic.Text = "魔法";
            this.pageMagic.UseVisualStyleBackColor = true;
            // 
            // browserMagic
            // 
            this.browserMagic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserMagic.Location = new System.Drawing.Point(0, 0);
            this.browserMagic.Name = "browserMagic";
            this.browserMagic.Size = new System.Drawing.Size(659, 508);
            this.browserMagic.TabIndex = 0;
            // 
            // pageSet
            // 
            this.pageSet.Controls.Add(this.browserSet);
            this.pageSet.Location = new System.Drawing.Point(4, 22);
            this.pageSet.Name = "pageSet";
            this.pageSet.Size = new System.Drawing.Size(659, 508);
            this.pageSet.TabIndex = 3;
            this.pageSet.Text = "套装";
            this.pageSet.UseVisualStyleBackColor = true;
            // 
            // browserSet
            // 
            this.browserSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserSet.Location = new System.Drawing.Point(0, 0);
            this.browserSet.Name = "browserSet";
            this.browserSet.Size = new System.Drawing.Size(659, 508);
            this.browserSet.TabIndex = 0;
            // 
            // pageRare
            // 
            this.pageRare.Controls.Add(this.browserRare);
            this.pageRare.Location = new System.Drawing.Point(4, 22);
            this.pageRare.Name = "pageRare";
            this.pageRare.Size = new System.Drawing.Size(659, 508);
            this.pageRare.TabIndex = 4;
            this.pageRare.Text = "稀有";
            this.pageRare.UseVisualStyleBackColor = true;
            // 
            // browserRare
            // 
            this.browserRare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserRare.Location = new System.Drawing.Point(0, 0);
            this.browserRare.Name = "browserRare";
            this.browserRare.Size = new System.Drawing.Size(659, 508);
            this.browserRare.TabIndex = 0;
            // 
            // pageUnique
            // 
            this.pageUnique.Controls.Add(this.browserUnique);
            this.pageUnique.Location = new System.Drawing.Point(4, 22);
            this.pageUnique.Name = "pageUnique";
            this.pageUnique.Size = new System.Drawing.Size(659, 508);
            this.pageUnique.TabIndex = 5;
            this.pageUnique.Text = "暗金";
            this.pageUnique.UseVisualStyleBackColor = true;
            // 
            // browserUnique
            // 
            this.browserUnique.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserUnique.Location = new System.Drawing.Point(0, 0);
            this.browserUnique.Name = "browserUnique";
            this.browserUnique.Size = new System.Drawing.Size(659, 508);
            this.browserUnique.TabIndex = 0;
            // 
            // pageCrafted
            // 
            this.pageCrafted.Controls.Add(this.browserCrafted);
            this.pageCrafted.Location = new System.Drawing.Point(4, 22);
            this.pageCrafted.Name = "pageCrafted";
            this.pageCrafted.Size = new System.Drawing.Size(659, 508);
            this.pageCrafted.TabIndex = 6;
            this.pageCrafted.Text = "手工";
            this.pageCrafted.UseVisualStyleBackColor = true;
            // 
            // browserCrafted
            // 
            this.browserCrafted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserCrafted.Location = new System.Drawing.Point(0, 0);
            this.browserCrafted.Name = "browserCrafted";
            this.browserCrafted.Size = new System.Drawing.Size(659, 508);
            this.browserCrafted.TabIndex = 0;
            // 
            // pageRuneWords
            // 
            this.pageRuneWords.Controls.Add(this.browserRunewords);
            this.pageRuneWords.Location = new System.Drawing.Point(4, 22);
            this.pageRuneWords.Name = "pageRuneWords";
            this.pageRuneWords.Size = new System.Drawing.Size(659, 508);
            this.pageRuneWords.TabIndex = 7;
            this.pageRuneWords.Text = "神符之语";
            this.pageRuneWords.UseVisualStyleBackColor = true;
            // 
            // browserRunewords
            // 
            this.browserRunewords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserRunewords.Location = new System.Drawing.Point(0, 0);
            this.browserRunewords.Name = "browserRunewords";
            this.browserRunewords.Size = new System.Drawing.Size(659, 508);
            this.browserRunewords.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 560);
            this.Controls.Add(this.splitContainer1);
            this.Name = "MainForm";
            this.Text = "D2物品管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pageGroups.ResumeLayout(false);
            this.pageTypes.ResumeLayout(false);
            this.tabTypes.ResumeLayout(false);
            this.pageRunes.ResumeLayout(false);
            this.pageGems.ResumeLayout(false);
            this.pageCharms.ResumeLayout(false);
            this.pageRing.ResumeLayout(false);
            this.pageAmulet.ResumeLayout(false);
            this.pageJewel.ResumeLayout(false);
            this.pageHelmAndCirclet.ResumeLayout(false);
            this.pageArmor.ResumeLayout(false);
            this.pageBoots.ResumeLayout(false);
            this.pageBelts.ResumeLayout(false);
            this.pageGloves.ResumeLayout(false);
            this.pageShield.ResumeLayout(false);
            this.pagePolearms.ResumeLayout(false);
            this.pageOtherWeapons.ResumeLayout(false);
            this.pageOtherMisc.ResumeLayout(false);
            this.pageQuailty.ResumeLayout(false);
            this.tabQuailty.ResumeLayout(false);
            this.pageNormal.ResumeLayout(false);
            this.pageSuperior.ResumeLayout(false);
            this.pageMagic.ResumeLayout(false);
            this.pageSet.ResumeLayout(false);
            this.pageRare.ResumeLayout(false);
            this.pageUnique.ResumeLayout(false);
            this.pageCrafted.ResumeLayout(false);
            this.pageRuneWords.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl pageGroups;
        private System.Windows.Forms.TabPage pageTypes;
        private System.Windows.Forms.ComboBox realmBox;
        public System.Windows.Forms.TreeView treeAcounts;
        private System.Windows.Forms.CheckBox checkShowLvl;
        private System.Windows.Forms.CheckBox checkCombin;
        private System.Windows.Forms.TabControl tabTypes;
        private System.Windows.Forms.TabPage pageRunes;
        private ItemWebBrowser browserRunes;
        private System.Windows.Forms.TabPage pageGems;
        private ItemWebBrowser browserGems;
        private System.Windows.Forms.TabPage pageCharms;
        private ItemWebBrowser browserCharms;
        private System.Windows.Forms.TabPage pageRing;
        private ItemWebBrowser browserRing;
        private System.Windows.Forms.TabPage pageArmor;
        private System.Windows.Forms.TabPage pageMagic;
        private ItemWebBrowser browserMagic;
        private System.Windows.Forms.TabPage pageSet;
        private ItemWebBrowser browserSet;
        private System.Windows.Forms.TabPage pageRare;
        private ItemWebBrowser browserRare;
        private System.Windows.Forms.TabPage pageUnique;
        private ItemWebBrowser browserUnique;
        private System.Windows.Forms.TabPage pageCrafted;
        private ItemWebBrowser browserCrafted;
        private System.Windows.Forms.TabPage pageNormal;
        private ItemWebBrowser browserNormal;
        private System.Windows.Forms.TabPage pageSuperior;
        private ItemWebBrowser browserSuperior;
        private System.Windows.Forms.TabPage pageRuneWords;
        private ItemWebBrowser browserRunewords;
        private System.Windows.Forms.TabPage pageQuailty;
        private System.Windows.Forms.TabControl tabQuailty;
        private System.Windows.Forms.TabPage pageAmulet;
        private System.Windows.Forms.TabPage pageJewel;
        private System.Windows.Forms.TabPage pageHelmAndCirclet;
        private System.Windows.Forms.TabPage pageBoots;
        private System.Windows.Forms.TabPage pageBelts;
        private System.Windows.Forms.TabPage pageGloves;
        private System.Windows.Forms.TabPage pageShield;
        private System.Windows.Forms.TabPage pagePolearms;
        private System.Windows.Forms.TabPage pageOtherWeapons;
        private System.Windows.Forms.TabPage pageOtherMisc;
        private ItemWebBrowser browserAmulet;
        private ItemWebBrowser browserJewels;
        private ItemWebBrowser browserHelms;
        private ItemWebBrowser browserArmor;
        private ItemWebBrowser browserBoots;
        private ItemWebBrowser browserBelts;
        private ItemWebBrowser browserGloves;
        private ItemWebBrowser browserShield;
        private ItemWebBrowser browserPolearms;
        private ItemWebBrowser browserOtherWeapons;
        private ItemWebBrowser browserOtherMisc;
    }
}
