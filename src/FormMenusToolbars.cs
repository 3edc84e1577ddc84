/*
 * Lets the user pick and order a subset of a comma-separated list of names in a modal two-list
 * dialog. The string constructor splits the full list into stringItems. showMmenuToolbarDialog
 * fills the left list with those names and moves the caller's current picks into the right list.
 * It then shows the form and turns the right list back into one string. The Add, Remove and Move
 * buttons only shuffle items between and within the two list boxes, and the chosen order is read
 * once the dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PrizmViewerConfig
{
    public class FormMenusToolbars : Form
    {
        /// <summary>
        /// Raw comma-separated list of every available name, as given to the string constructor;
        /// the dialog logic itself works from stringItems.
        /// </summary>
        private string strValues;
        /// <summary>
        /// Every available name, split on commas without trimming; showMmenuToolbarDialog reads it
        /// to fill the left list, so it must be set through the string constructor or StringItems
        /// before that call.
        /// </summary>
        private string[] stringItems;
        private IContainer components;
        private ImageList TreeViewimageList1;
        private Button m_MenuToolBtn_OK;
        private Button FormMenuToolBtn_Cancel;
        private Button buttonMoveUp;
        private Button buttonMoveDown;
        private ListBox MenuTools_LHSlistBox;
        private ListBox MenuTools_RHSlistBox;
        private Button buttonAdd;
        private Button buttonRemove;
        private Label label2;
        private Label label3;
        public FormMenusToolbars()
        {
            this.InitializeComponent();
        }

        public FormMenusToolbars(string str)
        {
            this.strValues = str;
            this.InitializeComponent();
            this.stringItems = this.strValues.Split(',');
        }
        public string StrValues
        {
            get
            {
                return this.strValues;
            }
            set
            {
                this.strValues = value;
            }
        }
        public string[] StringItems
        {
            get
            {
                return this.stringItems;
            }
            set
            {
                this.stringItems = value;
            }
        }
        /// <summary>
        /// Returns the right-hand list joined with " , " in its on-screen order, or null on Cancel
        /// or when nothing is selected; for example picks Zoom then Print give "Zoom , Print".
        /// </summary>
        public string showMmenuToolbarDialog(string cur, bool bIsmenu)
        {
            string result = "";
            if (bIsmenu)
            {
                this.Text = "Select Menu Items";
            }
            // Each current pick goes to the right list, and its first exact match is removed from
            // the left list so a name is not shown on both sides.
            string[] curItems = cur.Split(',');
            for (int i = 0; i < this.stringItems.Length; i++)
            {
                this.MenuTools_LHSlistBox.Items.Add(this.stringItems[i]);
            }
            for (int j = 0; j < curItems.Length; j++)
            {
                // Trimmed, as a result joined with " , " comes back with spaces around names.
                string item = curItems[j].Trim();
                this.MenuTools_RHSlistBox.Items.Add(item);
                // IndexOf matches whole strings exactly. Only the first match is removed.
                int index = this.MenuTools_LHSlistBox.Items.IndexOf(item);
                if (index >= 0)
                {
                    this.MenuTools_LHSlistBox.Items.RemoveAt(index);
                }
            }
            // ShowDialog blocks until a handler or the Cancel button sets DialogResult; the OK
            // button has no DialogResult of its own, so only its Click handler yields OK.
            if (base.ShowDialog() == DialogResult.OK)
            {
                for (int k = 0; k <= this.MenuTools_RHSlistBox.Items.Count - 1; k++)
                {
                    string item = this.MenuTools_RHSlistBox.Items[k].ToString();
                    // Puts the separator before every item except the first, so three picks A, B,
                    // C become "A , B , C" with no leading or trailing separator.
                    if (result != null && !result.Equals(""))
                    {
                        result += " , ";
                    }
                    result += item;
                }
            }
            else
            {
                return null;
            }
            // An OK with an empty right list also returns null, so callers see the same value as
            // for Cancel.
            if (result.Equals(""))
            {
                result = null;
            }
            return result;
        }
        /// <summary>
        /// Moves the selected available name to the end of the picked list; does nothing when no
        /// item is selected.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            int selectedIndex = this.MenuTools_LHSlistBox.SelectedIndex;
            if (selectedIndex >= 0)
            {
                string value = this.MenuTools_LHSlistBox.Items[selectedIndex].ToString();
                this.MenuTools_LHSlistBox.Items.RemoveAt(selectedIndex);
                this.MenuTools_RHSlistBox.Items.Add(value);
            }
        }
        private void FormMenusToolbars_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns the selected pick to the end of the available list rather than to its earlier
        /// position.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            int selectedIndex = this.MenuTools_RHSlistBox.SelectedIndex;
            if (selectedIndex >= 0)
            {
                string value = this.MenuTools_RHSlistBox.Items[selectedIndex].ToString();
                this.MenuTools_RHSlistBox.Items.RemoveAt(selectedIndex);
                this.MenuTools_LHSlistBox.Items.Add(value);
            }
        }
        /// <summary>
        /// Swaps the selected pick with the one above and moves the selection so it follows the
        /// item; with [A, B, C] and C selected the list becomes [A, C, B] with C still selected.
        /// </summary>
        private void buttonMoveUp_Click(object sender, EventArgs e)
        {
            if (this.MenuTools_RHSlistBox.SelectedIndex==-1||this.MenuTools_RHSlistBox.SelectedIndex == 0)
            {
                return;
            }
            object value = this.MenuTools_RHSlistBox.Items[this.MenuTools_RHSlistBox.SelectedIndex];
            this.MenuTools_RHSlistBox.Items[this.MenuTools_RHSlistBox.SelectedIndex] = this.MenuTools_RHSlistBox.Items[this.MenuTools_RHSlistBox.SelectedIndex - 1];
            this.MenuTools_RHSlistBox.Items[this.MenuTools_RHSlistBox.SelectedIndex - 1] = value;
            this.MenuTools_RHSlistBox.SelectedIndex--;
        }
        /// <summary>
        /// Mirror of Move up: swaps with the item below, and nothing happens when nothing is
        /// selected or the last item is selected.
        /// </summary>
        private void buttonMoveDown_Click(object sender, EventArgs e)
        {
            if (this.MenuTools_RHSlistBox.SelectedIndex == -1 || this.MenuTools_RHSlistBox.SelectedIndex == this.MenuTools_RHSlistBox.Items.Count - 1)
            {
                return;
            }
            object value = this.MenuTools_RHSlistBox.Items[this.MenuTools_RHSlistBox.SelectedIndex];
            this.MenuTools_RHSlistBox.Items[this.MenuTools_RHSlistBox.SelectedIndex] = this.MenuTools_RHSlistBox.Items[this.MenuTools_RHSlistBox.SelectedIndex + 1];
            this.MenuTools_RHSlistBox.Items[this.MenuTools_RHSlistBox.SelectedIndex + 1] = value;
            this.MenuTools_RHSlistBox.SelectedIndex++;
        }
        private void FormMenuToolBtn_Cancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// AcceptButton routes the Enter key here as well, so both Enter and the OK button end the
        /// dialog with OK.
        /// </summary>
        private void m_MenuToolBtn_OK_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: AcceptButton and CancelButton map Enter and Esc to the OK and Cancel
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMenusToolbars));
            this.TreeViewimageList1 = new ImageList(this.components);
            this.m_MenuToolBtn_OK = new Button();
            this.FormMenuToolBtn_Cancel = new Button();
            this.buttonMoveUp = new Button();
            this.buttonMoveDown = new Button();
            this.MenuTools_LHSlistBox = new ListBox();
            this.MenuTools_RHSlistBox = new ListBox();
            this.buttonAdd = new Button();
            this.buttonRemove = new Button();
            this.label2 = new Label();
            this.label3 = new Label();
            base.SuspendLayout();
            this.TreeViewimageList1.ImageStream = (ImageListStreamer)resources.GetObject("TreeViewimageList1.ImageStream");
            this.TreeViewimageList1.TransparentColor = Color.Transparent;
            this.TreeViewimageList1.Images.SetKeyName(0, "checkYes.bmp");
            this.TreeViewimageList1.Images.SetKeyName(1, "checkNo.bmp");
            this.m_MenuToolBtn_OK.Location = new Point(167, 748);
            this.m_MenuToolBtn_OK.Name = "m_MenuToolBtn_OK";
            this.m_MenuToolBtn_OK.Size = new Size(154, 23);
            this.m_MenuToolBtn_OK.TabIndex = 1;
            this.m_MenuToolBtn_OK.Text = "OK";
            this.m_MenuToolBtn_OK.UseVisualStyleBackColor = true;
            this.m_MenuToolBtn_OK.Click += this.m_MenuToolBtn_OK_Click;
            this.FormMenuToolBtn_Cancel.DialogResult = DialogResult.Cancel;
            this.FormMenuToolBtn_Cancel.Location = new Point(389, 748);
            this.FormMenuToolBtn_Cancel.Name = "FormMenuToolBtn_Cancel";
            this.FormMenuToolBtn_Cancel.Size = new Size(151, 23);
            this.FormMenuToolBtn_Cancel.TabIndex = 2;
            this.FormMenuToolBtn_Cancel.Text = "Cancel";
            this.FormMenuToolBtn_Cancel.UseVisualStyleBackColor = true;
            this.FormMenuToolBtn_Cancel.Click += this.FormMenuToolBtn_Cancel_Click;
            this.buttonMoveUp.Location = new Point(617, 90);
            this.buttonMoveUp.Name = "buttonMoveUp";
            this.buttonMoveUp.Size = new Size(85, 23);
            this.buttonMoveUp.TabIndex = 4;
            this.buttonMoveUp.Text = "Move up";
            this.buttonMoveUp.UseVisualStyleBackColor = true;
            this.buttonMoveUp.Click += this.buttonMoveUp_Click;
            this.buttonMoveDown.Location = new Point(617, 131);
            this.buttonMoveDown.Name = "buttonMoveDown";
            this.buttonMoveDown.Size = new Size(85, 23);
            this.buttonMoveDown.TabIndex = 5;
            this.buttonMoveDown.Text = "Move Down";
            this.buttonMoveDown.UseVisualStyleBackColor = true;
            this.buttonMoveDown.Click += this.buttonMoveDown_Click;
            this.MenuTools_LHSlistBox.FormattingEnabled = true;
            this.MenuTools_LHSlistBox.Location = new Point(33, 95);
            this.MenuTools_LHSlistBox.Name = "MenuTools_LHSlistBox";
            this.MenuTools_LHSlistBox.Size = new Size(224, 615);
            this.MenuTools_LHSlistBox.TabIndex = 7;
            this.MenuTools_RHSlistBox.FormattingEnabled = true;
            this.MenuTools_RHSlistBox.Location = new Point(361, 95);
            this.MenuTools_RHSlistBox.Name = "MenuTools_RHSlistBox";
            this.MenuTools_RHSlistBox.Size = new Size(241, 615);
            this.MenuTools_RHSlistBox.TabIndex = 8;
            this.buttonAdd.Location = new Point(263, 301);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(92, 23);
            this.buttonAdd.TabIndex = 9;
            this.buttonAdd.Text = "Add >>";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += this.buttonAdd_Click;
            this.buttonRemove.Location = new Point(264, 331);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new Size(91, 23);
            this.buttonRemove.TabIndex = 10;
            this.buttonRemove.Text = " << Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += this.buttonRemove_Click;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(30, 68);
            this.label2.Name = "label2";
            this.label2.Size = new Size(93, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Available Items";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(358, 68);
            this.label3.Name = "label3";
            this.label3.Size = new Size(91, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Selected Items";
            this.AcceptButton = this.m_MenuToolBtn_OK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.FormMenuToolBtn_Cancel;
            this.ClientSize = new Size(724, 843);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.buttonRemove);
            base.Controls.Add(this.buttonAdd);
            base.Controls.Add(this.MenuTools_RHSlistBox);
            base.Controls.Add(this.MenuTools_LHSlistBox);
            base.Controls.Add(this.buttonMoveDown);
            base.Controls.Add(this.buttonMoveUp);
            base.Controls.Add(this.FormMenuToolBtn_Cancel);
            base.Controls.Add(this.m_MenuToolBtn_OK);
            this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "FormMenusToolbars";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormArrangeMenusToolbars";
            this.Load += this.FormMenusToolbars_Load;
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
