/*
 * TreeView with three-state check boxes drawn as node images, where a node's ImageIndex is its
 * CheckState value. Clicking a node's image or pressing Space toggles it. CheckNode gives the new
 * state to the node and all its descendants. ChangeParent then walks up, setting each ancestor to
 * the shared state of its children, or to GrayChecked when they differ. Every change raises
 * BeforeCheck and AfterCheck, a cancel stops it, and CheckEvent fires once per toggle.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    public class TriStateTree : TreeView
    {
        private System.ComponentModel.Container components;
        private System.Windows.Forms.ImageList TriStateImages;

        public TriStateTree()
        {
            InitializeComponent();

            // Images are added in enum order so that indices 0, 1 and 2 match Unchecked,
            // GrayChecked and Checked.
            this.TriStateImages.Images.Add(Editor.Properties.Resources.CheckboxUnchecked);
            this.TriStateImages.Images.Add(Editor.Properties.Resources.CheckboxGrayChecked);
            this.TriStateImages.Images.Add(Editor.Properties.Resources.CheckboxChecked);


            ImageList = TriStateImages;

            ImageIndex = (int)CheckState.Unchecked;
            SelectedImageIndex = (int)CheckState.Unchecked;

        }

        protected override void OnClick(EventArgs e)
        {
            // Call the OnClick base class method.
            base.OnClick(e);

            TreeViewHitTestInfo info = HitTest(PointToClient(Cursor.Position));

            if (info != null)
            {
                // An enum's GetHashCode is its underlying value, so only clicks on the image
                // toggle the node.
                if (info.Location.GetHashCode().Equals((int)TreeViewHitTestLocations.Image))
                {
                    ChangeNodeState(info.Node);
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Space && SelectedNode != null)
                ChangeNodeState(SelectedNode);
        }

        private void CheckNode(TreeNode node, CheckState state)
        {
            InternalSetChecked(node, state);
            foreach (TreeNode item in node.Nodes)
            {
                CheckNode(item, state);
            }
        }

        private void ChangeParent(TreeNode node)
        {
            if (node == null)
                return;

            // ChangeParent only receives parents of a changed node, so FirstNode exists. Children
            // that are Checked and Unchecked make the parent GrayChecked.
            CheckState parent = GetChecked(node.FirstNode);
            foreach (TreeNode item in node.Nodes)
            {
                if (!parent.Equals(GetChecked(item)))
                {
                    parent = CheckState.GrayChecked;

                }
            }

            // A cancelled parent stops the walk and leaves the higher ancestors unchanged.
            if (InternalSetChecked(node, parent))
            {
                ChangeParent(node.Parent);
            }
            
        }

        public void ChangeNodeState(TreeNode node)
        {
            this.BeginUpdate();
            CheckState checkedState;
            // Unchecked or unset nodes become Checked; GrayChecked and Checked nodes become
            // Unchecked.
            if (node.ImageIndex == CheckState.Unchecked.GetHashCode()
                || node.ImageIndex < 0)
                checkedState = CheckState.Checked;
            else
                checkedState = CheckState.Unchecked;

            CheckNode(node, checkedState);
            ChangeParent(node.Parent);
            EndUpdate();
            CheckEventTrigger();
        }

        public event EventHandler CheckEvent;

        private bool InternalSetChecked(TreeNode node, CheckState state)
        {
            TreeViewCancelEventArgs e = new TreeViewCancelEventArgs(node, false, TreeViewAction.Unknown);
            this.OnBeforeCheck(e);

            if (e.Cancel)
            {
                return false;
            }

            node.ImageIndex = node.SelectedImageIndex = state.GetHashCode();

            this.OnAfterCheck(new TreeViewEventArgs(node, TreeViewAction.Unknown));

            return true;
        }

        public CheckState GetChecked(TreeNode node)
        {
            // A negative index means the node has no image of its own, and it counts as Unchecked.
            if (node.ImageIndex < 0)
                return CheckState.Unchecked;
            else
                return (CheckState)node.ImageIndex;
        }

        public void CheckEventTrigger()
        {
            if (CheckEvent != null)
            {
                CheckEvent(this, new EventArgs());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TriStateTree));
            this.TriStateImages = new System.Windows.Forms.ImageList(this.components);
            // 
            // TriStateImages
            // 
            this.TriStateImages.ImageSize = new System.Drawing.Size(16, 16);
        }
        #endregion

        /// <summary>
        /// The values double as image indices and must stay in the order the images are added.
        /// </summary>
        public enum CheckState { Unchecked, GrayChecked, Checked }
    }
}
