using System;
using System.Linq;
using System.Windows.Forms;

namespace DiabloTool
{
    /// <summary>
    /// Follows the owner links that GenerateItemTD writes ("#" plus the character's name) by
    /// selecting that character in the tree, which opens its page, instead of leaving the page.
    /// </summary>
    public class ItemWebBrowser : WebBrowser
    {
        protected override void OnNavigating(WebBrowserNavigatingEventArgs e)
        {
            // The about:blank that DocumentText loads has no fragment and goes on as before.
            string fragment = e.Url.Fragment;
            if (fragment.Length > 1)
            {
                e.Cancel = true;
                // Names may be Chinese, so the fragment arrives escaped.
                string characterName = Uri.UnescapeDataString(fragment.Substring(1));
                TreeView tree = MainForm.Instance.treeAcounts;
                TreeNode node = tree.Nodes.Find(characterName, true).FirstOrDefault(q => q.Tag is Character);
                if (node != null)
                    tree.SelectedNode = node;
            }
            base.OnNavigating(e);
        }
    }
}
