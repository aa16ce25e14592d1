// Stand-in for Tekla Structures (the host CAD system, which can't be had here): the dialog controls that
// the plug-in's dialog places, as plain Windows Forms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog.UIControls
{
    /// <summary>Six buttons, each raising its event.</summary>
    public class OkApplyModifyGetOnOffCancel : UserControl
    {
        public event EventHandler OkClicked;
        public event EventHandler ApplyClicked;
        public event EventHandler ModifyClicked;
        public event EventHandler GetClicked;
        public event EventHandler OnOffClicked;
        public event EventHandler CancelClicked;

        public OkApplyModifyGetOnOffCancel()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            Controls.Add(panel);
            Add(panel, "OK", () => OkClicked);
            Add(panel, "Apply", () => ApplyClicked);
            Add(panel, "Modify", () => ModifyClicked);
            Add(panel, "Get", () => GetClicked);
            Add(panel, "On/Off", () => OnOffClicked);
            Add(panel, "Cancel", () => CancelClicked);
        }

        private void Add(Control panel, string text, Func<EventHandler> handler)
        {
            Button button = new Button { Text = text, Name = text, Width = 75 };
            button.Click += (sender, e) =>
            {
                EventHandler h = handler();
                if (h != null)
                {
                    h(this, e);
                }
            };
            panel.Controls.Add(button);
        }
    }

    /// <summary>Saves the dialog's values under a name and loads them again.</summary>
    public class SaveLoad : UserControl
    {
        public enum HelpFileTypeEnum { General }

        private readonly ComboBox sets = new ComboBox { Name = "Sets", Width = 160, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox saveAs = new TextBox { Name = "SaveAsName", Width = 160 };

        /// <summary>
        /// The help properties are only stored in this stub, and it has no help button. The Tekla
        /// Structures control shows a help button that uses them.
        /// </summary>
        public HelpFileTypeEnum HelpFileType { get; set; }
        public string HelpKeyword { get; set; }
        public string HelpUrl { get; set; }
        public string UserDefinedHelpFilePath { get; set; }
        public string SaveAsText { get { return saveAs.Text; } set { saveAs.Text = value; } }

        public SaveLoad()
        {
            Height = 30;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            Controls.Add(panel);
            panel.Controls.Add(sets);
            AddButton(panel, "Save", () => Form.SaveValues(sets.Text));
            AddButton(panel, "Load", () => Form.LoadValues(sets.Text));
            AddButton(panel, "Save as", () =>
            {
                if (saveAs.Text.Length > 0 && Form.SaveValues(saveAs.Text))
                {
                    FillSets();
                    sets.SelectedItem = saveAs.Text;
                }
            });
            panel.Controls.Add(saveAs);
        }

        private FormBase Form { get { return FindForm() as FormBase; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FillSets();
        }

        private void FillSets()
        {
            sets.Items.Clear();
            if (Form != null)
            {
                sets.Items.AddRange(Form.SavedSets().ToArray());
            }
        }

        private void AddButton(Control panel, string text, Action action)
        {
            Button button = new Button { Text = text, Name = text, Width = 60 };
            button.Click += (sender, e) =>
            {
                if (Form != null)
                {
                    action();
                }
            };
            panel.Controls.Add(button);
        }
    }

    /// <summary>A drop-down list of the images of an image list (each shown with its key); its value is the selected index.</summary>
    public class ImageListComboBox : UserControl
    {
        private readonly ComboBox list = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed };
        private ImageList imageList;
        private int pendingIndex = -1;

        public event EventHandler ImageListComboBoxSelectedIndexChanged;

        public string DefaultValue { get; set; }
        public Color HoverColor { get; set; }
        public string ToolTipText { get; set; }
        /// <summary>
        /// Setting SelectedItem does nothing in this stub, so selection works only through
        /// SelectedIndex. A Windows Forms ComboBox selects the given item when its SelectedItem is
        /// set.
        /// </summary>
        public object SelectedItem { get { return list.SelectedItem; } set { } }

        public ImageListComboBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(list);
            list.DrawItem += DrawImage;
            list.SelectedIndexChanged += (sender, e) =>
            {
                if (ImageListComboBoxSelectedIndexChanged != null)
                {
                    ImageListComboBoxSelectedIndexChanged(this, e);
                }
            };
        }

        public ImageList ImageList
        {
            get { return imageList; }
            set
            {
                imageList = value;
                FillItems();
            }
        }

        /// <summary>May be set before the images exist; it takes effect when they do.</summary>
        public int SelectedIndex
        {
            get { return list.Items.Count > 0 ? list.SelectedIndex : pendingIndex; }
            set
            {
                pendingIndex = value;
                if (value < list.Items.Count)
                {
                    list.SelectedIndex = value;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FillItems();
        }

        private void FillItems()
        {
            if (imageList == null || list.Items.Count == imageList.Images.Count)
            {
                return;
            }
            list.Items.Clear();
            for (int i = 0; i < imageList.Images.Count; i++)
            {
                list.Items.Add(i);
            }
            list.ItemHeight = Math.Max(16, imageList.ImageSize.Height);
            if (pendingIndex >= 0 && pendingIndex < list.Items.Count)
            {
                list.SelectedIndex = pendingIndex;
            }
        }

        private void DrawImage(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && imageList != null && e.Index < imageList.Images.Count)
            {
                e.Graphics.DrawImage(imageList.Images[e.Index], e.Bounds.Location);
                TextRenderer.DrawText(e.Graphics, imageList.Images.Keys[e.Index], e.Font, new Point(e.Bounds.X + imageList.ImageSize.Width + 4, e.Bounds.Y), e.ForeColor);
            }
        }
    }
}
