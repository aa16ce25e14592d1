/*
 * Defines a fixed-size plugin dialog whose inputs are bound to plugin attributes through
 * structuresExtender, in four tabs plus a save/load bar and a button bar. Each bound input is
 * paired with a checkbox that carries the same attribute name and is marked with SetIsFilter, so
 * the two controls belong to one attribute. The constructor builds the controls, then positions,
 * localizes and attaches help to the form. The button-bar events only forward to Apply, Modify,
 * Get, ToggleSelection or Close. The selection-change handlers enable or disable the text and
 * combo inputs that depend on the current choice.
 */
namespace WelmeVia {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    using Tekla.Structures.Dialog;
    using Tekla.Structures.Dialog.UIControls;

    using pelnovel;

    #region Attributes

    /// <summary>
    /// Keeps no state beyond its controls, the localizer and the component container, so all values
    /// live in the controls until the button bar acts on them.
    /// </summary>
    public class CSBrickWallSplittingForm : PluginFormBase {

        /// <summary>Localizing from properties</summary>
        private CSLocalization localizer;

        /// <summary>
        /// Owns the three ImageLists created with it in InitializeComponent; Dispose releases it
        /// together with the form.
        /// </summary>
        private IContainer components = null;

        private TableLayoutPanel mainTableLayoutPanel;
        private SaveLoad saveLoad;
        private TableLayoutPanel tableLayoutPanelButtons;
        private OkApplyModifyGetOnOffCancel okApplyModifyGetOnOffCancel;
        private HelpProvider helpProvider;
        private TabControl tabControl;
        private TabPage tabPageSplitCommon;
        private TabPage tabPageAbout;
        private Label labelVersion;
        private Label labelRelease;
        private PictureBox pictureBox;
        private TextBox side2Value2TextBox;
        private TextBox side2Value1TextBox;
        private TextBox side1Value2TextBox;
        private TextBox side1Value1TextBox;
        private TabPage tabPagePieces;
        private CheckBox group1CCheckBox;
        private CheckBox group1BCheckBox;
        private CheckBox group1ACheckBox;
        private GroupBox group1GroupBox;
        private CheckBox group1ECheckBox;
        private GroupBox group2GroupBox;
        private TextBox group2HTextBox;
        private CheckBox group2HCheckBox;
        private TextBox group2DTextBox;
        private TextBox group2BTextBox;
        private TextBox group2ATextBox;
        private CheckBox group2ECheckBox;
        private CheckBox group2CCheckBox;
        private CheckBox group2BCheckBox;
        private CheckBox group2ACheckBox;
        private TextBox group1HTextBox;
        private TextBox group1ETextBox;
        private CheckBox group1HCheckBox;
        private TextBox group1DTextBox;
        private TextBox group1BTextBox;
        private TextBox group1ATextBox;
        private TextBox group2ETextBox;
        private ComboBox option1ComboBox;
        private CheckBox option1CheckBox;
        private ComboBox option3ComboBox;
        private CheckBox option3CheckBox;
        private ComboBox option2ComboBox;
        private CheckBox option2CheckBox;
        private TextBox value3TextBox;
        private TextBox value2TextBox;
        private TextBox value1TextBox;
        private CheckBox value3CheckBox;
        private CheckBox value2CheckBox;
        private CheckBox value1CheckBox;
        private TabPage tabPageAttributes;
        private Label grid2TextHeaderLabel;
        private CheckBox grid2Row5ComboCheckBox;
        private TextBox grid2Row1TextBox;
        private ComboBox grid2Row5ComboBox;
        private CheckBox grid2Row1TextCheckBox;
        private CheckBox grid2Row5TextCheckBox;
        private ComboBox grid2Row1ComboBox;
        private TextBox grid2Row5TextBox;
        private CheckBox grid2Row1ComboCheckBox;
        private CheckBox grid2Row4ComboCheckBox;
        private Label grid2ComboHeaderLabel;
        private ComboBox grid2Row4ComboBox;
        private TextBox grid2Row2TextBox;
        private CheckBox grid2Row2TextCheckBox;
        private CheckBox grid2Row4TextCheckBox;
        private TextBox grid2Row4TextBox;
        private CheckBox grid2Row3ComboCheckBox;
        private ComboBox grid2Row2ComboBox;
        private ComboBox grid2Row3ComboBox;
        private CheckBox grid2Row2ComboCheckBox;
        private TextBox grid2Row3TextBox;
        private CheckBox grid2Row3TextCheckBox;
        private GroupBox gridGroupBox1;
        private CheckBox grid1Row5SecondComboCheckBox;
        private Label grid1TextHeaderLabel;
        private ComboBox grid1Row5SecondComboBox;
        private CheckBox grid1Row5ComboCheckBox;
        private ComboBox grid1Row1SecondComboBox;
        private TextBox grid1Row1TextBox;
        private CheckBox grid1Row1SecondComboCheckBox;
        private ComboBox grid1Row5ComboBox;
        private CheckBox grid1Row4SecondComboCheckBox;
        private CheckBox grid1Row1TextCheckBox;
        private ComboBox grid1Row4SecondComboBox;
        private CheckBox grid1Row5SecondTextCheckBox;
        private CheckBox grid1Row3SecondComboCheckBox;
        private TextBox grid1Row1SecondTextBox;
        private ComboBox grid1Row2SecondComboBox;
        private TextBox grid1Row5SecondTextBox;
        private ComboBox grid1Row3SecondComboBox;
        private CheckBox grid1Row1SecondTextCheckBox;
        private CheckBox grid1Row2SecondComboCheckBox;
        private CheckBox grid1Row5TextCheckBox;
        private ComboBox grid1Row1ComboBox;
        private TextBox grid1Row5TextBox;
        private CheckBox grid1Row1ComboCheckBox;
        private CheckBox grid1Row4ComboCheckBox;
        private Label grid1ComboHeaderLabel;
        private ComboBox grid1Row4ComboBox;
        private Label grid1SecondTextHeaderLabel;
        private CheckBox grid1Row4SecondTextCheckBox;
        private TextBox grid1Row2TextBox;
        private TextBox grid1Row4SecondTextBox;
        private CheckBox grid1Row2TextCheckBox;
        private CheckBox grid1Row4TextCheckBox;
        private TextBox grid1Row2SecondTextBox;
        private TextBox grid1Row4TextBox;
        private CheckBox grid1Row2SecondTextCheckBox;
        private CheckBox grid1Row3ComboCheckBox;
        private ComboBox grid1Row2ComboBox;
        private ComboBox grid1Row3ComboBox;
        private CheckBox grid1Row2ComboCheckBox;
        private CheckBox grid1Row3SecondTextCheckBox;
        private TextBox grid1Row3TextBox;
        private TextBox grid1Row3SecondTextBox;
        private CheckBox grid1Row3TextCheckBox;
        private Label extra1Label;
        private TextBox extra1TextBox;
        private CheckBox extra1CheckBox;
        private TextBox extra2TextBox;
        private CheckBox extra2CheckBox;
        private Label extraHeaderLabel;
        private GroupBox gridGroupBox2;
        private Label extra2Label;
        private TextBox group2GTextBox;
        private CheckBox group2FCheckBox;
        private TextBox group1GTextBox;
        private CheckBox group1FCheckBox;
        private CheckBox side2Value2CheckBox;
        private CheckBox side2Value1CheckBox;
        private CheckBox side1Value2CheckBox;
        private CheckBox side1Value1CheckBox;
        private Label labelSide2;
        private Label labelSide2Value2;
        private Label labelSide1Value2;
        private Label labelSide2Value1;
        private Label labelSide1Value1;
        private Label labelSide1;
        private CheckBox firstModeCheckBox;
        private Label firstModeLabel;
        private Label pictureTitleLabel;
        private CheckBox upperEndValueCheckBox;
        private CheckBox upperEndTypeCheckBox;
        private CheckBox lowerEndValueCheckBox;
        private CheckBox lowerEndTypeCheckBox;
        private TextBox lowerEndValueTextBox;
        private TextBox upperEndValueTextBox;
        private Label pictureLabel;
        private PictureBox splitPictureBox;
        private TextBox extra4TextBox;
        private CheckBox extra4CheckBox;
        private TextBox extra3TextBox;
        private CheckBox extra3CheckBox;
        private Label extra4Label;
        private Label extra3Label;
        /// <summary>
        /// The ImageListComboBox fields raise ImageListComboBoxSelectedIndexChanged instead of the
        /// standard event, and that custom event is what InitializeComponent wires to the handlers
        /// below.
        /// </summary>
        private ImageListComboBox upperEndTypeComboBox;
        private ImageList endTypeImageList;
        private ImageListComboBox firstModeComboBox;
        private ImageList firstModeImageList;
        private ImageListComboBox lowerEndTypeComboBox;
        private ComboBox upperEndOptionComboBox;
        private CheckBox upperEndOptionCheckBox;
        private CheckBox lowerEndOptionCheckBox;
        private ComboBox lowerEndOptionComboBox;
        private CheckBox side3Value2CheckBox;
        private CheckBox side3Value1CheckBox;
        private Label labelSide3;
        private Label labelSide3Value2;
        private Label labelSide3Value1;
        private TextBox side3Value2TextBox;
        private TextBox side3Value1TextBox;
        private GroupBox group3GroupBox;
        private TextBox group3GTextBox;
        private CheckBox group3FCheckBox;
        private TextBox group3HTextBox;
        private CheckBox group3HCheckBox;
        private TextBox group3ETextBox;
        private TextBox group3DTextBox;
        private TextBox group3BTextBox;
        private TextBox group3ATextBox;
        private CheckBox group3ECheckBox;
        private CheckBox group3CCheckBox;
        private CheckBox group3BCheckBox;
        private CheckBox group3ACheckBox;
        private CheckBox option4CheckBox;
        private ComboBox option4ComboBox;
        private Label labelVersionNumber;
        private ImageList secondModeImageList;
        private CheckBox secondModeCheckBox;
        private ImageListComboBox secondModeComboBox;
        private ComboBox splitOptionComboBox;
        private Label splitOptionLabel;
        private CheckBox splitOptionCheckBox;
        private Label secondModeLabel;
        private CheckBox secondValueCheckBox;
        private CheckBox firstValueCheckBox;
        private Label secondValueLabel;
        private Label firstValueLabel;
        private TextBox firstValueTextBox;
        private TextBox secondValueTextBox;
        private ComboBox group1CComboBox;
        private CheckBox group1DCheckBox;
        private ComboBox group1FComboBox;
        private CheckBox group1GCheckBox;
        private ComboBox group2FComboBox;
        private CheckBox group2GCheckBox;
        private ComboBox group2CComboBox;
        private CheckBox group2DCheckBox;
        private ComboBox group3CComboBox;
        private CheckBox group3DCheckBox;
        private ComboBox group3FComboBox;
        private CheckBox group3GCheckBox;
        /// <summary>
        /// Set up in InitializeComponent to work on parts, with the plugin name, attribute name and
        /// bind property taken from resource strings.
        /// </summary>
        private CreatePluginOnSelected createPluginOnSelected;
        private CheckBox createPluginOnSelectedCheckBox;

        /// <summary>
        /// InitializeComponent must come first, because every later step works on controls it
        /// creates. The version label is filled after Localize, so the version string is the last
        /// value written to it.
        /// </summary>
        public CSBrickWallSplittingForm() {
            InitializeComponent();
            new UIPosition(this, true);
            localizer = new CSLocalization(ResourceStrings.LookupString(18561));
            localizer.Localize(this);
            labelVersionNumber.Text = Constants.GetProtectedVersion();
            new UIHelp(this, helpProvider, saveLoad, ResourceStrings.LookupString(18660));
        }

        /// <summary>
        /// Selecting tab 2 and then tab 1 before returning to tab 0 shows each of those pages once
        /// while the form loads, and the user still starts on the first tab. Tab 3 is never
        /// selected here.
        /// </summary>
        private void CSBrickWallSplittingForm_Load(object sender, EventArgs e) {
            tabControl.SelectedIndex = 2;
            tabControl.SelectedIndex = 1;
            tabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// Works because KeyPreview is true, so the form sees the key before the focused control. A
        /// tab character moves focus forward among tab-stop controls, descends into containers and
        /// wraps from the last control to the first.
        /// </summary>
        private void CSBrickWallSplittingForm_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\t') {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Acts only on the direct children of the given collection and does not recurse into group
        /// boxes or tab pages. Labels and picture boxes are skipped by exact type, so a subclass of
        /// either would still be switched. Exceptions are matched by Name through IsInList, not by
        /// reference.
        /// </summary>
        private void EnableControls(Control.ControlCollection controls, bool enabled, params Control[] exceptions) {
            List<Control> exceptionList = new List<Control>();
            exceptionList.AddRange(exceptions);
            foreach (Control control in controls) {
                if (!IsInList(control, exceptionList) && control.GetType() != typeof(Label) && control.GetType() != typeof(PictureBox)) {
                    control.Enabled = enabled;
                }
            }
        }

        /// <summary>
        /// Matches by Name alone, so any two controls with the same Name count as equal. An empty
        /// list returns false.
        /// </summary>
        private bool IsInList(Control control, List<Control> list) {
            bool found = false;
            foreach (Control item in list) {
                if (item.Name == control.Name) {
                    found = true;
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// Apply runs before Close, so the values are applied while the form and its controls are
        /// still open.
        /// </summary>
        private void OkApplyModifyGetOnOffCancel_OkClicked(object sender, EventArgs e) {
            Apply();
            Close();
        }

        private void OkApplyModifyGetOnOffCancel_ApplyClicked(object sender, EventArgs e) {
            Apply();
        }

        private void OkApplyModifyGetOnOffCancel_ModifyClicked(object sender, EventArgs e) {
            Modify();
        }

        private void OkApplyModifyGetOnOffCancel_GetClicked(object sender, EventArgs e) {
            Get();
        }

        /// <summary>
        /// Forwards to ToggleSelection and leaves every input unchanged.
        /// </summary>
        private void OkApplyModifyGetOnOffCancel_OnOffClicked(object sender, EventArgs e) {
            ToggleSelection();
        }

        private void OkApplyModifyGetOnOffCancel_CancelClicked(object sender, EventArgs e) {
            Close();
        }

        private void tabPageSplitCommon_Click(object sender, EventArgs e) {
        }

        private void group2GroupBox_Enter(object sender, EventArgs e) {
        }

        private void tabPagePieces_Click(object sender, EventArgs e) {
        }

        private void tabPageAttributes_Click(object sender, EventArgs e) {
        }

        private void extra1Label_Click(object sender, EventArgs e) {
        }

        private void pictureTitleLabel_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Index 0 enables only the option combo. Index 1 enables both the value box and the option
        /// combo. Any other index, including 2 or -1 for no selection, disables both. For example,
        /// choosing the third image (index 2) greys out both the value and the option.
        /// </summary>
        private void upperEndTypeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (upperEndTypeComboBox.SelectedIndex == 0) {
                upperEndOptionComboBox.Enabled = true;
                upperEndValueTextBox.Enabled = false;
            }
            else if (upperEndTypeComboBox.SelectedIndex == 1) {
                upperEndValueTextBox.Enabled = true;
                upperEndOptionComboBox.Enabled = true;
            }
            else {
                upperEndValueTextBox.Enabled = false;
                upperEndOptionComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the same three-way rule as the upper-end handler, applied to the lower-end
        /// controls.
        /// </summary>
        private void lowerEndTypeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (lowerEndTypeComboBox.SelectedIndex == 0) {
                lowerEndOptionComboBox.Enabled = true;
                lowerEndValueTextBox.Enabled = false;
            }
            else if (lowerEndTypeComboBox.SelectedIndex == 1) {
                lowerEndValueTextBox.Enabled = true;
                lowerEndOptionComboBox.Enabled = true;
            }
            else {
                lowerEndValueTextBox.Enabled = false;
                lowerEndOptionComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// The second mode combo is usable only when the first mode is index 0. In that case the
        /// second value box also follows the second mode's own rule (index 1 only). The first value
        /// box is enabled only at first-mode index 1. For example, with first mode 1 and second
        /// mode 1, the first value box is enabled while the second combo and second value box are
        /// disabled.
        /// </summary>
        private void firstModeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (firstModeComboBox.SelectedIndex == 0) {
                secondModeComboBox.Enabled = true;
                secondValueTextBox.Enabled = secondModeComboBox.SelectedIndex == 1;
            }
            else {
                secondModeComboBox.Enabled = false;
                secondValueTextBox.Enabled = false;
            }
            firstValueTextBox.Enabled = false;
            if (firstModeComboBox.SelectedIndex == 1) {
                firstValueTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same index-1 rule that firstModeComboBox_SelectedIndexChanged uses. It does
        /// not check whether the first mode still allows the second mode.
        /// </summary>
        private void secondModeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            secondValueTextBox.Enabled = false;
            if (secondModeComboBox.SelectedIndex == 1) {
                secondValueTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// Enables the matching D text box only at index 0. Index 1, index 2 or no selection (-1)
        /// disables it. The five handlers below apply this rule to the F/G pair and to groups 2 and
        /// 3.
        /// </summary>
        private void group1CComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            group1DTextBox.Enabled = group1CComboBox.SelectedIndex == 0;
        }

        private void group1FComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            group1GTextBox.Enabled = group1FComboBox.SelectedIndex == 0;
        }

        private void group2CComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            group2DTextBox.Enabled = group2CComboBox.SelectedIndex == 0;
        }

        private void group2FComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            group2GTextBox.Enabled = group2FComboBox.SelectedIndex == 0;
        }

        private void group3CComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            group3DTextBox.Enabled = group3CComboBox.SelectedIndex == 0;
        }

        private void group3FComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            group3GTextBox.Enabled = group3FComboBox.SelectedIndex == 0;
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on each container before the controls are configured and resumed at
        /// the end, so the controls are placed once rather than after every property change. Each
        /// ImageListComboBox gets SelectedIndex 0 before its handler is attached, so the initial
        /// enable state is not produced by those handlers. The group C and F combos have no initial
        /// selection. Minimum and maximum size are both 751 by 645, and together with the fixed
        /// dialog border this keeps the window from being resized.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CSBrickWallSplittingForm));
            mainTableLayoutPanel = new TableLayoutPanel();
            okApplyModifyGetOnOffCancel = new OkApplyModifyGetOnOffCancel();
            tabControl = new TabControl();
            tabPageSplitCommon = new TabPage();
            createPluginOnSelectedCheckBox = new CheckBox();
            createPluginOnSelected = new CreatePluginOnSelected();
            firstValueTextBox = new TextBox();
            secondValueTextBox = new TextBox();
            secondValueCheckBox = new CheckBox();
            firstValueCheckBox = new CheckBox();
            secondValueLabel = new Label();
            firstValueLabel = new Label();
            secondModeLabel = new Label();
            splitOptionComboBox = new ComboBox();
            splitOptionLabel = new Label();
            splitOptionCheckBox = new CheckBox();
            secondModeCheckBox = new CheckBox();
            secondModeComboBox = new ImageListComboBox();
            secondModeImageList = new ImageList(components);
            side3Value2CheckBox = new CheckBox();
            side3Value1CheckBox = new CheckBox();
            labelSide3 = new Label();
            labelSide3Value2 = new Label();
            labelSide3Value1 = new Label();
            side3Value2TextBox = new TextBox();
            side3Value1TextBox = new TextBox();
            lowerEndOptionComboBox = new ComboBox();
            upperEndOptionComboBox = new ComboBox();
            upperEndOptionCheckBox = new CheckBox();
            lowerEndOptionCheckBox = new CheckBox();
            firstModeComboBox = new ImageListComboBox();
            firstModeImageList = new ImageList(components);
            lowerEndTypeComboBox = new ImageListComboBox();
            endTypeImageList = new ImageList(components);
            upperEndTypeComboBox = new ImageListComboBox();
            pictureLabel = new Label();
            splitPictureBox = new PictureBox();
            lowerEndValueTextBox = new TextBox();
            upperEndValueTextBox = new TextBox();
            lowerEndValueCheckBox = new CheckBox();
            lowerEndTypeCheckBox = new CheckBox();
            upperEndValueCheckBox = new CheckBox();
            upperEndTypeCheckBox = new CheckBox();
            pictureTitleLabel = new Label();
            firstModeCheckBox = new CheckBox();
            firstModeLabel = new Label();
            side2Value2CheckBox = new CheckBox();
            side2Value1CheckBox = new CheckBox();
            side1Value2CheckBox = new CheckBox();
            side1Value1CheckBox = new CheckBox();
            labelSide2 = new Label();
            labelSide2Value2 = new Label();
            labelSide1Value2 = new Label();
            labelSide2Value1 = new Label();
            labelSide1Value1 = new Label();
            labelSide1 = new Label();
            side1Value2TextBox = new TextBox();
            side1Value1TextBox = new TextBox();
            side2Value2TextBox = new TextBox();
            side2Value1TextBox = new TextBox();
            tabPagePieces = new TabPage();
            option4CheckBox = new CheckBox();
            option4ComboBox = new ComboBox();
            group3GroupBox = new GroupBox();
            group3FComboBox = new ComboBox();
            group3GCheckBox = new CheckBox();
            group3CComboBox = new ComboBox();
            group3DCheckBox = new CheckBox();
            group3GTextBox = new TextBox();
            group3FCheckBox = new CheckBox();
            group3HTextBox = new TextBox();
            group3HCheckBox = new CheckBox();
            group3ETextBox = new TextBox();
            group3DTextBox = new TextBox();
            group3BTextBox = new TextBox();
            group3ATextBox = new TextBox();
            group3ECheckBox = new CheckBox();
            group3CCheckBox = new CheckBox();
            group3BCheckBox = new CheckBox();
            group3ACheckBox = new CheckBox();
            value3TextBox = new TextBox();
            value2TextBox = new TextBox();
            value1TextBox = new TextBox();
            value3CheckBox = new CheckBox();
            value2CheckBox = new CheckBox();
            value1CheckBox = new CheckBox();
            option1ComboBox = new ComboBox();
            option1CheckBox = new CheckBox();
            option3ComboBox = new ComboBox();
            option3CheckBox = new CheckBox();
            option2ComboBox = new ComboBox();
            option2CheckBox = new CheckBox();
            group2GroupBox = new GroupBox();
            group2FComboBox = new ComboBox();
            group2GCheckBox = new CheckBox();
            group2CComboBox = new ComboBox();
            group2DCheckBox = new CheckBox();
            group2GTextBox = new TextBox();
            group2FCheckBox = new CheckBox();
            group2HTextBox = new TextBox();
            group2HCheckBox = new CheckBox();
            group2ETextBox = new TextBox();
            group2DTextBox = new TextBox();
            group2BTextBox = new TextBox();
            group2ATextBox = new TextBox();
            group2ECheckBox = new CheckBox();
            group2CCheckBox = new CheckBox();
            group2BCheckBox = new CheckBox();
            group2ACheckBox = new CheckBox();
            group1GroupBox = new GroupBox();
            group1FComboBox = new ComboBox();
            group1GCheckBox = new CheckBox();
            group1CComboBox = new ComboBox();
            group1DCheckBox = new CheckBox();
            group1GTextBox = new TextBox();
            group1HTextBox = new TextBox();
            group1FCheckBox = new CheckBox();
            group1ETextBox = new TextBox();
            group1HCheckBox = new CheckBox();
            group1DTextBox = new TextBox();
            group1BTextBox = new TextBox();
            group1ATextBox = new TextBox();
            group1ECheckBox = new CheckBox();
            group1CCheckBox = new CheckBox();
            group1BCheckBox = new CheckBox();
            group1ACheckBox = new CheckBox();
            tabPageAttributes = new TabPage();
            extra4TextBox = new TextBox();
            extra4CheckBox = new CheckBox();
            extra3TextBox = new TextBox();
            extra3CheckBox = new CheckBox();
            extra4Label = new Label();
            extra3Label = new Label();
            extraHeaderLabel = new Label();
            gridGroupBox2 = new GroupBox();
            grid2TextHeaderLabel = new Label();
            grid2Row3TextCheckBox = new CheckBox();
            grid2Row3TextBox = new TextBox();
            grid2Row2ComboCheckBox = new CheckBox();
            grid2Row3ComboBox = new ComboBox();
            grid2Row2ComboBox = new ComboBox();
            grid2Row3ComboCheckBox = new CheckBox();
            grid2Row4TextBox = new TextBox();
            grid2Row4TextCheckBox = new CheckBox();
            grid2Row5ComboCheckBox = new CheckBox();
            grid2Row2TextCheckBox = new CheckBox();
            grid2Row1TextBox = new TextBox();
            grid2Row2TextBox = new TextBox();
            grid2Row5ComboBox = new ComboBox();
            grid2Row4ComboBox = new ComboBox();
            grid2Row1TextCheckBox = new CheckBox();
            grid2ComboHeaderLabel = new Label();
            grid2Row5TextCheckBox = new CheckBox();
            grid2Row4ComboCheckBox = new CheckBox();
            grid2Row1ComboBox = new ComboBox();
            grid2Row1ComboCheckBox = new CheckBox();
            grid2Row5TextBox = new TextBox();
            extra2Label = new Label();
            extra1Label = new Label();
            extra1TextBox = new TextBox();
            extra1CheckBox = new CheckBox();
            extra2TextBox = new TextBox();
            extra2CheckBox = new CheckBox();
            gridGroupBox1 = new GroupBox();
            grid1Row5SecondComboCheckBox = new CheckBox();
            grid1TextHeaderLabel = new Label();
            grid1Row5SecondComboBox = new ComboBox();
            grid1Row5ComboCheckBox = new CheckBox();
            grid1Row1SecondComboBox = new ComboBox();
            grid1Row1TextBox = new TextBox();
            grid1Row1SecondComboCheckBox = new CheckBox();
            grid1Row5ComboBox = new ComboBox();
            grid1Row4SecondComboCheckBox = new CheckBox();
            grid1Row1TextCheckBox = new CheckBox();
            grid1Row4SecondComboBox = new ComboBox();
            grid1Row5SecondTextCheckBox = new CheckBox();
            grid1Row3SecondComboCheckBox = new CheckBox();
            grid1Row1SecondTextBox = new TextBox();
            grid1Row2SecondComboBox = new ComboBox();
            grid1Row5SecondTextBox = new TextBox();
            grid1Row3SecondComboBox = new ComboBox();
            grid1Row1SecondTextCheckBox = new CheckBox();
            grid1Row2SecondComboCheckBox = new CheckBox();
            grid1Row5TextCheckBox = new CheckBox();
            grid1Row1ComboBox = new ComboBox();
            grid1Row5TextBox = new TextBox();
            grid1Row1ComboCheckBox = new CheckBox();
            grid1Row4ComboCheckBox = new CheckBox();
            grid1ComboHeaderLabel = new Label();
            grid1Row4ComboBox = new ComboBox();
            grid1SecondTextHeaderLabel = new Label();
            grid1Row4SecondTextCheckBox = new CheckBox();
            grid1Row2TextBox = new TextBox();
            grid1Row4SecondTextBox = new TextBox();
            grid1Row2TextCheckBox = new CheckBox();
            grid1Row4TextCheckBox = new CheckBox();
            grid1Row2SecondTextBox = new TextBox();
            grid1Row4TextBox = new TextBox();
            grid1Row2SecondTextCheckBox = new CheckBox();
            grid1Row3ComboCheckBox = new CheckBox();
            grid1Row2ComboBox = new ComboBox();
            grid1Row3ComboBox = new ComboBox();
            grid1Row2ComboCheckBox = new CheckBox();
            grid1Row3SecondTextCheckBox = new CheckBox();
            grid1Row3TextBox = new TextBox();
            grid1Row3SecondTextBox = new TextBox();
            grid1Row3TextCheckBox = new CheckBox();
            tabPageAbout = new TabPage();
            labelVersionNumber = new Label();
            labelVersion = new Label();
            labelRelease = new Label();
            pictureBox = new PictureBox();
            saveLoad = new SaveLoad();
            tableLayoutPanelButtons = new TableLayoutPanel();
            helpProvider = new HelpProvider();
            mainTableLayoutPanel.SuspendLayout();
            tabControl.SuspendLayout();
            tabPageSplitCommon.SuspendLayout();
            ((ISupportInitialize)splitPictureBox).BeginInit();
            tabPagePieces.SuspendLayout();
            group3GroupBox.SuspendLayout();
            group2GroupBox.SuspendLayout();
            group1GroupBox.SuspendLayout();
            tabPageAttributes.SuspendLayout();
            gridGroupBox2.SuspendLayout();
            gridGroupBox1.SuspendLayout();
            tabPageAbout.SuspendLayout();
            ((ISupportInitialize)pictureBox).BeginInit();
            SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            structuresExtender.SetAttributeName(mainTableLayoutPanel, null);
            structuresExtender.SetAttributeTypeName(mainTableLayoutPanel, null);
            structuresExtender.SetBindPropertyName(mainTableLayoutPanel, null);
            mainTableLayoutPanel.ColumnCount = 1;
            mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            mainTableLayoutPanel.Controls.Add(okApplyModifyGetOnOffCancel, 0, 2);
            mainTableLayoutPanel.Controls.Add(tabControl, 0, 1);
            mainTableLayoutPanel.Controls.Add(saveLoad, 0, 0);
            mainTableLayoutPanel.Dock = DockStyle.Fill;
            mainTableLayoutPanel.Location = new Point(0, 0);
            mainTableLayoutPanel.Name = ResourceStrings.LookupString(18683);
            mainTableLayoutPanel.RowCount = 3;
            mainTableLayoutPanel.RowStyles.Add(new RowStyle());
            mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            mainTableLayoutPanel.RowStyles.Add(new RowStyle());
            mainTableLayoutPanel.Size = new Size(735, 606);
            mainTableLayoutPanel.TabIndex = 0;
            // 
            // okApplyModifyGetOnOffCancel
            // 
            structuresExtender.SetAttributeName(okApplyModifyGetOnOffCancel, null);
            structuresExtender.SetAttributeTypeName(okApplyModifyGetOnOffCancel, null);
            structuresExtender.SetBindPropertyName(okApplyModifyGetOnOffCancel, null);
            okApplyModifyGetOnOffCancel.Dock = DockStyle.Bottom;
            okApplyModifyGetOnOffCancel.Location = new Point(3, 574);
            okApplyModifyGetOnOffCancel.Name = ResourceStrings.LookupString(18637);
            okApplyModifyGetOnOffCancel.Size = new Size(729, 29);
            okApplyModifyGetOnOffCancel.TabIndex = 19;
            okApplyModifyGetOnOffCancel.OkClicked += new EventHandler(OkApplyModifyGetOnOffCancel_OkClicked);
            okApplyModifyGetOnOffCancel.ApplyClicked += new EventHandler(OkApplyModifyGetOnOffCancel_ApplyClicked);
            okApplyModifyGetOnOffCancel.ModifyClicked += new EventHandler(OkApplyModifyGetOnOffCancel_ModifyClicked);
            okApplyModifyGetOnOffCancel.GetClicked += new EventHandler(OkApplyModifyGetOnOffCancel_GetClicked);
            okApplyModifyGetOnOffCancel.OnOffClicked += new EventHandler(OkApplyModifyGetOnOffCancel_OnOffClicked);
            okApplyModifyGetOnOffCancel.CancelClicked += new EventHandler(OkApplyModifyGetOnOffCancel_CancelClicked);
            // 
            // tabControl
            // 
            structuresExtender.SetAttributeName(tabControl, null);
            structuresExtender.SetAttributeTypeName(tabControl, null);
            structuresExtender.SetBindPropertyName(tabControl, null);
            tabControl.Controls.Add(tabPageSplitCommon);
            tabControl.Controls.Add(tabPagePieces);
            tabControl.Controls.Add(tabPageAttributes);
            tabControl.Controls.Add(tabPageAbout);
            tabControl.Dock = DockStyle.Fill;
            tabControl.Location = new Point(3, 52);
            tabControl.Name = ResourceStrings.LookupString(18473);
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(729, 516);
            tabControl.TabIndex = 18;
            // 
            // tabPageSplitCommon
            // 
            structuresExtender.SetAttributeName(tabPageSplitCommon, null);
            structuresExtender.SetAttributeTypeName(tabPageSplitCommon, null);
            structuresExtender.SetBindPropertyName(tabPageSplitCommon, null);
            tabPageSplitCommon.Controls.Add(createPluginOnSelectedCheckBox);
            tabPageSplitCommon.Controls.Add(createPluginOnSelected);
            tabPageSplitCommon.Controls.Add(firstValueTextBox);
            tabPageSplitCommon.Controls.Add(secondValueTextBox);
            tabPageSplitCommon.Controls.Add(secondValueCheckBox);
            tabPageSplitCommon.Controls.Add(firstValueCheckBox);
            tabPageSplitCommon.Controls.Add(secondValueLabel);
            tabPageSplitCommon.Controls.Add(firstValueLabel);
            tabPageSplitCommon.Controls.Add(secondModeLabel);
            tabPageSplitCommon.Controls.Add(splitOptionComboBox);
            tabPageSplitCommon.Controls.Add(splitOptionLabel);
            tabPageSplitCommon.Controls.Add(splitOptionCheckBox);
            tabPageSplitCommon.Controls.Add(secondModeCheckBox);
            tabPageSplitCommon.Controls.Add(secondModeComboBox);
            tabPageSplitCommon.Controls.Add(side3Value2CheckBox);
            tabPageSplitCommon.Controls.Add(side3Value1CheckBox);
            tabPageSplitCommon.Controls.Add(labelSide3);
            tabPageSplitCommon.Controls.Add(labelSide3Value2);
            tabPageSplitCommon.Controls.Add(labelSide3Value1);
            tabPageSplitCommon.Controls.Add(side3Value2TextBox);
            tabPageSplitCommon.Controls.Add(side3Value1TextBox);
            tabPageSplitCommon.Controls.Add(lowerEndOptionComboBox);
            tabPageSplitCommon.Controls.Add(upperEndOptionComboBox);
            tabPageSplitCommon.Controls.Add(upperEndOptionCheckBox);
            tabPageSplitCommon.Controls.Add(lowerEndOptionCheckBox);
            tabPageSplitCommon.Controls.Add(firstModeComboBox);
            tabPageSplitCommon.Controls.Add(lowerEndTypeComboBox);
            tabPageSplitCommon.Controls.Add(upperEndTypeComboBox);
            tabPageSplitCommon.Controls.Add(pictureLabel);
            tabPageSplitCommon.Controls.Add(splitPictureBox);
            tabPageSplitCommon.Controls.Add(lowerEndValueTextBox);
            tabPageSplitCommon.Controls.Add(upperEndValueTextBox);
            tabPageSplitCommon.Controls.Add(lowerEndValueCheckBox);
            tabPageSplitCommon.Controls.Add(lowerEndTypeCheckBox);
            tabPageSplitCommon.Controls.Add(upperEndValueCheckBox);
            tabPageSplitCommon.Controls.Add(upperEndTypeCheckBox);
            tabPageSplitCommon.Controls.Add(pictureTitleLabel);
            tabPageSplitCommon.Controls.Add(firstModeCheckBox);
            tabPageSplitCommon.Controls.Add(firstModeLabel);
            tabPageSplitCommon.Controls.Add(side2Value2CheckBox);
            tabPageSplitCommon.Controls.Add(side2Value1CheckBox);
            tabPageSplitCommon.Controls.Add(side1Value2CheckBox);
            tabPageSplitCommon.Controls.Add(side1Value1CheckBox);
            tabPageSplitCommon.Controls.Add(labelSide2);
            tabPageSplitCommon.Controls.Add(labelSide2Value2);
            tabPageSplitCommon.Controls.Add(labelSide1Value2);
            tabPageSplitCommon.Controls.Add(labelSide2Value1);
            tabPageSplitCommon.Controls.Add(labelSide1Value1);
            tabPageSplitCommon.Controls.Add(labelSide1);
            tabPageSplitCommon.Controls.Add(side1Value2TextBox);
            tabPageSplitCommon.Controls.Add(side1Value1TextBox);
            tabPageSplitCommon.Controls.Add(side2Value2TextBox);
            tabPageSplitCommon.Controls.Add(side2Value1TextBox);
            tabPageSplitCommon.Location = new Point(4, 22);
            tabPageSplitCommon.Name = ResourceStrings.LookupString(18469);
            tabPageSplitCommon.Padding = new Padding(3);
            tabPageSplitCommon.Size = new Size(721, 490);
            tabPageSplitCommon.TabIndex = 2;
            tabPageSplitCommon.Text = ResourceStrings.LookupString(18486);
            tabPageSplitCommon.UseVisualStyleBackColor = true;
            tabPageSplitCommon.Click += new EventHandler(tabPageSplitCommon_Click);
            // 
            // createPluginOnSelectedCheckBox
            // 
            structuresExtender.SetAttributeName(createPluginOnSelectedCheckBox, ResourceStrings.LookupString(18459));
            structuresExtender.SetAttributeTypeName(createPluginOnSelectedCheckBox, null);
            createPluginOnSelectedCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(createPluginOnSelectedCheckBox, null);
            structuresExtender.SetIsFilter(createPluginOnSelectedCheckBox, true);
            createPluginOnSelectedCheckBox.Location = new Point(233, 444);
            createPluginOnSelectedCheckBox.Name = ResourceStrings.LookupString(18536);
            createPluginOnSelectedCheckBox.Size = new Size(15, 14);
            createPluginOnSelectedCheckBox.TabIndex = 69;
            createPluginOnSelectedCheckBox.UseVisualStyleBackColor = true;
            // 
            // createPluginOnSelected
            // 
            structuresExtender.SetAttributeName(createPluginOnSelected, ResourceStrings.LookupString(18459));
            structuresExtender.SetAttributeTypeName(createPluginOnSelected, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(createPluginOnSelected, ResourceStrings.LookupString(18554));
            createPluginOnSelected.Location = new Point(43, 434);
            createPluginOnSelected.MaximumSize = new Size(0, 60);
            createPluginOnSelected.MinimumSize = new Size(400, 60);
            createPluginOnSelected.Name = ResourceStrings.LookupString(18551);
            createPluginOnSelected.PluginName = ResourceStrings.LookupString(18527);
            createPluginOnSelected.Size = new Size(400, 60);
            createPluginOnSelected.TabIndex = 68;
            createPluginOnSelected.UsedOn = CreatePluginOnSelected.ModelObjectTypes.Parts;
            // 
            // firstValueTextBox
            // 
            structuresExtender.SetAttributeName(firstValueTextBox, ResourceStrings.LookupString(18878));
            structuresExtender.SetAttributeTypeName(firstValueTextBox, ResourceStrings.LookupString(18826));
            structuresExtender.SetBindPropertyName(firstValueTextBox, null);
            firstValueTextBox.Location = new Point(296, 407);
            firstValueTextBox.Name = ResourceStrings.LookupString(18821);
            firstValueTextBox.Size = new Size(42, 20);
            firstValueTextBox.TabIndex = 66;
            // 
            // secondValueTextBox
            // 
            structuresExtender.SetAttributeName(secondValueTextBox, ResourceStrings.LookupString(18847));
            structuresExtender.SetAttributeTypeName(secondValueTextBox, ResourceStrings.LookupString(18826));
            structuresExtender.SetBindPropertyName(secondValueTextBox, null);
            secondValueTextBox.Location = new Point(622, 407);
            secondValueTextBox.Name = ResourceStrings.LookupString(18922);
            secondValueTextBox.Size = new Size(42, 20);
            secondValueTextBox.TabIndex = 65;
            // 
            // secondValueCheckBox
            // 
            structuresExtender.SetAttributeName(secondValueCheckBox, ResourceStrings.LookupString(18847));
            structuresExtender.SetAttributeTypeName(secondValueCheckBox, null);
            secondValueCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(secondValueCheckBox, null);
            structuresExtender.SetIsFilter(secondValueCheckBox, true);
            secondValueCheckBox.Location = new Point(375, 410);
            secondValueCheckBox.Name = ResourceStrings.LookupString(18916);
            secondValueCheckBox.Size = new Size(15, 14);
            secondValueCheckBox.TabIndex = 64;
            secondValueCheckBox.UseVisualStyleBackColor = true;
            // 
            // firstValueCheckBox
            // 
            structuresExtender.SetAttributeName(firstValueCheckBox, ResourceStrings.LookupString(18878));
            structuresExtender.SetAttributeTypeName(firstValueCheckBox, null);
            firstValueCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(firstValueCheckBox, null);
            structuresExtender.SetIsFilter(firstValueCheckBox, true);
            firstValueCheckBox.Location = new Point(51, 411);
            firstValueCheckBox.Name = ResourceStrings.LookupString(18888);
            firstValueCheckBox.Size = new Size(15, 14);
            firstValueCheckBox.TabIndex = 63;
            firstValueCheckBox.UseVisualStyleBackColor = true;
            // 
            // secondValueLabel
            // 
            structuresExtender.SetAttributeName(secondValueLabel, null);
            structuresExtender.SetAttributeTypeName(secondValueLabel, null);
            secondValueLabel.AutoSize = true;
            structuresExtender.SetBindPropertyName(secondValueLabel, null);
            secondValueLabel.Location = new Point(396, 411);
            secondValueLabel.Name = ResourceStrings.LookupString(18909);
            secondValueLabel.Size = new Size(210, 13);
            secondValueLabel.TabIndex = 62;
            secondValueLabel.Text = ResourceStrings.LookupString(18901);
            // 
            // firstValueLabel
            // 
            structuresExtender.SetAttributeName(firstValueLabel, null);
            structuresExtender.SetAttributeTypeName(firstValueLabel, null);
            firstValueLabel.AutoSize = true;
            structuresExtender.SetBindPropertyName(firstValueLabel, null);
            firstValueLabel.Location = new Point(72, 411);
            firstValueLabel.Name = ResourceStrings.LookupString(18702);
            firstValueLabel.Size = new Size(221, 13);
            firstValueLabel.TabIndex = 61;
            firstValueLabel.Text = ResourceStrings.LookupString(18694);
            // 
            // secondModeLabel
            // 
            structuresExtender.SetAttributeName(secondModeLabel, null);
            structuresExtender.SetAttributeTypeName(secondModeLabel, null);
            secondModeLabel.AutoSize = true;
            structuresExtender.SetBindPropertyName(secondModeLabel, null);
            secondModeLabel.Location = new Point(393, 319);
            secondModeLabel.Name = ResourceStrings.LookupString(18805);
            secondModeLabel.Size = new Size(105, 13);
            secondModeLabel.TabIndex = 60;
            secondModeLabel.Text = ResourceStrings.LookupString(18765);
            // 
            // splitOptionComboBox
            // 
            structuresExtender.SetAttributeName(splitOptionComboBox, ResourceStrings.LookupString(18773));
            structuresExtender.SetAttributeTypeName(splitOptionComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(splitOptionComboBox, ResourceStrings.LookupString(19131));
            splitOptionComboBox.FormattingEnabled = true;
            splitOptionComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(19081),
                ResourceStrings.LookupString(19072)});
            splitOptionComboBox.Location = new Point(633, 92);
            splitOptionComboBox.Name = ResourceStrings.LookupString(19096);
            splitOptionComboBox.Size = new Size(57, 21);
            splitOptionComboBox.TabIndex = 59;
            // 
            // splitOptionLabel
            // 
            structuresExtender.SetAttributeName(splitOptionLabel, null);
            structuresExtender.SetAttributeTypeName(splitOptionLabel, null);
            splitOptionLabel.AutoSize = true;
            structuresExtender.SetBindPropertyName(splitOptionLabel, null);
            splitOptionLabel.Location = new Point(424, 96);
            splitOptionLabel.Name = ResourceStrings.LookupString(19179);
            splitOptionLabel.Size = new Size(171, 13);
            splitOptionLabel.TabIndex = 58;
            splitOptionLabel.Text = ResourceStrings.LookupString(19193);
            // 
            // splitOptionCheckBox
            // 
            structuresExtender.SetAttributeName(splitOptionCheckBox, ResourceStrings.LookupString(18773));
            structuresExtender.SetAttributeTypeName(splitOptionCheckBox, null);
            splitOptionCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(splitOptionCheckBox, null);
            structuresExtender.SetIsFilter(splitOptionCheckBox, true);
            splitOptionCheckBox.Location = new Point(606, 96);
            splitOptionCheckBox.Name = ResourceStrings.LookupString(19164);
            splitOptionCheckBox.Size = new Size(15, 14);
            splitOptionCheckBox.TabIndex = 57;
            splitOptionCheckBox.UseVisualStyleBackColor = true;
            // 
            // secondModeCheckBox
            // 
            structuresExtender.SetAttributeName(secondModeCheckBox, ResourceStrings.LookupString(18991));
            structuresExtender.SetAttributeTypeName(secondModeCheckBox, null);
            secondModeCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(secondModeCheckBox, null);
            structuresExtender.SetIsFilter(secondModeCheckBox, true);
            secondModeCheckBox.Location = new Point(374, 319);
            secondModeCheckBox.Name = ResourceStrings.LookupString(19004);
            secondModeCheckBox.Size = new Size(15, 14);
            secondModeCheckBox.TabIndex = 56;
            secondModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // secondModeComboBox
            // 
            structuresExtender.SetAttributeName(secondModeComboBox, ResourceStrings.LookupString(18991));
            structuresExtender.SetAttributeTypeName(secondModeComboBox, ResourceStrings.LookupString(19107));
            secondModeComboBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            secondModeComboBox.BackColor = Color.Transparent;
            secondModeComboBox.BackgroundImageLayout = ImageLayout.None;
            structuresExtender.SetBindPropertyName(secondModeComboBox, ResourceStrings.LookupString(19131));
            secondModeComboBox.DefaultValue = "";
            secondModeComboBox.HoverColor = Color.DodgerBlue;
            secondModeComboBox.ImageList = secondModeImageList;
            secondModeComboBox.Location = new Point(394, 339);
            secondModeComboBox.MaximumSize = new Size(5000, 5000);
            secondModeComboBox.MinimumSize = new Size(225, 62);
            secondModeComboBox.Name = ResourceStrings.LookupString(18953);
            secondModeComboBox.SelectedIndex = 0;
            secondModeComboBox.SelectedItem = resources.GetObject(ResourceStrings.LookupString(18970));
            secondModeComboBox.Size = new Size(225, 62);
            secondModeComboBox.TabIndex = 55;
            secondModeComboBox.ToolTipText = "";
            secondModeComboBox.ImageListComboBoxSelectedIndexChanged += new EventHandler(secondModeComboBox_SelectedIndexChanged);
            // 
            // secondModeImageList
            // 
            secondModeImageList.ImageStream = (ImageListStreamer)resources.GetObject(ResourceStrings.LookupString(19066));
            secondModeImageList.TransparentColor = Color.Transparent;
            secondModeImageList.Images.SetKeyName(0, ResourceStrings.LookupString(19035));
            secondModeImageList.Images.SetKeyName(1, ResourceStrings.LookupString(19366));
            secondModeImageList.Images.SetKeyName(2, ResourceStrings.LookupString(19352));
            // 
            // side3Value2CheckBox
            // 
            structuresExtender.SetAttributeName(side3Value2CheckBox, ResourceStrings.LookupString(19448));
            structuresExtender.SetAttributeTypeName(side3Value2CheckBox, null);
            side3Value2CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(side3Value2CheckBox, null);
            structuresExtender.SetIsFilter(side3Value2CheckBox, true);
            side3Value2CheckBox.Location = new Point(536, 46);
            side3Value2CheckBox.Name = ResourceStrings.LookupString(19444);
            side3Value2CheckBox.Size = new Size(15, 14);
            side3Value2CheckBox.TabIndex = 54;
            side3Value2CheckBox.UseVisualStyleBackColor = true;
            // 
            // side3Value1CheckBox
            // 
            structuresExtender.SetAttributeName(side3Value1CheckBox, ResourceStrings.LookupString(19393));
            structuresExtender.SetAttributeTypeName(side3Value1CheckBox, null);
            side3Value1CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(side3Value1CheckBox, null);
            structuresExtender.SetIsFilter(side3Value1CheckBox, true);
            side3Value1CheckBox.Location = new Point(536, 22);
            side3Value1CheckBox.Name = ResourceStrings.LookupString(19423);
            side3Value1CheckBox.Size = new Size(15, 14);
            side3Value1CheckBox.TabIndex = 53;
            side3Value1CheckBox.UseVisualStyleBackColor = true;
            // 
            // labelSide3
            // 
            structuresExtender.SetAttributeName(labelSide3, null);
            structuresExtender.SetAttributeTypeName(labelSide3, null);
            labelSide3.AutoSize = true;
            structuresExtender.SetBindPropertyName(labelSide3, null);
            labelSide3.Location = new Point(370, 22);
            labelSide3.Name = ResourceStrings.LookupString(19240);
            labelSide3.Size = new Size(67, 13);
            labelSide3.TabIndex = 52;
            labelSide3.Text = ResourceStrings.LookupString(19232);
            // 
            // labelSide3Value2
            // 
            structuresExtender.SetAttributeName(labelSide3Value2, null);
            structuresExtender.SetAttributeTypeName(labelSide3Value2, null);
            labelSide3Value2.AutoSize = true;
            structuresExtender.SetBindPropertyName(labelSide3Value2, null);
            labelSide3Value2.Location = new Point(458, 46);
            labelSide3Value2.Name = ResourceStrings.LookupString(19260);
            labelSide3Value2.Size = new Size(62, 13);
            labelSide3Value2.TabIndex = 51;
            labelSide3Value2.Text = ResourceStrings.LookupString(19252);
            // 
            // labelSide3Value1
            // 
            structuresExtender.SetAttributeName(labelSide3Value1, null);
            structuresExtender.SetAttributeTypeName(labelSide3Value1, null);
            labelSide3Value1.AutoSize = true;
            structuresExtender.SetBindPropertyName(labelSide3Value1, null);
            labelSide3Value1.Location = new Point(458, 22);
            labelSide3Value1.Name = ResourceStrings.LookupString(19201);
            labelSide3Value1.Size = new Size(65, 13);
            labelSide3Value1.TabIndex = 50;
            labelSide3Value1.Text = ResourceStrings.LookupString(19225);
            // 
            // side3Value2TextBox
            // 
            structuresExtender.SetAttributeName(side3Value2TextBox, ResourceStrings.LookupString(19448));
            structuresExtender.SetAttributeTypeName(side3Value2TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(side3Value2TextBox, ResourceStrings.LookupString(19220));
            side3Value2TextBox.Location = new Point(557, 43);
            side3Value2TextBox.Name = ResourceStrings.LookupString(19307);
            side3Value2TextBox.Size = new Size(134, 20);
            side3Value2TextBox.TabIndex = 49;
            // 
            // side3Value1TextBox
            // 
            structuresExtender.SetAttributeName(side3Value1TextBox, ResourceStrings.LookupString(19393));
            structuresExtender.SetAttributeTypeName(side3Value1TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(side3Value1TextBox, ResourceStrings.LookupString(19220));
            side3Value1TextBox.Location = new Point(557, 19);
            side3Value1TextBox.Name = ResourceStrings.LookupString(19301);
            side3Value1TextBox.Size = new Size(134, 20);
            side3Value1TextBox.TabIndex = 48;
            // 
            // lowerEndOptionComboBox
            // 
            structuresExtender.SetAttributeName(lowerEndOptionComboBox, ResourceStrings.LookupString(19327));
            structuresExtender.SetAttributeTypeName(lowerEndOptionComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(lowerEndOptionComboBox, ResourceStrings.LookupString(19131));
            lowerEndOptionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            lowerEndOptionComboBox.FormattingEnabled = true;
            lowerEndOptionComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(19276),
                ResourceStrings.LookupString(19292)});
            lowerEndOptionComboBox.Location = new Point(449, 292);
            lowerEndOptionComboBox.Name = ResourceStrings.LookupString(19618);
            lowerEndOptionComboBox.Size = new Size(106, 21);
            lowerEndOptionComboBox.TabIndex = 47;
            // 
            // upperEndOptionComboBox
            // 
            structuresExtender.SetAttributeName(upperEndOptionComboBox, ResourceStrings.LookupString(19644));
            structuresExtender.SetAttributeTypeName(upperEndOptionComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(upperEndOptionComboBox, ResourceStrings.LookupString(19131));
            upperEndOptionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            upperEndOptionComboBox.FormattingEnabled = true;
            upperEndOptionComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(19276),
                ResourceStrings.LookupString(19292)});
            upperEndOptionComboBox.Location = new Point(560, 212);
            upperEndOptionComboBox.Name = ResourceStrings.LookupString(19594);
            upperEndOptionComboBox.Size = new Size(108, 21);
            upperEndOptionComboBox.TabIndex = 46;
            // 
            // upperEndOptionCheckBox
            // 
            structuresExtender.SetAttributeName(upperEndOptionCheckBox, ResourceStrings.LookupString(19644));
            structuresExtender.SetAttributeTypeName(upperEndOptionCheckBox, null);
            upperEndOptionCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(upperEndOptionCheckBox, null);
            structuresExtender.SetIsFilter(upperEndOptionCheckBox, true);
            upperEndOptionCheckBox.Location = new Point(544, 217);
            upperEndOptionCheckBox.Name = ResourceStrings.LookupString(19588);
            upperEndOptionCheckBox.Size = new Size(15, 14);
            upperEndOptionCheckBox.TabIndex = 45;
            upperEndOptionCheckBox.UseVisualStyleBackColor = true;
            // 
            // lowerEndOptionCheckBox
            // 
            structuresExtender.SetAttributeName(lowerEndOptionCheckBox, ResourceStrings.LookupString(19327));
            structuresExtender.SetAttributeTypeName(lowerEndOptionCheckBox, null);
            lowerEndOptionCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(lowerEndOptionCheckBox, null);
            structuresExtender.SetIsFilter(lowerEndOptionCheckBox, true);
            lowerEndOptionCheckBox.Location = new Point(428, 298);
            lowerEndOptionCheckBox.Name = ResourceStrings.LookupString(19601);
            lowerEndOptionCheckBox.Size = new Size(15, 14);
            lowerEndOptionCheckBox.TabIndex = 44;
            lowerEndOptionCheckBox.UseVisualStyleBackColor = true;
            // 
            // firstModeComboBox
            // 
            structuresExtender.SetAttributeName(firstModeComboBox, ResourceStrings.LookupString(19690));
            structuresExtender.SetAttributeTypeName(firstModeComboBox, ResourceStrings.LookupString(19107));
            firstModeComboBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            firstModeComboBox.BackColor = Color.Transparent;
            firstModeComboBox.BackgroundImageLayout = ImageLayout.None;
            structuresExtender.SetBindPropertyName(firstModeComboBox, ResourceStrings.LookupString(19131));
            firstModeComboBox.DefaultValue = "";
            firstModeComboBox.HoverColor = Color.DodgerBlue;
            firstModeComboBox.ImageList = firstModeImageList;
            firstModeComboBox.Location = new Point(70, 339);
            firstModeComboBox.MaximumSize = new Size(201, 56);
            firstModeComboBox.MinimumSize = new Size(221, 62);
            firstModeComboBox.Name = ResourceStrings.LookupString(19704);
            firstModeComboBox.SelectedIndex = 0;
            firstModeComboBox.SelectedItem = resources.GetObject(ResourceStrings.LookupString(19661));
            firstModeComboBox.Size = new Size(221, 62);
            firstModeComboBox.TabIndex = 43;
            firstModeComboBox.ToolTipText = "";
            firstModeComboBox.ImageListComboBoxSelectedIndexChanged += new EventHandler(firstModeComboBox_SelectedIndexChanged);
            // 
            // firstModeImageList
            // 
            firstModeImageList.ImageStream = (ImageListStreamer)resources.GetObject(ResourceStrings.LookupString(19501));
            firstModeImageList.TransparentColor = Color.Transparent;
            firstModeImageList.Images.SetKeyName(0, ResourceStrings.LookupString(19471));
            firstModeImageList.Images.SetKeyName(1, ResourceStrings.LookupString(19479));
            firstModeImageList.Images.SetKeyName(2, ResourceStrings.LookupString(19570));
            // 
            // lowerEndTypeComboBox
            // 
            structuresExtender.SetAttributeName(lowerEndTypeComboBox, ResourceStrings.LookupString(19551));
            structuresExtender.SetAttributeTypeName(lowerEndTypeComboBox, ResourceStrings.LookupString(19107));
            lowerEndTypeComboBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            lowerEndTypeComboBox.BackColor = Color.Transparent;
            lowerEndTypeComboBox.BackgroundImageLayout = ImageLayout.None;
            structuresExtender.SetBindPropertyName(lowerEndTypeComboBox, ResourceStrings.LookupString(19131));
            lowerEndTypeComboBox.DefaultValue = "";
            lowerEndTypeComboBox.HoverColor = Color.DodgerBlue;
            lowerEndTypeComboBox.ImageList = endTypeImageList;
            lowerEndTypeComboBox.Location = new Point(425, 255);
            lowerEndTypeComboBox.MaximumSize = new Size(30, 25);
            lowerEndTypeComboBox.MinimumSize = new Size(50, 31);
            lowerEndTypeComboBox.Name = ResourceStrings.LookupString(19884);
            lowerEndTypeComboBox.SelectedIndex = 0;
            lowerEndTypeComboBox.SelectedItem = resources.GetObject(ResourceStrings.LookupString(19889));
            lowerEndTypeComboBox.Size = new Size(50, 31);
            lowerEndTypeComboBox.TabIndex = 42;
            lowerEndTypeComboBox.ToolTipText = "";
            lowerEndTypeComboBox.ImageListComboBoxSelectedIndexChanged += new EventHandler(lowerEndTypeComboBox_SelectedIndexChanged);
            // 
            // endTypeImageList
            // 
            endTypeImageList.ImageStream = (ImageListStreamer)resources.GetObject(ResourceStrings.LookupString(19857));
            endTypeImageList.TransparentColor = Color.Transparent;
            endTypeImageList.Images.SetKeyName(0, ResourceStrings.LookupString(19967));
            endTypeImageList.Images.SetKeyName(1, ResourceStrings.LookupString(19911));
            endTypeImageList.Images.SetKeyName(2, ResourceStrings.LookupString(19758));
            // 
            // upperEndTypeComboBox
            // 
            structuresExtender.SetAttributeName(upperEndTypeComboBox, ResourceStrings.LookupString(19723));
            structuresExtender.SetAttributeTypeName(upperEndTypeComboBox, ResourceStrings.LookupString(19107));
            upperEndTypeComboBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            upperEndTypeComboBox.BackColor = Color.Transparent;
            upperEndTypeComboBox.BackgroundImageLayout = ImageLayout.None;
            structuresExtender.SetBindPropertyName(upperEndTypeComboBox, ResourceStrings.LookupString(19131));
            upperEndTypeComboBox.DefaultValue = "";
            upperEndTypeComboBox.HoverColor = Color.DodgerBlue;
            upperEndTypeComboBox.ImageList = endTypeImageList;
            upperEndTypeComboBox.Location = new Point(541, 175);
            upperEndTypeComboBox.MaximumSize = new Size(30, 25);
            upperEndTypeComboBox.MinimumSize = new Size(50, 31);
            upperEndTypeComboBox.Name = ResourceStrings.LookupString(19737);
            upperEndTypeComboBox.SelectedIndex = 0;
            upperEndTypeComboBox.SelectedItem = resources.GetObject(ResourceStrings.LookupString(19818));
            upperEndTypeComboBox.Size = new Size(50, 31);
            upperEndTypeComboBox.TabIndex = 41;
            upperEndTypeComboBox.ToolTipText = "";
            upperEndTypeComboBox.ImageListComboBoxSelectedIndexChanged += new EventHandler(upperEndTypeComboBox_SelectedIndexChanged);
            // 
            // pictureLabel
            // 
            structuresExtender.SetAttributeName(pictureLabel, null);
            structuresExtender.SetAttributeTypeName(pictureLabel, null);
            pictureLabel.AutoSize = true;
            structuresExtender.SetBindPropertyName(pictureLabel, null);
            pictureLabel.Location = new Point(19, 151);
            pictureLabel.Name = ResourceStrings.LookupString(19786);
            pictureLabel.Size = new Size(116, 13);
            pictureLabel.TabIndex = 40;
            pictureLabel.Text = ResourceStrings.LookupString(19778);
            // 
            // splitPictureBox
            // 
            structuresExtender.SetAttributeName(splitPictureBox, null);
            structuresExtender.SetAttributeTypeName(splitPictureBox, null);
            structuresExtender.SetBindPropertyName(splitPictureBox, null);
            splitPictureBox.Image = (Image)resources.GetObject(ResourceStrings.LookupString(20141));
            splitPictureBox.Location = new Point(169, 141);
            splitPictureBox.Name = ResourceStrings.LookupString(20159);
            splitPictureBox.Size = new Size(354, 108);
            splitPictureBox.TabIndex = 39;
            splitPictureBox.TabStop = false;
            // 
            // lowerEndValueTextBox
            // 
            structuresExtender.SetAttributeName(lowerEndValueTextBox, ResourceStrings.LookupString(20107));
            structuresExtender.SetAttributeTypeName(lowerEndValueTextBox, ResourceStrings.LookupString(18826));
            structuresExtender.SetBindPropertyName(lowerEndValueTextBox, null);
            lowerEndValueTextBox.Location = new Point(505, 261);
            lowerEndValueTextBox.Name = ResourceStrings.LookupString(20121);
            lowerEndValueTextBox.Size = new Size(50, 20);
            lowerEndValueTextBox.TabIndex = 38;
            // 
            // upperEndValueTextBox
            // 
            structuresExtender.SetAttributeName(upperEndValueTextBox, ResourceStrings.LookupString(20115));
            structuresExtender.SetAttributeTypeName(upperEndValueTextBox, ResourceStrings.LookupString(18826));
            structuresExtender.SetBindPropertyName(upperEndValueTextBox, null);
            upperEndValueTextBox.Location = new Point(618, 182);
            upperEndValueTextBox.Name = ResourceStrings.LookupString(20206);
            upperEndValueTextBox.Size = new Size(50, 20);
            upperEndValueTextBox.TabIndex = 37;
            // 
            // lowerEndValueCheckBox
            // 
            structuresExtender.SetAttributeName(lowerEndValueCheckBox, ResourceStrings.LookupString(20107));
            structuresExtender.SetAttributeTypeName(lowerEndValueCheckBox, null);
            lowerEndValueCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(lowerEndValueCheckBox, null);
            structuresExtender.SetIsFilter(lowerEndValueCheckBox, true);
            lowerEndValueCheckBox.Location = new Point(484, 264);
            lowerEndValueCheckBox.Name = ResourceStrings.LookupString(20216);
            lowerEndValueCheckBox.Size = new Size(15, 14);
            lowerEndValueCheckBox.TabIndex = 36;
            lowerEndValueCheckBox.UseVisualStyleBackColor = true;
            // 
            // lowerEndTypeCheckBox
            // 
            structuresExtender.SetAttributeName(lowerEndTypeCheckBox, ResourceStrings.LookupString(19551));
            structuresExtender.SetAttributeTypeName(lowerEndTypeCheckBox, null);
            lowerEndTypeCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(lowerEndTypeCheckBox, null);
            structuresExtender.SetIsFilter(lowerEndTypeCheckBox, true);
            lowerEndTypeCheckBox.Location = new Point(404, 264);
            lowerEndTypeCheckBox.Name = ResourceStrings.LookupString(20213);
            lowerEndTypeCheckBox.Size = new Size(15, 14);
            lowerEndTypeCheckBox.TabIndex = 34;
            lowerEndTypeCheckBox.UseVisualStyleBackColor = true;
            // 
            // upperEndValueCheckBox
            // 
            structuresExtender.SetAttributeName(upperEndValueCheckBox, ResourceStrings.LookupString(20115));
            structuresExtender.SetAttributeTypeName(upperEndValueCheckBox, null);
            upperEndValueCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(upperEndValueCheckBox, null);
            structuresExtender.SetIsFilter(upperEndValueCheckBox, true);
            upperEndValueCheckBox.Location = new Point(597, 185);
            upperEndValueCheckBox.Name = ResourceStrings.LookupString(20174);
            upperEndValueCheckBox.Size = new Size(15, 14);
            upperEndValueCheckBox.TabIndex = 32;
            upperEndValueCheckBox.UseVisualStyleBackColor = true;
            // 
            // upperEndTypeCheckBox
            // 
            structuresExtender.SetAttributeName(upperEndTypeCheckBox, ResourceStrings.LookupString(19723));
            structuresExtender.SetAttributeTypeName(upperEndTypeCheckBox, null);
            upperEndTypeCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(upperEndTypeCheckBox, null);
            structuresExtender.SetIsFilter(upperEndTypeCheckBox, true);
            upperEndTypeCheckBox.Location = new Point(525, 185);
            upperEndTypeCheckBox.Name = ResourceStrings.LookupString(20187);
            upperEndTypeCheckBox.Size = new Size(15, 14);
            upperEndTypeCheckBox.TabIndex = 31;
            upperEndTypeCheckBox.UseVisualStyleBackColor = true;
            // 
            // pictureTitleLabel
            // 
            structuresExtender.SetAttributeName(pictureTitleLabel, null);
            structuresExtender.SetAttributeTypeName(pictureTitleLabel, null);
            pictureTitleLabel.AutoSize = true;
            structuresExtender.SetBindPropertyName(pictureTitleLabel, null);
            pictureTitleLabel.Location = new Point(244, 125);
            pictureTitleLabel.Name = ResourceStrings.LookupString(20180);
            pictureTitleLabel.Size = new Size(83, 13);
            pictureTitleLabel.TabIndex = 30;
            pictureTitleLabel.Text = ResourceStrings.LookupString(20012);
            pictureTitleLabel.Click += new EventHandler(pictureTitleLabel_Click);
            // 
            // firstModeCheckBox
            // 
            structuresExtender.SetAttributeName(firstModeCheckBox, ResourceStrings.LookupString(19690));
            structuresExtender.SetAttributeTypeName(firstModeCheckBox, null);
            firstModeCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(firstModeCheckBox, null);
            structuresExtender.SetIsFilter(firstModeCheckBox, true);
            firstModeCheckBox.Location = new Point(52, 319);
            firstModeCheckBox.Name = ResourceStrings.LookupString(20017);
            firstModeCheckBox.Size = new Size(15, 14);
            firstModeCheckBox.TabIndex = 28;
            firstModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // firstModeLabel
            // 
            structuresExtender.SetAttributeName(firstModeLabel, null);
            structuresExtender.SetAttributeTypeName(firstModeLabel, null);
            firstModeLabel.AutoSize = true;
            structuresExtender.SetBindPropertyName(firstModeLabel, null);
            firstModeLabel.Location = new Point(70, 319);
            firstModeLabel.Name = ResourceStrings.LookupString(19978);
            firstModeLabel.Size = new Size(117, 13);
            firstModeLabel.TabIndex = 27;
            firstModeLabel.Text = ResourceStrings.LookupString(19970);
            // 
            // side2Value2CheckBox
            // 
            structuresExtender.SetAttributeName(side2Value2CheckBox, ResourceStrings.LookupString(20076));
            structuresExtender.SetAttributeTypeName(side2Value2CheckBox, null);
            side2Value2CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(side2Value2CheckBox, null);
            structuresExtender.SetIsFilter(side2Value2CheckBox, true);
            side2Value2CheckBox.Location = new Point(190, 101);
            side2Value2CheckBox.Name = ResourceStrings.LookupString(20088);
            side2Value2CheckBox.Size = new Size(15, 14);
            side2Value2CheckBox.TabIndex = 26;
            side2Value2CheckBox.UseVisualStyleBackColor = true;
            // 
            // side2Value1CheckBox
            // 
            structuresExtender.SetAttributeName(side2Value1CheckBox, ResourceStrings.LookupString(20085));
            structuresExtender.SetAttributeTypeName(side2Value1CheckBox, null);
            side2Value1CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(side2Value1CheckBox, null);
            structuresExtender.SetIsFilter(side2Value1CheckBox, true);
            side2Value1CheckBox.Location = new Point(190, 77);
            side2Value1CheckBox.Name = ResourceStrings.LookupString(20035);
            side2Value1CheckBox.Size = new Size(15, 14);
            side2Value1CheckBox.TabIndex = 25;
            side2Value1CheckBox.UseVisualStyleBackColor = true;
            // 
            // side1Value2CheckBox
            // 
            structuresExtender.SetAttributeName(side1Value2CheckBox, ResourceStrings.LookupString(20061));
            structuresExtender.SetAttributeTypeName(side1Value2CheckBox, null);
            side1Value2CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(side1Value2CheckBox, null);
            structuresExtender.SetIsFilter(side1Value2CheckBox, true);
            side1Value2CheckBox.Location = new Point(190, 46);
            side1Value2CheckBox.Name = ResourceStrings.LookupString(20054);
            side1Value2CheckBox.Size = new Size(15, 14);
            side1Value2CheckBox.TabIndex = 24;
            side1Value2CheckBox.UseVisualStyleBackColor = true;
            // 
            // side1Value1CheckBox
            // 
            structuresExtender.SetAttributeName(side1Value1CheckBox, ResourceStrings.LookupString(20384));
            structuresExtender.SetAttributeTypeName(side1Value1CheckBox, null);
            side1Value1CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(side1Value1CheckBox, null);
            structuresExtender.SetIsFilter(side1Value1CheckBox, true);
            side1Value1CheckBox.Location = new Point(190, 22);
            side1Value1CheckBox.Name = ResourceStrings.LookupString(20415);
            side1Value1CheckBox.Size = new Size(15, 14);
            side1Value1CheckBox.TabIndex = 23;
            side1Value1CheckBox.UseVisualStyleBackColor = true;
            // 
            // labelSide2
            // 
            structuresExtender.SetAttributeName(labelSide2, null);
            structuresExtender.SetAttributeTypeName(labelSide2, null);
            labelSide2.AutoSize = true;
            structuresExtender.SetBindPropertyName(labelSide2, null);
            labelSide2.Location = new Point(24, 77);
            labelSide2.Name = ResourceStrings.LookupString(20361);
            labelSide2.Size = new Size(88, 13);
            labelSide2.TabIndex = 22;
            labelSide2.Text = ResourceStrings.LookupString(20353);
            // 
            // labelSide2Value2
            // 
            structuresExtender.SetAttributeName(labelSide2Value2, null);
            structuresExtender.SetAttributeTypeName(labelSide2Value2, null);
            labelSide2Value2.AutoSize = true;
            structuresExtender.SetBindPropertyName(labelSide2Value2, null);
            labelSide2Value2.Location = new Point(112, 101);
            labelSide2Value2.Name = ResourceStrings.LookupString(20373);
            labelSide2Value2.Size = new Size(62, 13);
            labelSide2Value2.TabIndex = 21;
            labelSide2Value2.Text = ResourceStrings.LookupString(19252);
            // 
            // labelSide1Value2
            // 
            structuresExtender.SetAttributeName(labelSide1Value2, null);
            structuresExtender.SetAttributeTypeName(labelSide1Value2, null);
            labelSide1Value2.AutoSize = true;
            structuresExtender.SetBindPropertyName(labelSide1Value2, null);
            labelSide1Value2.Location = new Point(112, 46);
            labelSide1Value2.Name = ResourceStrings.LookupString(20461);
            labelSide1Value2.Size = new Size(62, 13);
            labelSide1Value2.TabIndex = 20;
            labelSide1Value2.Text = ResourceStrings.LookupString(19252);
            // 
            // labelSide2Value1
            // 
            structuresExtender.SetAttributeName(labelSide2Value1, null);
            structuresExtender.SetAttributeTypeName(labelSide2Value1, null);
            labelSide2Value1.AutoSize = true;
            structuresExtender.SetBindPropertyName(labelSide2Value1, null);
            labelSide2Value1.Location = new Point(112, 77);
            labelSide2Value1.Name = ResourceStrings.LookupString(20453);
            labelSide2Value1.Size = new Size(65, 13);
            labelSide2Value1.TabIndex = 19;
            labelSide2Value1.Text = ResourceStrings.LookupString(19225);
            // 
            // labelSide1Value1
            // 
            structuresExtender.SetAttributeName(labelSide1Value1, null);
            structuresExtender.SetAttributeTypeName(labelSide1Value1, null);
            labelSide1Value1.AutoSize = true;
            structuresExtender.SetBindPropertyName(labelSide1Value1, null);
            labelSide1Value1.Location = new Point(112, 22);
            labelSide1Value1.Name = ResourceStrings.LookupString(20477);
            labelSide1Value1.Size = new Size(65, 13);
            labelSide1Value1.TabIndex = 18;
            labelSide1Value1.Text = ResourceStrings.LookupString(19225);
            // 
            // labelSide1
            // 
            structuresExtender.SetAttributeName(labelSide1, null);
            structuresExtender.SetAttributeTypeName(labelSide1, null);
            labelSide1.AutoSize = true;
            structuresExtender.SetBindPropertyName(labelSide1, null);
            labelSide1.Location = new Point(24, 22);
            labelSide1.Name = ResourceStrings.LookupString(20469);
            labelSide1.Size = new Size(61, 13);
            labelSide1.TabIndex = 17;
            labelSide1.Text = ResourceStrings.LookupString(20429);
            // 
            // side1Value2TextBox
            // 
            structuresExtender.SetAttributeName(side1Value2TextBox, ResourceStrings.LookupString(20061));
            structuresExtender.SetAttributeTypeName(side1Value2TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(side1Value2TextBox, ResourceStrings.LookupString(19220));
            side1Value2TextBox.Location = new Point(211, 43);
            side1Value2TextBox.Name = ResourceStrings.LookupString(20422);
            side1Value2TextBox.Size = new Size(133, 20);
            side1Value2TextBox.TabIndex = 4;
            // 
            // side1Value1TextBox
            // 
            structuresExtender.SetAttributeName(side1Value1TextBox, ResourceStrings.LookupString(20384));
            structuresExtender.SetAttributeTypeName(side1Value1TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(side1Value1TextBox, ResourceStrings.LookupString(19220));
            side1Value1TextBox.Location = new Point(211, 19);
            side1Value1TextBox.Name = ResourceStrings.LookupString(20433);
            side1Value1TextBox.Size = new Size(133, 20);
            side1Value1TextBox.TabIndex = 2;
            // 
            // side2Value2TextBox
            // 
            structuresExtender.SetAttributeName(side2Value2TextBox, ResourceStrings.LookupString(20076));
            structuresExtender.SetAttributeTypeName(side2Value2TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(side2Value2TextBox, ResourceStrings.LookupString(19220));
            side2Value2TextBox.Location = new Point(211, 98);
            side2Value2TextBox.Name = ResourceStrings.LookupString(20264);
            side2Value2TextBox.Size = new Size(133, 20);
            side2Value2TextBox.TabIndex = 8;
            // 
            // side2Value1TextBox
            // 
            structuresExtender.SetAttributeName(side2Value1TextBox, ResourceStrings.LookupString(20085));
            structuresExtender.SetAttributeTypeName(side2Value1TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(side2Value1TextBox, ResourceStrings.LookupString(19220));
            side2Value1TextBox.Location = new Point(211, 74);
            side2Value1TextBox.Name = ResourceStrings.LookupString(20259);
            side2Value1TextBox.Size = new Size(133, 20);
            side2Value1TextBox.TabIndex = 6;
            // 
            // tabPagePieces
            // 
            structuresExtender.SetAttributeName(tabPagePieces, null);
            structuresExtender.SetAttributeTypeName(tabPagePieces, null);
            structuresExtender.SetBindPropertyName(tabPagePieces, null);
            tabPagePieces.Controls.Add(option4CheckBox);
            tabPagePieces.Controls.Add(option4ComboBox);
            tabPagePieces.Controls.Add(group3GroupBox);
            tabPagePieces.Controls.Add(value3TextBox);
            tabPagePieces.Controls.Add(value2TextBox);
            tabPagePieces.Controls.Add(value1TextBox);
            tabPagePieces.Controls.Add(value3CheckBox);
            tabPagePieces.Controls.Add(value2CheckBox);
            tabPagePieces.Controls.Add(value1CheckBox);
            tabPagePieces.Controls.Add(option1ComboBox);
            tabPagePieces.Controls.Add(option1CheckBox);
            tabPagePieces.Controls.Add(option3ComboBox);
            tabPagePieces.Controls.Add(option3CheckBox);
            tabPagePieces.Controls.Add(option2ComboBox);
            tabPagePieces.Controls.Add(option2CheckBox);
            tabPagePieces.Controls.Add(group2GroupBox);
            tabPagePieces.Controls.Add(group1GroupBox);
            tabPagePieces.Location = new Point(4, 22);
            tabPagePieces.Name = ResourceStrings.LookupString(20282);
            tabPagePieces.Size = new Size(731, 501);
            tabPagePieces.TabIndex = 4;
            tabPagePieces.Text = ResourceStrings.LookupString(20238);
            tabPagePieces.UseVisualStyleBackColor = true;
            tabPagePieces.Click += new EventHandler(tabPagePieces_Click);
            // 
            // option4CheckBox
            // 
            structuresExtender.SetAttributeName(option4CheckBox, ResourceStrings.LookupString(20242));
            structuresExtender.SetAttributeTypeName(option4CheckBox, null);
            option4CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(option4CheckBox, null);
            option4CheckBox.Checked = true;
            option4CheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(option4CheckBox, true);
            option4CheckBox.Location = new Point(26, 382);
            option4CheckBox.Name = ResourceStrings.LookupString(20325);
            option4CheckBox.Size = new Size(234, 17);
            option4CheckBox.TabIndex = 19;
            option4CheckBox.Text = ResourceStrings.LookupString(20350);
            option4CheckBox.UseVisualStyleBackColor = true;
            // 
            // option4ComboBox
            // 
            structuresExtender.SetAttributeName(option4ComboBox, ResourceStrings.LookupString(20242));
            structuresExtender.SetAttributeTypeName(option4ComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(option4ComboBox, ResourceStrings.LookupString(19131));
            option4ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            option4ComboBox.FormattingEnabled = true;
            option4ComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(20311),
                ResourceStrings.LookupString(16569),
                ResourceStrings.LookupString(16564)});
            option4ComboBox.Location = new Point(280, 380);
            option4ComboBox.Name = ResourceStrings.LookupString(16527);
            option4ComboBox.Size = new Size(120, 21);
            option4ComboBox.TabIndex = 17;
            // 
            // group3GroupBox
            // 
            structuresExtender.SetAttributeName(group3GroupBox, null);
            structuresExtender.SetAttributeTypeName(group3GroupBox, null);
            structuresExtender.SetBindPropertyName(group3GroupBox, null);
            group3GroupBox.Controls.Add(group3FComboBox);
            group3GroupBox.Controls.Add(group3GCheckBox);
            group3GroupBox.Controls.Add(group3CComboBox);
            group3GroupBox.Controls.Add(group3DCheckBox);
            group3GroupBox.Controls.Add(group3GTextBox);
            group3GroupBox.Controls.Add(group3FCheckBox);
            group3GroupBox.Controls.Add(group3HTextBox);
            group3GroupBox.Controls.Add(group3HCheckBox);
            group3GroupBox.Controls.Add(group3ETextBox);
            group3GroupBox.Controls.Add(group3DTextBox);
            group3GroupBox.Controls.Add(group3BTextBox);
            group3GroupBox.Controls.Add(group3ATextBox);
            group3GroupBox.Controls.Add(group3ECheckBox);
            group3GroupBox.Controls.Add(group3CCheckBox);
            group3GroupBox.Controls.Add(group3BCheckBox);
            group3GroupBox.Controls.Add(group3ACheckBox);
            group3GroupBox.Location = new Point(486, 14);
            group3GroupBox.Name = ResourceStrings.LookupString(16537);
            group3GroupBox.Size = new Size(230, 227);
            group3GroupBox.TabIndex = 15;
            group3GroupBox.TabStop = false;
            group3GroupBox.Text = ResourceStrings.LookupString(19232);
            // 
            // group3FComboBox
            // 
            structuresExtender.SetAttributeName(group3FComboBox, ResourceStrings.LookupString(16531));
            structuresExtender.SetAttributeTypeName(group3FComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group3FComboBox, ResourceStrings.LookupString(19131));
            group3FComboBox.FormattingEnabled = true;
            group3FComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(16608),
                ResourceStrings.LookupString(16634),
                ResourceStrings.LookupString(16591)});
            group3FComboBox.Location = new Point(107, 147);
            group3FComboBox.Name = ResourceStrings.LookupString(16596);
            group3FComboBox.Size = new Size(113, 21);
            group3FComboBox.TabIndex = 16;
            group3FComboBox.SelectedIndexChanged += new EventHandler(group3FComboBox_SelectedIndexChanged);
            // 
            // group3GCheckBox
            // 
            structuresExtender.SetAttributeName(group3GCheckBox, ResourceStrings.LookupString(16417));
            structuresExtender.SetAttributeTypeName(group3GCheckBox, null);
            group3GCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group3GCheckBox, null);
            structuresExtender.SetIsFilter(group3GCheckBox, true);
            group3GCheckBox.Location = new Point(43, 173);
            group3GCheckBox.Name = ResourceStrings.LookupString(16432);
            group3GCheckBox.Size = new Size(69, 17);
            group3GCheckBox.TabIndex = 15;
            group3GCheckBox.Text = ResourceStrings.LookupString(16608);
            group3GCheckBox.UseVisualStyleBackColor = true;
            // 
            // group3CComboBox
            // 
            structuresExtender.SetAttributeName(group3CComboBox, ResourceStrings.LookupString(16397));
            structuresExtender.SetAttributeTypeName(group3CComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group3CComboBox, ResourceStrings.LookupString(19131));
            group3CComboBox.FormattingEnabled = true;
            group3CComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(16608),
                ResourceStrings.LookupString(16634),
                ResourceStrings.LookupString(16591)});
            group3CComboBox.Location = new Point(107, 73);
            group3CComboBox.Name = ResourceStrings.LookupString(16410);
            group3CComboBox.Size = new Size(113, 21);
            group3CComboBox.TabIndex = 14;
            group3CComboBox.SelectedIndexChanged += new EventHandler(group3CComboBox_SelectedIndexChanged);
            // 
            // group3DCheckBox
            // 
            structuresExtender.SetAttributeName(group3DCheckBox, ResourceStrings.LookupString(16407));
            structuresExtender.SetAttributeTypeName(group3DCheckBox, null);
            group3DCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group3DCheckBox, null);
            structuresExtender.SetIsFilter(group3DCheckBox, true);
            group3DCheckBox.Location = new Point(43, 100);
            group3DCheckBox.Name = ResourceStrings.LookupString(16505);
            group3DCheckBox.Size = new Size(69, 17);
            group3DCheckBox.TabIndex = 13;
            group3DCheckBox.Text = ResourceStrings.LookupString(16608);
            group3DCheckBox.UseVisualStyleBackColor = true;
            // 
            // group3GTextBox
            // 
            structuresExtender.SetAttributeName(group3GTextBox, ResourceStrings.LookupString(16417));
            structuresExtender.SetAttributeTypeName(group3GTextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(group3GTextBox, ResourceStrings.LookupString(19220));
            group3GTextBox.Location = new Point(129, 172);
            group3GTextBox.Name = ResourceStrings.LookupString(16498);
            group3GTextBox.Size = new Size(91, 20);
            group3GTextBox.TabIndex = 10;
            // 
            // group3FCheckBox
            // 
            structuresExtender.SetAttributeName(group3FCheckBox, ResourceStrings.LookupString(16531));
            structuresExtender.SetAttributeTypeName(group3FCheckBox, null);
            group3FCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group3FCheckBox, null);
            group3FCheckBox.Checked = true;
            group3FCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group3FCheckBox, true);
            group3FCheckBox.Location = new Point(16, 149);
            group3FCheckBox.Name = ResourceStrings.LookupString(16460);
            group3FCheckBox.Size = new Size(96, 17);
            group3FCheckBox.TabIndex = 9;
            group3FCheckBox.Text = ResourceStrings.LookupString(16473);
            group3FCheckBox.UseVisualStyleBackColor = true;
            // 
            // group3HTextBox
            // 
            structuresExtender.SetAttributeName(group3HTextBox, ResourceStrings.LookupString(16809));
            structuresExtender.SetAttributeTypeName(group3HTextBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group3HTextBox, null);
            group3HTextBox.Location = new Point(129, 195);
            group3HTextBox.Name = ResourceStrings.LookupString(16824);
            group3HTextBox.Size = new Size(91, 20);
            group3HTextBox.TabIndex = 12;
            // 
            // group3HCheckBox
            // 
            structuresExtender.SetAttributeName(group3HCheckBox, ResourceStrings.LookupString(16809));
            structuresExtender.SetAttributeTypeName(group3HCheckBox, null);
            group3HCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group3HCheckBox, null);
            group3HCheckBox.Checked = true;
            group3HCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group3HCheckBox, true);
            group3HCheckBox.Location = new Point(16, 196);
            group3HCheckBox.Name = ResourceStrings.LookupString(16818);
            group3HCheckBox.Size = new Size(110, 17);
            group3HCheckBox.TabIndex = 11;
            group3HCheckBox.Text = ResourceStrings.LookupString(16783);
            group3HCheckBox.UseVisualStyleBackColor = true;
            // 
            // group3ETextBox
            // 
            structuresExtender.SetAttributeName(group3ETextBox, ResourceStrings.LookupString(16785));
            structuresExtender.SetAttributeTypeName(group3ETextBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group3ETextBox, null);
            group3ETextBox.Location = new Point(129, 121);
            group3ETextBox.Name = ResourceStrings.LookupString(16864);
            group3ETextBox.Size = new Size(91, 20);
            group3ETextBox.TabIndex = 8;
            // 
            // group3DTextBox
            // 
            structuresExtender.SetAttributeName(group3DTextBox, ResourceStrings.LookupString(16407));
            structuresExtender.SetAttributeTypeName(group3DTextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(group3DTextBox, ResourceStrings.LookupString(19220));
            group3DTextBox.Location = new Point(129, 98);
            group3DTextBox.Name = ResourceStrings.LookupString(16890);
            group3DTextBox.Size = new Size(91, 20);
            group3DTextBox.TabIndex = 6;
            // 
            // group3BTextBox
            // 
            structuresExtender.SetAttributeName(group3BTextBox, ResourceStrings.LookupString(16884));
            structuresExtender.SetAttributeTypeName(group3BTextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(group3BTextBox, ResourceStrings.LookupString(19220));
            group3BTextBox.Location = new Point(129, 46);
            group3BTextBox.Name = ResourceStrings.LookupString(16833);
            group3BTextBox.Size = new Size(91, 20);
            group3BTextBox.TabIndex = 4;
            // 
            // group3ATextBox
            // 
            structuresExtender.SetAttributeName(group3ATextBox, ResourceStrings.LookupString(16859));
            structuresExtender.SetAttributeTypeName(group3ATextBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group3ATextBox, null);
            group3ATextBox.Location = new Point(129, 20);
            group3ATextBox.Name = ResourceStrings.LookupString(16855);
            group3ATextBox.Size = new Size(91, 20);
            group3ATextBox.TabIndex = 2;
            // 
            // group3ECheckBox
            // 
            structuresExtender.SetAttributeName(group3ECheckBox, ResourceStrings.LookupString(16785));
            structuresExtender.SetAttributeTypeName(group3ECheckBox, null);
            group3ECheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group3ECheckBox, null);
            group3ECheckBox.Checked = true;
            group3ECheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group3ECheckBox, true);
            group3ECheckBox.Location = new Point(16, 124);
            group3ECheckBox.Name = ResourceStrings.LookupString(16673);
            group3ECheckBox.Size = new Size(112, 17);
            group3ECheckBox.TabIndex = 7;
            group3ECheckBox.Text = ResourceStrings.LookupString(16698);
            group3ECheckBox.UseVisualStyleBackColor = true;
            // 
            // group3CCheckBox
            // 
            structuresExtender.SetAttributeName(group3CCheckBox, ResourceStrings.LookupString(16397));
            structuresExtender.SetAttributeTypeName(group3CCheckBox, null);
            group3CCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group3CCheckBox, null);
            group3CCheckBox.Checked = true;
            group3CCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group3CCheckBox, true);
            group3CCheckBox.Location = new Point(16, 75);
            group3CCheckBox.Name = ResourceStrings.LookupString(16655);
            group3CCheckBox.Size = new Size(98, 17);
            group3CCheckBox.TabIndex = 5;
            group3CCheckBox.Text = ResourceStrings.LookupString(16664);
            group3CCheckBox.UseVisualStyleBackColor = true;
            // 
            // group3BCheckBox
            // 
            structuresExtender.SetAttributeName(group3BCheckBox, ResourceStrings.LookupString(16884));
            structuresExtender.SetAttributeTypeName(group3BCheckBox, null);
            group3BCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group3BCheckBox, null);
            group3BCheckBox.Checked = true;
            group3BCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group3BCheckBox, true);
            group3BCheckBox.Location = new Point(16, 46);
            group3BCheckBox.Name = ResourceStrings.LookupString(16747);
            group3BCheckBox.Size = new Size(76, 17);
            group3BCheckBox.TabIndex = 3;
            group3BCheckBox.Text = ResourceStrings.LookupString(16740);
            group3BCheckBox.UseVisualStyleBackColor = true;
            // 
            // group3ACheckBox
            // 
            structuresExtender.SetAttributeName(group3ACheckBox, ResourceStrings.LookupString(16859));
            structuresExtender.SetAttributeTypeName(group3ACheckBox, null);
            group3ACheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group3ACheckBox, null);
            group3ACheckBox.Checked = true;
            group3ACheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group3ACheckBox, true);
            group3ACheckBox.Location = new Point(16, 20);
            group3ACheckBox.Name = ResourceStrings.LookupString(16766);
            group3ACheckBox.Size = new Size(73, 17);
            group3ACheckBox.TabIndex = 1;
            group3ACheckBox.Text = ResourceStrings.LookupString(16715);
            group3ACheckBox.UseVisualStyleBackColor = true;
            // 
            // value3TextBox
            // 
            structuresExtender.SetAttributeName(value3TextBox, ResourceStrings.LookupString(16708));
            structuresExtender.SetAttributeTypeName(value3TextBox, ResourceStrings.LookupString(18826));
            structuresExtender.SetBindPropertyName(value3TextBox, null);
            value3TextBox.Location = new Point(580, 379);
            value3TextBox.Name = ResourceStrings.LookupString(16735);
            value3TextBox.Size = new Size(61, 20);
            value3TextBox.TabIndex = 14;
            // 
            // value2TextBox
            // 
            structuresExtender.SetAttributeName(value2TextBox, ResourceStrings.LookupString(17065));
            structuresExtender.SetAttributeTypeName(value2TextBox, ResourceStrings.LookupString(18826));
            structuresExtender.SetBindPropertyName(value2TextBox, null);
            value2TextBox.Location = new Point(580, 348);
            value2TextBox.Name = ResourceStrings.LookupString(17056);
            value2TextBox.Size = new Size(61, 20);
            value2TextBox.TabIndex = 10;
            // 
            // value1TextBox
            // 
            structuresExtender.SetAttributeName(value1TextBox, ResourceStrings.LookupString(17082));
            structuresExtender.SetAttributeTypeName(value1TextBox, ResourceStrings.LookupString(18826));
            structuresExtender.SetBindPropertyName(value1TextBox, null);
            value1TextBox.Location = new Point(580, 319);
            value1TextBox.Name = ResourceStrings.LookupString(17077);
            value1TextBox.Size = new Size(61, 20);
            value1TextBox.TabIndex = 6;
            // 
            // value3CheckBox
            // 
            structuresExtender.SetAttributeName(value3CheckBox, ResourceStrings.LookupString(16708));
            structuresExtender.SetAttributeTypeName(value3CheckBox, null);
            value3CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(value3CheckBox, null);
            value3CheckBox.Checked = true;
            value3CheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(value3CheckBox, true);
            value3CheckBox.Location = new Point(485, 379);
            value3CheckBox.Name = ResourceStrings.LookupString(17039);
            value3CheckBox.Size = new Size(89, 17);
            value3CheckBox.TabIndex = 13;
            value3CheckBox.Text = ResourceStrings.LookupString(17048);
            value3CheckBox.UseVisualStyleBackColor = true;
            // 
            // value2CheckBox
            // 
            structuresExtender.SetAttributeName(value2CheckBox, ResourceStrings.LookupString(17065));
            structuresExtender.SetAttributeTypeName(value2CheckBox, null);
            value2CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(value2CheckBox, null);
            value2CheckBox.Checked = true;
            value2CheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(value2CheckBox, true);
            value2CheckBox.Location = new Point(485, 350);
            value2CheckBox.Name = ResourceStrings.LookupString(17046);
            value2CheckBox.Size = new Size(89, 17);
            value2CheckBox.TabIndex = 9;
            value2CheckBox.Text = ResourceStrings.LookupString(17123);
            value2CheckBox.UseVisualStyleBackColor = true;
            // 
            // value1CheckBox
            // 
            structuresExtender.SetAttributeName(value1CheckBox, ResourceStrings.LookupString(17082));
            structuresExtender.SetAttributeTypeName(value1CheckBox, null);
            value1CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(value1CheckBox, null);
            value1CheckBox.Checked = true;
            value1CheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(value1CheckBox, true);
            value1CheckBox.Location = new Point(485, 321);
            value1CheckBox.Name = ResourceStrings.LookupString(17137);
            value1CheckBox.Size = new Size(89, 17);
            value1CheckBox.TabIndex = 5;
            value1CheckBox.Text = ResourceStrings.LookupString(17098);
            value1CheckBox.UseVisualStyleBackColor = true;
            // 
            // option1ComboBox
            // 
            structuresExtender.SetAttributeName(option1ComboBox, ResourceStrings.LookupString(17112));
            structuresExtender.SetAttributeTypeName(option1ComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(option1ComboBox, ResourceStrings.LookupString(19131));
            option1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            option1ComboBox.FormattingEnabled = true;
            option1ComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(16937),
                ResourceStrings.LookupString(16954)});
            option1ComboBox.Location = new Point(280, 283);
            option1ComboBox.Name = ResourceStrings.LookupString(16897);
            option1ComboBox.Size = new Size(120, 21);
            option1ComboBox.TabIndex = 4;
            // 
            // option1CheckBox
            // 
            structuresExtender.SetAttributeName(option1CheckBox, ResourceStrings.LookupString(17112));
            structuresExtender.SetAttributeTypeName(option1CheckBox, null);
            option1CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(option1CheckBox, null);
            option1CheckBox.Checked = true;
            option1CheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(option1CheckBox, true);
            option1CheckBox.Location = new Point(26, 287);
            option1CheckBox.Name = ResourceStrings.LookupString(16923);
            option1CheckBox.Size = new Size(124, 17);
            option1CheckBox.TabIndex = 3;
            option1CheckBox.Text = ResourceStrings.LookupString(16916);
            option1CheckBox.UseVisualStyleBackColor = true;
            // 
            // option3ComboBox
            // 
            structuresExtender.SetAttributeName(option3ComboBox, ResourceStrings.LookupString(17016));
            structuresExtender.SetAttributeTypeName(option3ComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(option3ComboBox, ResourceStrings.LookupString(19131));
            option3ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            option3ComboBox.FormattingEnabled = true;
            option3ComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(16564),
                ResourceStrings.LookupString(16968),
                ResourceStrings.LookupString(16569),
                ResourceStrings.LookupString(20311)});
            option3ComboBox.Location = new Point(280, 347);
            option3ComboBox.Name = ResourceStrings.LookupString(16985);
            option3ComboBox.Size = new Size(120, 21);
            option3ComboBox.TabIndex = 12;
            // 
            // option3CheckBox
            // 
            structuresExtender.SetAttributeName(option3CheckBox, ResourceStrings.LookupString(17016));
            structuresExtender.SetAttributeTypeName(option3CheckBox, null);
            option3CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(option3CheckBox, null);
            option3CheckBox.Checked = true;
            option3CheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(option3CheckBox, true);
            option3CheckBox.Location = new Point(26, 349);
            option3CheckBox.Name = ResourceStrings.LookupString(16979);
            option3CheckBox.Size = new Size(184, 17);
            option3CheckBox.TabIndex = 11;
            option3CheckBox.Text = ResourceStrings.LookupString(17324);
            option3CheckBox.UseVisualStyleBackColor = true;
            // 
            // option2ComboBox
            // 
            structuresExtender.SetAttributeName(option2ComboBox, ResourceStrings.LookupString(17288));
            structuresExtender.SetAttributeTypeName(option2ComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(option2ComboBox, ResourceStrings.LookupString(19131));
            option2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            option2ComboBox.FormattingEnabled = true;
            option2ComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(16564),
                ResourceStrings.LookupString(16968),
                ResourceStrings.LookupString(16569),
                ResourceStrings.LookupString(20311)});
            option2ComboBox.Location = new Point(280, 317);
            option2ComboBox.Name = ResourceStrings.LookupString(17304);
            option2ComboBox.Size = new Size(120, 21);
            option2ComboBox.TabIndex = 8;
            // 
            // option2CheckBox
            // 
            structuresExtender.SetAttributeName(option2CheckBox, ResourceStrings.LookupString(17288));
            structuresExtender.SetAttributeTypeName(option2CheckBox, null);
            option2CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(option2CheckBox, null);
            option2CheckBox.Checked = true;
            option2CheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(option2CheckBox, true);
            option2CheckBox.Location = new Point(26, 319);
            option2CheckBox.Name = ResourceStrings.LookupString(17298);
            option2CheckBox.Size = new Size(178, 17);
            option2CheckBox.TabIndex = 7;
            option2CheckBox.Text = ResourceStrings.LookupString(17391);
            option2CheckBox.UseVisualStyleBackColor = true;
            // 
            // group2GroupBox
            // 
            structuresExtender.SetAttributeName(group2GroupBox, null);
            structuresExtender.SetAttributeTypeName(group2GroupBox, null);
            structuresExtender.SetBindPropertyName(group2GroupBox, null);
            group2GroupBox.Controls.Add(group2FComboBox);
            group2GroupBox.Controls.Add(group2GCheckBox);
            group2GroupBox.Controls.Add(group2CComboBox);
            group2GroupBox.Controls.Add(group2DCheckBox);
            group2GroupBox.Controls.Add(group2GTextBox);
            group2GroupBox.Controls.Add(group2FCheckBox);
            group2GroupBox.Controls.Add(group2HTextBox);
            group2GroupBox.Controls.Add(group2HCheckBox);
            group2GroupBox.Controls.Add(group2ETextBox);
            group2GroupBox.Controls.Add(group2DTextBox);
            group2GroupBox.Controls.Add(group2BTextBox);
            group2GroupBox.Controls.Add(group2ATextBox);
            group2GroupBox.Controls.Add(group2ECheckBox);
            group2GroupBox.Controls.Add(group2CCheckBox);
            group2GroupBox.Controls.Add(group2BCheckBox);
            group2GroupBox.Controls.Add(group2ACheckBox);
            group2GroupBox.Location = new Point(250, 14);
            group2GroupBox.Name = ResourceStrings.LookupString(17355);
            group2GroupBox.Size = new Size(230, 227);
            group2GroupBox.TabIndex = 2;
            group2GroupBox.TabStop = false;
            group2GroupBox.Text = ResourceStrings.LookupString(17349);
            group2GroupBox.Enter += new EventHandler(group2GroupBox_Enter);
            // 
            // group2FComboBox
            // 
            structuresExtender.SetAttributeName(group2FComboBox, ResourceStrings.LookupString(17375));
            structuresExtender.SetAttributeTypeName(group2FComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group2FComboBox, ResourceStrings.LookupString(19131));
            group2FComboBox.FormattingEnabled = true;
            group2FComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(16608),
                ResourceStrings.LookupString(16634),
                ResourceStrings.LookupString(16591)});
            group2FComboBox.Location = new Point(105, 147);
            group2FComboBox.Name = ResourceStrings.LookupString(17197);
            group2FComboBox.Size = new Size(115, 21);
            group2FComboBox.TabIndex = 16;
            group2FComboBox.SelectedIndexChanged += new EventHandler(group2FComboBox_SelectedIndexChanged);
            // 
            // group2GCheckBox
            // 
            structuresExtender.SetAttributeName(group2GCheckBox, ResourceStrings.LookupString(17190));
            structuresExtender.SetAttributeTypeName(group2GCheckBox, null);
            group2GCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group2GCheckBox, null);
            structuresExtender.SetIsFilter(group2GCheckBox, true);
            group2GCheckBox.Location = new Point(43, 173);
            group2GCheckBox.Name = ResourceStrings.LookupString(17206);
            group2GCheckBox.Size = new Size(69, 17);
            group2GCheckBox.TabIndex = 15;
            group2GCheckBox.Text = ResourceStrings.LookupString(16608);
            group2GCheckBox.UseVisualStyleBackColor = true;
            // 
            // group2CComboBox
            // 
            structuresExtender.SetAttributeName(group2CComboBox, ResourceStrings.LookupString(17155));
            structuresExtender.SetAttributeTypeName(group2CComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group2CComboBox, ResourceStrings.LookupString(19131));
            group2CComboBox.FormattingEnabled = true;
            group2CComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(16608),
                ResourceStrings.LookupString(16634),
                ResourceStrings.LookupString(16591)});
            group2CComboBox.Location = new Point(105, 73);
            group2CComboBox.Name = ResourceStrings.LookupString(17169);
            group2CComboBox.Size = new Size(115, 21);
            group2CComboBox.TabIndex = 14;
            group2CComboBox.SelectedIndexChanged += new EventHandler(group2CComboBox_SelectedIndexChanged);
            // 
            // group2DCheckBox
            // 
            structuresExtender.SetAttributeName(group2DCheckBox, ResourceStrings.LookupString(17259));
            structuresExtender.SetAttributeTypeName(group2DCheckBox, null);
            group2DCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group2DCheckBox, null);
            structuresExtender.SetIsFilter(group2DCheckBox, true);
            group2DCheckBox.Location = new Point(45, 100);
            group2DCheckBox.Name = ResourceStrings.LookupString(17274);
            group2DCheckBox.Size = new Size(69, 17);
            group2DCheckBox.TabIndex = 13;
            group2DCheckBox.Text = ResourceStrings.LookupString(16608);
            group2DCheckBox.UseVisualStyleBackColor = true;
            // 
            // group2GTextBox
            // 
            structuresExtender.SetAttributeName(group2GTextBox, ResourceStrings.LookupString(17190));
            structuresExtender.SetAttributeTypeName(group2GTextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(group2GTextBox, ResourceStrings.LookupString(19220));
            group2GTextBox.Location = new Point(125, 172);
            group2GTextBox.Name = ResourceStrings.LookupString(17271);
            group2GTextBox.Size = new Size(96, 20);
            group2GTextBox.TabIndex = 10;
            // 
            // group2FCheckBox
            // 
            structuresExtender.SetAttributeName(group2FCheckBox, ResourceStrings.LookupString(17375));
            structuresExtender.SetAttributeTypeName(group2FCheckBox, null);
            group2FCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group2FCheckBox, null);
            group2FCheckBox.Checked = true;
            group2FCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group2FCheckBox, true);
            group2FCheckBox.Location = new Point(16, 149);
            group2FCheckBox.Name = ResourceStrings.LookupString(17217);
            group2FCheckBox.Size = new Size(96, 17);
            group2FCheckBox.TabIndex = 9;
            group2FCheckBox.Text = ResourceStrings.LookupString(16473);
            group2FCheckBox.UseVisualStyleBackColor = true;
            // 
            // group2HTextBox
            // 
            structuresExtender.SetAttributeName(group2HTextBox, ResourceStrings.LookupString(17242));
            structuresExtender.SetAttributeTypeName(group2HTextBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group2HTextBox, null);
            group2HTextBox.Location = new Point(125, 195);
            group2HTextBox.Name = ResourceStrings.LookupString(17578);
            group2HTextBox.Size = new Size(96, 20);
            group2HTextBox.TabIndex = 12;
            // 
            // group2HCheckBox
            // 
            structuresExtender.SetAttributeName(group2HCheckBox, ResourceStrings.LookupString(17242));
            structuresExtender.SetAttributeTypeName(group2HCheckBox, null);
            group2HCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group2HCheckBox, null);
            group2HCheckBox.Checked = true;
            group2HCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group2HCheckBox, true);
            group2HCheckBox.Location = new Point(16, 196);
            group2HCheckBox.Name = ResourceStrings.LookupString(17572);
            group2HCheckBox.Size = new Size(110, 17);
            group2HCheckBox.TabIndex = 11;
            group2HCheckBox.Text = ResourceStrings.LookupString(16783);
            group2HCheckBox.UseVisualStyleBackColor = true;
            // 
            // group2ETextBox
            // 
            structuresExtender.SetAttributeName(group2ETextBox, ResourceStrings.LookupString(17598));
            structuresExtender.SetAttributeTypeName(group2ETextBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group2ETextBox, null);
            group2ETextBox.Location = new Point(125, 121);
            group2ETextBox.Name = ResourceStrings.LookupString(17550);
            group2ETextBox.Size = new Size(95, 20);
            group2ETextBox.TabIndex = 8;
            // 
            // group2DTextBox
            // 
            structuresExtender.SetAttributeName(group2DTextBox, ResourceStrings.LookupString(17259));
            structuresExtender.SetAttributeTypeName(group2DTextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(group2DTextBox, ResourceStrings.LookupString(19220));
            group2DTextBox.Location = new Point(125, 98);
            group2DTextBox.Name = ResourceStrings.LookupString(17560);
            group2DTextBox.Size = new Size(95, 20);
            group2DTextBox.TabIndex = 6;
            // 
            // group2BTextBox
            // 
            structuresExtender.SetAttributeName(group2BTextBox, ResourceStrings.LookupString(17554));
            structuresExtender.SetAttributeTypeName(group2BTextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(group2BTextBox, ResourceStrings.LookupString(19220));
            group2BTextBox.Location = new Point(125, 46);
            group2BTextBox.Name = ResourceStrings.LookupString(17644);
            group2BTextBox.Size = new Size(95, 20);
            group2BTextBox.TabIndex = 4;
            // 
            // group2ATextBox
            // 
            structuresExtender.SetAttributeName(group2ATextBox, ResourceStrings.LookupString(17638));
            structuresExtender.SetAttributeTypeName(group2ATextBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group2ATextBox, null);
            group2ATextBox.Location = new Point(125, 20);
            group2ATextBox.Name = ResourceStrings.LookupString(17651);
            group2ATextBox.Size = new Size(95, 20);
            group2ATextBox.TabIndex = 2;
            // 
            // group2ECheckBox
            // 
            structuresExtender.SetAttributeName(group2ECheckBox, ResourceStrings.LookupString(17598));
            structuresExtender.SetAttributeTypeName(group2ECheckBox, null);
            group2ECheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group2ECheckBox, null);
            group2ECheckBox.Checked = true;
            group2ECheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group2ECheckBox, true);
            group2ECheckBox.Location = new Point(16, 124);
            group2ECheckBox.Name = ResourceStrings.LookupString(17613);
            group2ECheckBox.Size = new Size(112, 17);
            group2ECheckBox.TabIndex = 7;
            group2ECheckBox.Text = ResourceStrings.LookupString(16698);
            group2ECheckBox.UseVisualStyleBackColor = true;
            // 
            // group2CCheckBox
            // 
            structuresExtender.SetAttributeName(group2CCheckBox, ResourceStrings.LookupString(17155));
            structuresExtender.SetAttributeTypeName(group2CCheckBox, null);
            group2CCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group2CCheckBox, null);
            group2CCheckBox.Checked = true;
            group2CCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group2CCheckBox, true);
            group2CCheckBox.Location = new Point(16, 75);
            group2CCheckBox.Name = ResourceStrings.LookupString(17607);
            group2CCheckBox.Size = new Size(98, 17);
            group2CCheckBox.TabIndex = 5;
            group2CCheckBox.Text = ResourceStrings.LookupString(16664);
            group2CCheckBox.UseVisualStyleBackColor = true;
            // 
            // group2BCheckBox
            // 
            structuresExtender.SetAttributeName(group2BCheckBox, ResourceStrings.LookupString(17554));
            structuresExtender.SetAttributeTypeName(group2BCheckBox, null);
            group2BCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group2BCheckBox, null);
            group2BCheckBox.Checked = true;
            group2BCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group2BCheckBox, true);
            group2BCheckBox.Location = new Point(16, 46);
            group2BCheckBox.Name = ResourceStrings.LookupString(17617);
            group2BCheckBox.Size = new Size(76, 17);
            group2BCheckBox.TabIndex = 3;
            group2BCheckBox.Text = ResourceStrings.LookupString(16740);
            group2BCheckBox.UseVisualStyleBackColor = true;
            // 
            // group2ACheckBox
            // 
            structuresExtender.SetAttributeName(group2ACheckBox, ResourceStrings.LookupString(17638));
            structuresExtender.SetAttributeTypeName(group2ACheckBox, null);
            group2ACheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group2ACheckBox, null);
            group2ACheckBox.Checked = true;
            group2ACheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group2ACheckBox, true);
            group2ACheckBox.Location = new Point(16, 20);
            group2ACheckBox.Name = ResourceStrings.LookupString(17451);
            group2ACheckBox.Size = new Size(73, 17);
            group2ACheckBox.TabIndex = 1;
            group2ACheckBox.Text = ResourceStrings.LookupString(16715);
            group2ACheckBox.UseVisualStyleBackColor = true;
            // 
            // group1GroupBox
            // 
            structuresExtender.SetAttributeName(group1GroupBox, null);
            structuresExtender.SetAttributeTypeName(group1GroupBox, null);
            structuresExtender.SetBindPropertyName(group1GroupBox, null);
            group1GroupBox.Controls.Add(group1FComboBox);
            group1GroupBox.Controls.Add(group1GCheckBox);
            group1GroupBox.Controls.Add(group1CComboBox);
            group1GroupBox.Controls.Add(group1DCheckBox);
            group1GroupBox.Controls.Add(group1GTextBox);
            group1GroupBox.Controls.Add(group1HTextBox);
            group1GroupBox.Controls.Add(group1FCheckBox);
            group1GroupBox.Controls.Add(group1ETextBox);
            group1GroupBox.Controls.Add(group1HCheckBox);
            group1GroupBox.Controls.Add(group1DTextBox);
            group1GroupBox.Controls.Add(group1BTextBox);
            group1GroupBox.Controls.Add(group1ATextBox);
            group1GroupBox.Controls.Add(group1ECheckBox);
            group1GroupBox.Controls.Add(group1CCheckBox);
            group1GroupBox.Controls.Add(group1BCheckBox);
            group1GroupBox.Controls.Add(group1ACheckBox);
            group1GroupBox.Location = new Point(14, 14);
            group1GroupBox.Name = ResourceStrings.LookupString(17445);
            group1GroupBox.Size = new Size(230, 227);
            group1GroupBox.TabIndex = 1;
            group1GroupBox.TabStop = false;
            group1GroupBox.Text = ResourceStrings.LookupString(17456);
            // 
            // group1FComboBox
            // 
            structuresExtender.SetAttributeName(group1FComboBox, ResourceStrings.LookupString(17418));
            structuresExtender.SetAttributeTypeName(group1FComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group1FComboBox, ResourceStrings.LookupString(19131));
            group1FComboBox.FormattingEnabled = true;
            group1FComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(16608),
                ResourceStrings.LookupString(16634),
                ResourceStrings.LookupString(16591)});
            group1FComboBox.Location = new Point(108, 147);
            group1FComboBox.Name = ResourceStrings.LookupString(17432);
            group1FComboBox.Size = new Size(112, 21);
            group1FComboBox.TabIndex = 16;
            group1FComboBox.SelectedIndexChanged += new EventHandler(group1FComboBox_SelectedIndexChanged);
            // 
            // group1GCheckBox
            // 
            structuresExtender.SetAttributeName(group1GCheckBox, ResourceStrings.LookupString(17426));
            structuresExtender.SetAttributeTypeName(group1GCheckBox, null);
            group1GCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group1GCheckBox, null);
            structuresExtender.SetIsFilter(group1GCheckBox, true);
            group1GCheckBox.Location = new Point(43, 173);
            group1GCheckBox.Name = ResourceStrings.LookupString(17506);
            group1GCheckBox.Size = new Size(69, 17);
            group1GCheckBox.TabIndex = 15;
            group1GCheckBox.Text = ResourceStrings.LookupString(16608);
            group1GCheckBox.UseVisualStyleBackColor = true;
            // 
            // group1CComboBox
            // 
            structuresExtender.SetAttributeName(group1CComboBox, ResourceStrings.LookupString(17535));
            structuresExtender.SetAttributeTypeName(group1CComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group1CComboBox, ResourceStrings.LookupString(19131));
            group1CComboBox.FormattingEnabled = true;
            group1CComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(16608),
                ResourceStrings.LookupString(16634),
                ResourceStrings.LookupString(16591)});
            group1CComboBox.Location = new Point(108, 73);
            group1CComboBox.Name = ResourceStrings.LookupString(17485);
            group1CComboBox.Size = new Size(112, 21);
            group1CComboBox.TabIndex = 14;
            group1CComboBox.SelectedIndexChanged += new EventHandler(group1CComboBox_SelectedIndexChanged);
            // 
            // group1DCheckBox
            // 
            structuresExtender.SetAttributeName(group1DCheckBox, ResourceStrings.LookupString(17479));
            structuresExtender.SetAttributeTypeName(group1DCheckBox, null);
            group1DCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group1DCheckBox, null);
            structuresExtender.SetIsFilter(group1DCheckBox, true);
            group1DCheckBox.Location = new Point(43, 100);
            group1DCheckBox.Name = ResourceStrings.LookupString(17494);
            group1DCheckBox.Size = new Size(69, 17);
            group1DCheckBox.TabIndex = 13;
            group1DCheckBox.Text = ResourceStrings.LookupString(16608);
            group1DCheckBox.UseVisualStyleBackColor = true;
            // 
            // group1GTextBox
            // 
            structuresExtender.SetAttributeName(group1GTextBox, ResourceStrings.LookupString(17426));
            structuresExtender.SetAttributeTypeName(group1GTextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(group1GTextBox, ResourceStrings.LookupString(19220));
            group1GTextBox.Location = new Point(125, 172);
            group1GTextBox.Name = ResourceStrings.LookupString(17827);
            group1GTextBox.Size = new Size(95, 20);
            group1GTextBox.TabIndex = 10;
            // 
            // group1HTextBox
            // 
            structuresExtender.SetAttributeName(group1HTextBox, ResourceStrings.LookupString(17853));
            structuresExtender.SetAttributeTypeName(group1HTextBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group1HTextBox, null);
            group1HTextBox.Location = new Point(125, 195);
            group1HTextBox.Name = ResourceStrings.LookupString(17805);
            group1HTextBox.Size = new Size(95, 20);
            group1HTextBox.TabIndex = 12;
            // 
            // group1FCheckBox
            // 
            structuresExtender.SetAttributeName(group1FCheckBox, ResourceStrings.LookupString(17418));
            structuresExtender.SetAttributeTypeName(group1FCheckBox, null);
            group1FCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group1FCheckBox, null);
            group1FCheckBox.Checked = true;
            group1FCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group1FCheckBox, true);
            group1FCheckBox.Location = new Point(16, 149);
            group1FCheckBox.Name = ResourceStrings.LookupString(17796);
            group1FCheckBox.Size = new Size(96, 17);
            group1FCheckBox.TabIndex = 9;
            group1FCheckBox.Text = ResourceStrings.LookupString(16473);
            group1FCheckBox.UseVisualStyleBackColor = true;
            // 
            // group1ETextBox
            // 
            structuresExtender.SetAttributeName(group1ETextBox, ResourceStrings.LookupString(17809));
            structuresExtender.SetAttributeTypeName(group1ETextBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group1ETextBox, null);
            group1ETextBox.Location = new Point(125, 121);
            group1ETextBox.Name = ResourceStrings.LookupString(17889);
            group1ETextBox.Size = new Size(95, 20);
            group1ETextBox.TabIndex = 8;
            // 
            // group1HCheckBox
            // 
            structuresExtender.SetAttributeName(group1HCheckBox, ResourceStrings.LookupString(17853));
            structuresExtender.SetAttributeTypeName(group1HCheckBox, null);
            group1HCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group1HCheckBox, null);
            group1HCheckBox.Checked = true;
            group1HCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group1HCheckBox, true);
            group1HCheckBox.Location = new Point(16, 196);
            group1HCheckBox.Name = ResourceStrings.LookupString(17912);
            group1HCheckBox.Size = new Size(110, 17);
            group1HCheckBox.TabIndex = 11;
            group1HCheckBox.Text = ResourceStrings.LookupString(16783);
            group1HCheckBox.UseVisualStyleBackColor = true;
            // 
            // group1DTextBox
            // 
            structuresExtender.SetAttributeName(group1DTextBox, ResourceStrings.LookupString(17479));
            structuresExtender.SetAttributeTypeName(group1DTextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(group1DTextBox, ResourceStrings.LookupString(19220));
            group1DTextBox.Location = new Point(125, 98);
            group1DTextBox.Name = ResourceStrings.LookupString(17906);
            group1DTextBox.Size = new Size(95, 20);
            group1DTextBox.TabIndex = 6;
            // 
            // group1BTextBox
            // 
            structuresExtender.SetAttributeName(group1BTextBox, ResourceStrings.LookupString(17869));
            structuresExtender.SetAttributeTypeName(group1BTextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(group1BTextBox, ResourceStrings.LookupString(19220));
            group1BTextBox.Location = new Point(125, 46);
            group1BTextBox.Name = ResourceStrings.LookupString(17863);
            group1BTextBox.Size = new Size(95, 20);
            group1BTextBox.TabIndex = 4;
            // 
            // group1ATextBox
            // 
            structuresExtender.SetAttributeName(group1ATextBox, ResourceStrings.LookupString(17886));
            structuresExtender.SetAttributeTypeName(group1ATextBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(group1ATextBox, null);
            group1ATextBox.Location = new Point(125, 20);
            group1ATextBox.Name = ResourceStrings.LookupString(17707);
            group1ATextBox.Size = new Size(95, 20);
            group1ATextBox.TabIndex = 2;
            // 
            // group1ECheckBox
            // 
            structuresExtender.SetAttributeName(group1ECheckBox, ResourceStrings.LookupString(17809));
            structuresExtender.SetAttributeTypeName(group1ECheckBox, null);
            group1ECheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group1ECheckBox, null);
            group1ECheckBox.Checked = true;
            group1ECheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group1ECheckBox, true);
            group1ECheckBox.Location = new Point(16, 123);
            group1ECheckBox.Name = ResourceStrings.LookupString(17698);
            group1ECheckBox.Size = new Size(112, 17);
            group1ECheckBox.TabIndex = 7;
            group1ECheckBox.Text = ResourceStrings.LookupString(16698);
            group1ECheckBox.UseVisualStyleBackColor = true;
            // 
            // group1CCheckBox
            // 
            structuresExtender.SetAttributeName(group1CCheckBox, ResourceStrings.LookupString(17535));
            structuresExtender.SetAttributeTypeName(group1CCheckBox, null);
            group1CCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group1CCheckBox, null);
            group1CCheckBox.Checked = true;
            group1CCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group1CCheckBox, true);
            group1CCheckBox.Location = new Point(16, 75);
            group1CCheckBox.Name = ResourceStrings.LookupString(17673);
            group1CCheckBox.Size = new Size(98, 17);
            group1CCheckBox.TabIndex = 5;
            group1CCheckBox.Text = ResourceStrings.LookupString(16664);
            group1CCheckBox.UseVisualStyleBackColor = true;
            // 
            // group1BCheckBox
            // 
            structuresExtender.SetAttributeName(group1BCheckBox, ResourceStrings.LookupString(17869));
            structuresExtender.SetAttributeTypeName(group1BCheckBox, null);
            group1BCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group1BCheckBox, null);
            group1BCheckBox.Checked = true;
            group1BCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group1BCheckBox, true);
            group1BCheckBox.Location = new Point(16, 46);
            group1BCheckBox.Name = ResourceStrings.LookupString(17693);
            group1BCheckBox.Size = new Size(76, 17);
            group1BCheckBox.TabIndex = 3;
            group1BCheckBox.Text = ResourceStrings.LookupString(16740);
            group1BCheckBox.UseVisualStyleBackColor = true;
            // 
            // group1ACheckBox
            // 
            structuresExtender.SetAttributeName(group1ACheckBox, ResourceStrings.LookupString(17886));
            structuresExtender.SetAttributeTypeName(group1ACheckBox, null);
            group1ACheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(group1ACheckBox, null);
            group1ACheckBox.Checked = true;
            group1ACheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(group1ACheckBox, true);
            group1ACheckBox.Location = new Point(16, 20);
            group1ACheckBox.Name = ResourceStrings.LookupString(17760);
            group1ACheckBox.Size = new Size(73, 17);
            group1ACheckBox.TabIndex = 1;
            group1ACheckBox.Text = ResourceStrings.LookupString(16715);
            group1ACheckBox.UseVisualStyleBackColor = true;
            // 
            // tabPageAttributes
            // 
            structuresExtender.SetAttributeName(tabPageAttributes, null);
            structuresExtender.SetAttributeTypeName(tabPageAttributes, null);
            structuresExtender.SetBindPropertyName(tabPageAttributes, null);
            tabPageAttributes.Controls.Add(extra4TextBox);
            tabPageAttributes.Controls.Add(extra4CheckBox);
            tabPageAttributes.Controls.Add(extra3TextBox);
            tabPageAttributes.Controls.Add(extra3CheckBox);
            tabPageAttributes.Controls.Add(extra4Label);
            tabPageAttributes.Controls.Add(extra3Label);
            tabPageAttributes.Controls.Add(extraHeaderLabel);
            tabPageAttributes.Controls.Add(gridGroupBox2);
            tabPageAttributes.Controls.Add(extra2Label);
            tabPageAttributes.Controls.Add(extra1Label);
            tabPageAttributes.Controls.Add(extra1TextBox);
            tabPageAttributes.Controls.Add(extra1CheckBox);
            tabPageAttributes.Controls.Add(extra2TextBox);
            tabPageAttributes.Controls.Add(extra2CheckBox);
            tabPageAttributes.Controls.Add(gridGroupBox1);
            tabPageAttributes.Location = new Point(4, 22);
            tabPageAttributes.Name = ResourceStrings.LookupString(17782);
            tabPageAttributes.Size = new Size(731, 501);
            tabPageAttributes.TabIndex = 5;
            tabPageAttributes.Text = ResourceStrings.LookupString(17731);
            tabPageAttributes.UseVisualStyleBackColor = true;
            tabPageAttributes.Click += new EventHandler(tabPageAttributes_Click);
            // 
            // extra4TextBox
            // 
            structuresExtender.SetAttributeName(extra4TextBox, ResourceStrings.LookupString(17754));
            structuresExtender.SetAttributeTypeName(extra4TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(extra4TextBox, ResourceStrings.LookupString(19220));
            extra4TextBox.Location = new Point(564, 330);
            extra4TextBox.Name = ResourceStrings.LookupString(17749);
            extra4TextBox.Size = new Size(130, 20);
            extra4TextBox.TabIndex = 134;
            // 
            // extra4CheckBox
            // 
            structuresExtender.SetAttributeName(extra4CheckBox, ResourceStrings.LookupString(17754));
            structuresExtender.SetAttributeTypeName(extra4CheckBox, null);
            extra4CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(extra4CheckBox, null);
            extra4CheckBox.Checked = true;
            extra4CheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(extra4CheckBox, true);
            extra4CheckBox.Location = new Point(544, 333);
            extra4CheckBox.Name = ResourceStrings.LookupString(18080);
            extra4CheckBox.Size = new Size(15, 14);
            extra4CheckBox.TabIndex = 133;
            extra4CheckBox.UseVisualStyleBackColor = true;
            // 
            // extra3TextBox
            // 
            structuresExtender.SetAttributeName(extra3TextBox, ResourceStrings.LookupString(18109));
            structuresExtender.SetAttributeTypeName(extra3TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(extra3TextBox, ResourceStrings.LookupString(19220));
            extra3TextBox.Location = new Point(564, 299);
            extra3TextBox.Name = ResourceStrings.LookupString(18103);
            extra3TextBox.Size = new Size(130, 20);
            extra3TextBox.TabIndex = 132;
            // 
            // extra3CheckBox
            // 
            structuresExtender.SetAttributeName(extra3CheckBox, ResourceStrings.LookupString(18109));
            structuresExtender.SetAttributeTypeName(extra3CheckBox, null);
            extra3CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(extra3CheckBox, null);
            extra3CheckBox.Checked = true;
            extra3CheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(extra3CheckBox, true);
            extra3CheckBox.Location = new Point(544, 302);
            extra3CheckBox.Name = ResourceStrings.LookupString(18062);
            extra3CheckBox.Size = new Size(15, 14);
            extra3CheckBox.TabIndex = 131;
            extra3CheckBox.UseVisualStyleBackColor = true;
            // 
            // extra4Label
            // 
            structuresExtender.SetAttributeName(extra4Label, null);
            structuresExtender.SetAttributeTypeName(extra4Label, null);
            extra4Label.AutoSize = true;
            structuresExtender.SetBindPropertyName(extra4Label, null);
            extra4Label.Location = new Point(356, 329);
            extra4Label.Name = ResourceStrings.LookupString(18075);
            extra4Label.Size = new Size(106, 13);
            extra4Label.TabIndex = 130;
            extra4Label.Text = ResourceStrings.LookupString(18067);
            // 
            // extra3Label
            // 
            structuresExtender.SetAttributeName(extra3Label, null);
            structuresExtender.SetAttributeTypeName(extra3Label, null);
            extra3Label.AutoSize = true;
            structuresExtender.SetBindPropertyName(extra3Label, null);
            extra3Label.Location = new Point(356, 302);
            extra3Label.Name = ResourceStrings.LookupString(18148);
            extra3Label.Size = new Size(121, 13);
            extra3Label.TabIndex = 129;
            extra3Label.Text = ResourceStrings.LookupString(18172);
            // 
            // extraHeaderLabel
            // 
            structuresExtender.SetAttributeName(extraHeaderLabel, null);
            structuresExtender.SetAttributeTypeName(extraHeaderLabel, null);
            extraHeaderLabel.AutoSize = true;
            structuresExtender.SetBindPropertyName(extraHeaderLabel, null);
            extraHeaderLabel.Location = new Point(562, 211);
            extraHeaderLabel.Name = ResourceStrings.LookupString(18116);
            extraHeaderLabel.Size = new Size(84, 13);
            extraHeaderLabel.TabIndex = 128;
            extraHeaderLabel.Text = ResourceStrings.LookupString(18141);
            // 
            // gridGroupBox2
            // 
            structuresExtender.SetAttributeName(gridGroupBox2, null);
            structuresExtender.SetAttributeTypeName(gridGroupBox2, null);
            structuresExtender.SetBindPropertyName(gridGroupBox2, null);
            gridGroupBox2.Controls.Add(grid2TextHeaderLabel);
            gridGroupBox2.Controls.Add(grid2Row3TextCheckBox);
            gridGroupBox2.Controls.Add(grid2Row3TextBox);
            gridGroupBox2.Controls.Add(grid2Row2ComboCheckBox);
            gridGroupBox2.Controls.Add(grid2Row3ComboBox);
            gridGroupBox2.Controls.Add(grid2Row2ComboBox);
            gridGroupBox2.Controls.Add(grid2Row3ComboCheckBox);
            gridGroupBox2.Controls.Add(grid2Row4TextBox);
            gridGroupBox2.Controls.Add(grid2Row4TextCheckBox);
            gridGroupBox2.Controls.Add(grid2Row5ComboCheckBox);
            gridGroupBox2.Controls.Add(grid2Row2TextCheckBox);
            gridGroupBox2.Controls.Add(grid2Row1TextBox);
            gridGroupBox2.Controls.Add(grid2Row2TextBox);
            gridGroupBox2.Controls.Add(grid2Row5ComboBox);
            gridGroupBox2.Controls.Add(grid2Row4ComboBox);
            gridGroupBox2.Controls.Add(grid2Row1TextCheckBox);
            gridGroupBox2.Controls.Add(grid2ComboHeaderLabel);
            gridGroupBox2.Controls.Add(grid2Row5TextCheckBox);
            gridGroupBox2.Controls.Add(grid2Row4ComboCheckBox);
            gridGroupBox2.Controls.Add(grid2Row1ComboBox);
            gridGroupBox2.Controls.Add(grid2Row1ComboCheckBox);
            gridGroupBox2.Controls.Add(grid2Row5TextBox);
            gridGroupBox2.Location = new Point(15, 210);
            gridGroupBox2.Name = ResourceStrings.LookupString(17963);
            gridGroupBox2.Size = new Size(334, 179);
            gridGroupBox2.TabIndex = 2;
            gridGroupBox2.TabStop = false;
            gridGroupBox2.Text = ResourceStrings.LookupString(17957);
            // 
            // grid2TextHeaderLabel
            // 
            structuresExtender.SetAttributeName(grid2TextHeaderLabel, null);
            structuresExtender.SetAttributeTypeName(grid2TextHeaderLabel, null);
            grid2TextHeaderLabel.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid2TextHeaderLabel, null);
            grid2TextHeaderLabel.Location = new Point(38, 16);
            grid2TextHeaderLabel.Name = ResourceStrings.LookupString(17926);
            grid2TextHeaderLabel.Size = new Size(84, 13);
            grid2TextHeaderLabel.TabIndex = 101;
            grid2TextHeaderLabel.Text = ResourceStrings.LookupString(18141);
            // 
            // grid2Row3TextCheckBox
            // 
            structuresExtender.SetAttributeName(grid2Row3TextCheckBox, ResourceStrings.LookupString(17951));
            structuresExtender.SetAttributeTypeName(grid2Row3TextCheckBox, null);
            grid2Row3TextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid2Row3TextCheckBox, null);
            grid2Row3TextCheckBox.Checked = true;
            grid2Row3TextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid2Row3TextCheckBox, true);
            grid2Row3TextCheckBox.Location = new Point(21, 95);
            grid2Row3TextCheckBox.Name = ResourceStrings.LookupString(18026);
            grid2Row3TextCheckBox.Size = new Size(15, 14);
            grid2Row3TextCheckBox.TabIndex = 9;
            grid2Row3TextCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid2Row3TextBox
            // 
            structuresExtender.SetAttributeName(grid2Row3TextBox, ResourceStrings.LookupString(17951));
            structuresExtender.SetAttributeTypeName(grid2Row3TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid2Row3TextBox, ResourceStrings.LookupString(19220));
            grid2Row3TextBox.Location = new Point(41, 92);
            grid2Row3TextBox.Name = ResourceStrings.LookupString(17951);
            grid2Row3TextBox.Size = new Size(130, 20);
            grid2Row3TextBox.TabIndex = 10;
            // 
            // grid2Row2ComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid2Row2ComboCheckBox, ResourceStrings.LookupString(18033));
            structuresExtender.SetAttributeTypeName(grid2Row2ComboCheckBox, null);
            grid2Row2ComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid2Row2ComboCheckBox, null);
            grid2Row2ComboCheckBox.Checked = true;
            grid2Row2ComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid2Row2ComboCheckBox, true);
            grid2Row2ComboCheckBox.Location = new Point(182, 67);
            grid2Row2ComboCheckBox.Name = ResourceStrings.LookupString(17996);
            grid2Row2ComboCheckBox.Size = new Size(15, 14);
            grid2Row2ComboCheckBox.TabIndex = 7;
            grid2Row2ComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid2Row3ComboBox
            // 
            structuresExtender.SetAttributeName(grid2Row3ComboBox, ResourceStrings.LookupString(18003));
            structuresExtender.SetAttributeTypeName(grid2Row3ComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid2Row3ComboBox, ResourceStrings.LookupString(19131));
            grid2Row3ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid2Row3ComboBox.FormattingEnabled = true;
            grid2Row3ComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(18350),
                ResourceStrings.LookupString(18362),
                ResourceStrings.LookupString(18313)});
            grid2Row3ComboBox.Location = new Point(202, 92);
            grid2Row3ComboBox.Name = ResourceStrings.LookupString(18003);
            grid2Row3ComboBox.Size = new Size(121, 21);
            grid2Row3ComboBox.TabIndex = 12;
            // 
            // grid2Row2ComboBox
            // 
            structuresExtender.SetAttributeName(grid2Row2ComboBox, ResourceStrings.LookupString(18033));
            structuresExtender.SetAttributeTypeName(grid2Row2ComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid2Row2ComboBox, ResourceStrings.LookupString(19131));
            grid2Row2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid2Row2ComboBox.FormattingEnabled = true;
            grid2Row2ComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(18350),
                ResourceStrings.LookupString(18362),
                ResourceStrings.LookupString(18313)});
            grid2Row2ComboBox.Location = new Point(202, 64);
            grid2Row2ComboBox.Name = ResourceStrings.LookupString(18033);
            grid2Row2ComboBox.Size = new Size(121, 21);
            grid2Row2ComboBox.TabIndex = 8;
            // 
            // grid2Row3ComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid2Row3ComboCheckBox, ResourceStrings.LookupString(18003));
            structuresExtender.SetAttributeTypeName(grid2Row3ComboCheckBox, null);
            grid2Row3ComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid2Row3ComboCheckBox, null);
            grid2Row3ComboCheckBox.Checked = true;
            grid2Row3ComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid2Row3ComboCheckBox, true);
            grid2Row3ComboCheckBox.Location = new Point(182, 95);
            grid2Row3ComboCheckBox.Name = ResourceStrings.LookupString(18309);
            grid2Row3ComboCheckBox.Size = new Size(15, 14);
            grid2Row3ComboCheckBox.TabIndex = 11;
            grid2Row3ComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid2Row4TextBox
            // 
            structuresExtender.SetAttributeName(grid2Row4TextBox, ResourceStrings.LookupString(18408));
            structuresExtender.SetAttributeTypeName(grid2Row4TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid2Row4TextBox, ResourceStrings.LookupString(19220));
            grid2Row4TextBox.Location = new Point(41, 119);
            grid2Row4TextBox.Name = ResourceStrings.LookupString(18408);
            grid2Row4TextBox.Size = new Size(130, 20);
            grid2Row4TextBox.TabIndex = 14;
            // 
            // grid2Row4TextCheckBox
            // 
            structuresExtender.SetAttributeName(grid2Row4TextCheckBox, ResourceStrings.LookupString(18408));
            structuresExtender.SetAttributeTypeName(grid2Row4TextCheckBox, null);
            grid2Row4TextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid2Row4TextCheckBox, null);
            grid2Row4TextCheckBox.Checked = true;
            grid2Row4TextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid2Row4TextCheckBox, true);
            grid2Row4TextCheckBox.Location = new Point(21, 122);
            grid2Row4TextCheckBox.Name = ResourceStrings.LookupString(18407);
            grid2Row4TextCheckBox.Size = new Size(15, 14);
            grid2Row4TextCheckBox.TabIndex = 13;
            grid2Row4TextCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid2Row5ComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid2Row5ComboCheckBox, ResourceStrings.LookupString(18378));
            structuresExtender.SetAttributeTypeName(grid2Row5ComboCheckBox, null);
            grid2Row5ComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid2Row5ComboCheckBox, null);
            grid2Row5ComboCheckBox.Checked = true;
            grid2Row5ComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid2Row5ComboCheckBox, true);
            grid2Row5ComboCheckBox.Location = new Point(182, 149);
            grid2Row5ComboCheckBox.Name = ResourceStrings.LookupString(18393);
            grid2Row5ComboCheckBox.Size = new Size(15, 14);
            grid2Row5ComboCheckBox.TabIndex = 19;
            grid2Row5ComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid2Row2TextCheckBox
            // 
            structuresExtender.SetAttributeName(grid2Row2TextCheckBox, ResourceStrings.LookupString(18220));
            structuresExtender.SetAttributeTypeName(grid2Row2TextCheckBox, null);
            grid2Row2TextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid2Row2TextCheckBox, null);
            grid2Row2TextCheckBox.Checked = true;
            grid2Row2TextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid2Row2TextCheckBox, true);
            grid2Row2TextCheckBox.Location = new Point(21, 67);
            grid2Row2TextCheckBox.Name = ResourceStrings.LookupString(18235);
            grid2Row2TextCheckBox.Size = new Size(15, 14);
            grid2Row2TextCheckBox.TabIndex = 5;
            grid2Row2TextCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid2Row1TextBox
            // 
            structuresExtender.SetAttributeName(grid2Row1TextBox, ResourceStrings.LookupString(18190));
            structuresExtender.SetAttributeTypeName(grid2Row1TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid2Row1TextBox, ResourceStrings.LookupString(19220));
            grid2Row1TextBox.Location = new Point(41, 36);
            grid2Row1TextBox.Name = ResourceStrings.LookupString(18190);
            grid2Row1TextBox.Size = new Size(130, 20);
            grid2Row1TextBox.TabIndex = 2;
            // 
            // grid2Row2TextBox
            // 
            structuresExtender.SetAttributeName(grid2Row2TextBox, ResourceStrings.LookupString(18220));
            structuresExtender.SetAttributeTypeName(grid2Row2TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid2Row2TextBox, ResourceStrings.LookupString(19220));
            grid2Row2TextBox.Location = new Point(41, 64);
            grid2Row2TextBox.Name = ResourceStrings.LookupString(18220);
            grid2Row2TextBox.Size = new Size(130, 20);
            grid2Row2TextBox.TabIndex = 6;
            // 
            // grid2Row5ComboBox
            // 
            structuresExtender.SetAttributeName(grid2Row5ComboBox, ResourceStrings.LookupString(18378));
            structuresExtender.SetAttributeTypeName(grid2Row5ComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid2Row5ComboBox, ResourceStrings.LookupString(19131));
            grid2Row5ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid2Row5ComboBox.FormattingEnabled = true;
            grid2Row5ComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(18350),
                ResourceStrings.LookupString(18362),
                ResourceStrings.LookupString(18313)});
            grid2Row5ComboBox.Location = new Point(202, 146);
            grid2Row5ComboBox.Name = ResourceStrings.LookupString(18378);
            grid2Row5ComboBox.Size = new Size(121, 21);
            grid2Row5ComboBox.TabIndex = 20;
            // 
            // grid2Row4ComboBox
            // 
            structuresExtender.SetAttributeName(grid2Row4ComboBox, ResourceStrings.LookupString(18205));
            structuresExtender.SetAttributeTypeName(grid2Row4ComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid2Row4ComboBox, ResourceStrings.LookupString(19131));
            grid2Row4ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid2Row4ComboBox.FormattingEnabled = true;
            grid2Row4ComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(18350),
                ResourceStrings.LookupString(18362),
                ResourceStrings.LookupString(18313)});
            grid2Row4ComboBox.Location = new Point(202, 119);
            grid2Row4ComboBox.Name = ResourceStrings.LookupString(18205);
            grid2Row4ComboBox.Size = new Size(121, 21);
            grid2Row4ComboBox.TabIndex = 16;
            // 
            // grid2Row1TextCheckBox
            // 
            structuresExtender.SetAttributeName(grid2Row1TextCheckBox, ResourceStrings.LookupString(18190));
            structuresExtender.SetAttributeTypeName(grid2Row1TextCheckBox, null);
            grid2Row1TextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid2Row1TextCheckBox, null);
            grid2Row1TextCheckBox.Checked = true;
            grid2Row1TextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid2Row1TextCheckBox, true);
            grid2Row1TextCheckBox.Location = new Point(21, 39);
            grid2Row1TextCheckBox.Name = ResourceStrings.LookupString(18280);
            grid2Row1TextCheckBox.Size = new Size(15, 14);
            grid2Row1TextCheckBox.TabIndex = 1;
            grid2Row1TextCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid2ComboHeaderLabel
            // 
            structuresExtender.SetAttributeName(grid2ComboHeaderLabel, null);
            structuresExtender.SetAttributeTypeName(grid2ComboHeaderLabel, null);
            grid2ComboHeaderLabel.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid2ComboHeaderLabel, null);
            grid2ComboHeaderLabel.Location = new Point(199, 16);
            grid2ComboHeaderLabel.Name = ResourceStrings.LookupString(18303);
            grid2ComboHeaderLabel.Size = new Size(53, 13);
            grid2ComboHeaderLabel.TabIndex = 119;
            grid2ComboHeaderLabel.Text = ResourceStrings.LookupString(18292);
            // 
            // grid2Row5TextCheckBox
            // 
            structuresExtender.SetAttributeName(grid2Row5TextCheckBox, ResourceStrings.LookupString(18254));
            structuresExtender.SetAttributeTypeName(grid2Row5TextCheckBox, null);
            grid2Row5TextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid2Row5TextCheckBox, null);
            grid2Row5TextCheckBox.Checked = true;
            grid2Row5TextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid2Row5TextCheckBox, true);
            grid2Row5TextCheckBox.Location = new Point(21, 149);
            grid2Row5TextCheckBox.Name = ResourceStrings.LookupString(18269);
            grid2Row5TextCheckBox.Size = new Size(15, 14);
            grid2Row5TextCheckBox.TabIndex = 17;
            grid2Row5TextCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid2Row4ComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid2Row4ComboCheckBox, ResourceStrings.LookupString(18205));
            structuresExtender.SetAttributeTypeName(grid2Row4ComboCheckBox, null);
            grid2Row4ComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid2Row4ComboCheckBox, null);
            grid2Row4ComboCheckBox.Checked = true;
            grid2Row4ComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid2Row4ComboCheckBox, true);
            grid2Row4ComboCheckBox.Location = new Point(182, 122);
            grid2Row4ComboCheckBox.Name = ResourceStrings.LookupString(22688);
            grid2Row4ComboCheckBox.Size = new Size(15, 14);
            grid2Row4ComboCheckBox.TabIndex = 15;
            grid2Row4ComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid2Row1ComboBox
            // 
            structuresExtender.SetAttributeName(grid2Row1ComboBox, ResourceStrings.LookupString(22711));
            structuresExtender.SetAttributeTypeName(grid2Row1ComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid2Row1ComboBox, ResourceStrings.LookupString(19131));
            grid2Row1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid2Row1ComboBox.FormattingEnabled = true;
            grid2Row1ComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(18350),
                ResourceStrings.LookupString(18362),
                ResourceStrings.LookupString(18313)});
            grid2Row1ComboBox.Location = new Point(202, 36);
            grid2Row1ComboBox.Name = ResourceStrings.LookupString(22711);
            grid2Row1ComboBox.Size = new Size(121, 21);
            grid2Row1ComboBox.TabIndex = 4;
            // 
            // grid2Row1ComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid2Row1ComboCheckBox, ResourceStrings.LookupString(22711));
            structuresExtender.SetAttributeTypeName(grid2Row1ComboCheckBox, null);
            grid2Row1ComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid2Row1ComboCheckBox, null);
            grid2Row1ComboCheckBox.Checked = true;
            grid2Row1ComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid2Row1ComboCheckBox, true);
            grid2Row1ComboCheckBox.Location = new Point(182, 39);
            grid2Row1ComboCheckBox.Name = ResourceStrings.LookupString(22658);
            grid2Row1ComboCheckBox.Size = new Size(15, 14);
            grid2Row1ComboCheckBox.TabIndex = 3;
            grid2Row1ComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid2Row5TextBox
            // 
            structuresExtender.SetAttributeName(grid2Row5TextBox, ResourceStrings.LookupString(18254));
            structuresExtender.SetAttributeTypeName(grid2Row5TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid2Row5TextBox, ResourceStrings.LookupString(19220));
            grid2Row5TextBox.Location = new Point(41, 146);
            grid2Row5TextBox.Name = ResourceStrings.LookupString(18254);
            grid2Row5TextBox.Size = new Size(130, 20);
            grid2Row5TextBox.TabIndex = 18;
            // 
            // extra2Label
            // 
            structuresExtender.SetAttributeName(extra2Label, null);
            structuresExtender.SetAttributeTypeName(extra2Label, null);
            extra2Label.AutoSize = true;
            structuresExtender.SetBindPropertyName(extra2Label, null);
            extra2Label.Location = new Point(355, 263);
            extra2Label.Name = ResourceStrings.LookupString(22761);
            extra2Label.Size = new Size(178, 13);
            extra2Label.TabIndex = 126;
            extra2Label.Text = ResourceStrings.LookupString(22753);
            // 
            // extra1Label
            // 
            structuresExtender.SetAttributeName(extra1Label, null);
            structuresExtender.SetAttributeTypeName(extra1Label, null);
            extra1Label.AutoSize = true;
            structuresExtender.SetBindPropertyName(extra1Label, null);
            extra1Label.Location = new Point(355, 232);
            extra1Label.Name = ResourceStrings.LookupString(22723);
            extra1Label.Size = new Size(180, 13);
            extra1Label.TabIndex = 125;
            extra1Label.Text = ResourceStrings.LookupString(22744);
            extra1Label.Click += new EventHandler(extra1Label_Click);
            // 
            // extra1TextBox
            // 
            structuresExtender.SetAttributeName(extra1TextBox, ResourceStrings.LookupString(22589));
            structuresExtender.SetAttributeTypeName(extra1TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(extra1TextBox, ResourceStrings.LookupString(19220));
            extra1TextBox.Location = new Point(565, 234);
            extra1TextBox.Name = ResourceStrings.LookupString(22589);
            extra1TextBox.Size = new Size(130, 20);
            extra1TextBox.TabIndex = 4;
            // 
            // extra1CheckBox
            // 
            structuresExtender.SetAttributeName(extra1CheckBox, ResourceStrings.LookupString(22589));
            structuresExtender.SetAttributeTypeName(extra1CheckBox, null);
            extra1CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(extra1CheckBox, null);
            extra1CheckBox.Checked = true;
            extra1CheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(extra1CheckBox, true);
            extra1CheckBox.Location = new Point(545, 237);
            extra1CheckBox.Name = ResourceStrings.LookupString(22582);
            extra1CheckBox.Size = new Size(15, 14);
            extra1CheckBox.TabIndex = 3;
            extra1CheckBox.UseVisualStyleBackColor = true;
            // 
            // extra2TextBox
            // 
            structuresExtender.SetAttributeName(extra2TextBox, ResourceStrings.LookupString(22555));
            structuresExtender.SetAttributeTypeName(extra2TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(extra2TextBox, ResourceStrings.LookupString(19220));
            extra2TextBox.Location = new Point(565, 262);
            extra2TextBox.Name = ResourceStrings.LookupString(22555);
            extra2TextBox.Size = new Size(130, 20);
            extra2TextBox.TabIndex = 6;
            // 
            // extra2CheckBox
            // 
            structuresExtender.SetAttributeName(extra2CheckBox, ResourceStrings.LookupString(22555));
            structuresExtender.SetAttributeTypeName(extra2CheckBox, null);
            extra2CheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(extra2CheckBox, null);
            extra2CheckBox.Checked = true;
            extra2CheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(extra2CheckBox, true);
            extra2CheckBox.Location = new Point(545, 265);
            extra2CheckBox.Name = ResourceStrings.LookupString(22549);
            extra2CheckBox.Size = new Size(15, 14);
            extra2CheckBox.TabIndex = 5;
            extra2CheckBox.UseVisualStyleBackColor = true;
            // 
            // gridGroupBox1
            // 
            structuresExtender.SetAttributeName(gridGroupBox1, null);
            structuresExtender.SetAttributeTypeName(gridGroupBox1, null);
            structuresExtender.SetBindPropertyName(gridGroupBox1, null);
            gridGroupBox1.Controls.Add(grid1Row5SecondComboCheckBox);
            gridGroupBox1.Controls.Add(grid1TextHeaderLabel);
            gridGroupBox1.Controls.Add(grid1Row5SecondComboBox);
            gridGroupBox1.Controls.Add(grid1Row5ComboCheckBox);
            gridGroupBox1.Controls.Add(grid1Row1SecondComboBox);
            gridGroupBox1.Controls.Add(grid1Row1TextBox);
            gridGroupBox1.Controls.Add(grid1Row1SecondComboCheckBox);
            gridGroupBox1.Controls.Add(grid1Row5ComboBox);
            gridGroupBox1.Controls.Add(grid1Row4SecondComboCheckBox);
            gridGroupBox1.Controls.Add(grid1Row1TextCheckBox);
            gridGroupBox1.Controls.Add(grid1Row4SecondComboBox);
            gridGroupBox1.Controls.Add(grid1Row5SecondTextCheckBox);
            gridGroupBox1.Controls.Add(grid1Row3SecondComboCheckBox);
            gridGroupBox1.Controls.Add(grid1Row1SecondTextBox);
            gridGroupBox1.Controls.Add(grid1Row2SecondComboBox);
            gridGroupBox1.Controls.Add(grid1Row5SecondTextBox);
            gridGroupBox1.Controls.Add(grid1Row3SecondComboBox);
            gridGroupBox1.Controls.Add(grid1Row1SecondTextCheckBox);
            gridGroupBox1.Controls.Add(grid1Row2SecondComboCheckBox);
            gridGroupBox1.Controls.Add(grid1Row5TextCheckBox);
            gridGroupBox1.Controls.Add(grid1Row1ComboBox);
            gridGroupBox1.Controls.Add(grid1Row5TextBox);
            gridGroupBox1.Controls.Add(grid1Row1ComboCheckBox);
            gridGroupBox1.Controls.Add(grid1Row4ComboCheckBox);
            gridGroupBox1.Controls.Add(grid1ComboHeaderLabel);
            gridGroupBox1.Controls.Add(grid1Row4ComboBox);
            gridGroupBox1.Controls.Add(grid1SecondTextHeaderLabel);
            gridGroupBox1.Controls.Add(grid1Row4SecondTextCheckBox);
            gridGroupBox1.Controls.Add(grid1Row2TextBox);
            gridGroupBox1.Controls.Add(grid1Row4SecondTextBox);
            gridGroupBox1.Controls.Add(grid1Row2TextCheckBox);
            gridGroupBox1.Controls.Add(grid1Row4TextCheckBox);
            gridGroupBox1.Controls.Add(grid1Row2SecondTextBox);
            gridGroupBox1.Controls.Add(grid1Row4TextBox);
            gridGroupBox1.Controls.Add(grid1Row2SecondTextCheckBox);
            gridGroupBox1.Controls.Add(grid1Row3ComboCheckBox);
            gridGroupBox1.Controls.Add(grid1Row2ComboBox);
            gridGroupBox1.Controls.Add(grid1Row3ComboBox);
            gridGroupBox1.Controls.Add(grid1Row2ComboCheckBox);
            gridGroupBox1.Controls.Add(grid1Row3SecondTextCheckBox);
            gridGroupBox1.Controls.Add(grid1Row3TextBox);
            gridGroupBox1.Controls.Add(grid1Row3SecondTextBox);
            gridGroupBox1.Controls.Add(grid1Row3TextCheckBox);
            gridGroupBox1.Location = new Point(14, 11);
            gridGroupBox1.Name = ResourceStrings.LookupString(22631);
            gridGroupBox1.Size = new Size(681, 191);
            gridGroupBox1.TabIndex = 1;
            gridGroupBox1.TabStop = false;
            gridGroupBox1.Text = ResourceStrings.LookupString(22641);
            // 
            // grid1Row5SecondComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row5SecondComboCheckBox, ResourceStrings.LookupString(22598));
            structuresExtender.SetAttributeTypeName(grid1Row5SecondComboCheckBox, null);
            grid1Row5SecondComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row5SecondComboCheckBox, null);
            grid1Row5SecondComboCheckBox.Checked = true;
            grid1Row5SecondComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row5SecondComboCheckBox, true);
            grid1Row5SecondComboCheckBox.Location = new Point(530, 155);
            grid1Row5SecondComboCheckBox.Name = ResourceStrings.LookupString(22612);
            grid1Row5SecondComboCheckBox.Size = new Size(15, 14);
            grid1Row5SecondComboCheckBox.TabIndex = 39;
            grid1Row5SecondComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1TextHeaderLabel
            // 
            structuresExtender.SetAttributeName(grid1TextHeaderLabel, null);
            structuresExtender.SetAttributeTypeName(grid1TextHeaderLabel, null);
            grid1TextHeaderLabel.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1TextHeaderLabel, null);
            grid1TextHeaderLabel.Location = new Point(39, 22);
            grid1TextHeaderLabel.Name = ResourceStrings.LookupString(22970);
            grid1TextHeaderLabel.Size = new Size(84, 13);
            grid1TextHeaderLabel.TabIndex = 65;
            grid1TextHeaderLabel.Text = ResourceStrings.LookupString(18141);
            // 
            // grid1Row5SecondComboBox
            // 
            structuresExtender.SetAttributeName(grid1Row5SecondComboBox, ResourceStrings.LookupString(22598));
            structuresExtender.SetAttributeTypeName(grid1Row5SecondComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid1Row5SecondComboBox, ResourceStrings.LookupString(19131));
            grid1Row5SecondComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid1Row5SecondComboBox.FormattingEnabled = true;
            grid1Row5SecondComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(22963),
                ResourceStrings.LookupString(20429),
                ResourceStrings.LookupString(22924),
                ResourceStrings.LookupString(19232)});
            grid1Row5SecondComboBox.Location = new Point(550, 152);
            grid1Row5SecondComboBox.Name = ResourceStrings.LookupString(22598);
            grid1Row5SecondComboBox.Size = new Size(121, 21);
            grid1Row5SecondComboBox.TabIndex = 40;
            // 
            // grid1Row5ComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row5ComboCheckBox, ResourceStrings.LookupString(22931));
            structuresExtender.SetAttributeTypeName(grid1Row5ComboCheckBox, null);
            grid1Row5ComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row5ComboCheckBox, null);
            grid1Row5ComboCheckBox.Checked = true;
            grid1Row5ComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row5ComboCheckBox, true);
            grid1Row5ComboCheckBox.Location = new Point(183, 155);
            grid1Row5ComboCheckBox.Name = ResourceStrings.LookupString(23018);
            grid1Row5ComboCheckBox.Size = new Size(15, 14);
            grid1Row5ComboCheckBox.TabIndex = 35;
            grid1Row5ComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row1SecondComboBox
            // 
            structuresExtender.SetAttributeName(grid1Row1SecondComboBox, ResourceStrings.LookupString(23037));
            structuresExtender.SetAttributeTypeName(grid1Row1SecondComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid1Row1SecondComboBox, ResourceStrings.LookupString(19131));
            grid1Row1SecondComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid1Row1SecondComboBox.FormattingEnabled = true;
            grid1Row1SecondComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(22963),
                ResourceStrings.LookupString(20429),
                ResourceStrings.LookupString(22924),
                ResourceStrings.LookupString(19232)});
            grid1Row1SecondComboBox.Location = new Point(550, 42);
            grid1Row1SecondComboBox.Name = ResourceStrings.LookupString(23037);
            grid1Row1SecondComboBox.Size = new Size(121, 21);
            grid1Row1SecondComboBox.TabIndex = 8;
            // 
            // grid1Row1TextBox
            // 
            structuresExtender.SetAttributeName(grid1Row1TextBox, ResourceStrings.LookupString(22987));
            structuresExtender.SetAttributeTypeName(grid1Row1TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid1Row1TextBox, ResourceStrings.LookupString(19220));
            grid1Row1TextBox.Location = new Point(42, 42);
            grid1Row1TextBox.Name = ResourceStrings.LookupString(22987);
            grid1Row1TextBox.Size = new Size(130, 20);
            grid1Row1TextBox.TabIndex = 2;
            // 
            // grid1Row1SecondComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row1SecondComboCheckBox, ResourceStrings.LookupString(23037));
            structuresExtender.SetAttributeTypeName(grid1Row1SecondComboCheckBox, null);
            grid1Row1SecondComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row1SecondComboCheckBox, null);
            grid1Row1SecondComboCheckBox.Checked = true;
            grid1Row1SecondComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row1SecondComboCheckBox, true);
            grid1Row1SecondComboCheckBox.Location = new Point(530, 45);
            grid1Row1SecondComboCheckBox.Name = ResourceStrings.LookupString(22978);
            grid1Row1SecondComboCheckBox.Size = new Size(15, 14);
            grid1Row1SecondComboCheckBox.TabIndex = 7;
            grid1Row1SecondComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row5ComboBox
            // 
            structuresExtender.SetAttributeName(grid1Row5ComboBox, ResourceStrings.LookupString(22931));
            structuresExtender.SetAttributeTypeName(grid1Row5ComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid1Row5ComboBox, ResourceStrings.LookupString(19131));
            grid1Row5ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid1Row5ComboBox.FormattingEnabled = true;
            grid1Row5ComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(18350),
                ResourceStrings.LookupString(18362),
                ResourceStrings.LookupString(18313)});
            grid1Row5ComboBox.Location = new Point(203, 152);
            grid1Row5ComboBox.Name = ResourceStrings.LookupString(22931);
            grid1Row5ComboBox.Size = new Size(121, 21);
            grid1Row5ComboBox.TabIndex = 36;
            // 
            // grid1Row4SecondComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row4SecondComboCheckBox, ResourceStrings.LookupString(22824));
            structuresExtender.SetAttributeTypeName(grid1Row4SecondComboCheckBox, null);
            grid1Row4SecondComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row4SecondComboCheckBox, null);
            grid1Row4SecondComboCheckBox.Checked = true;
            grid1Row4SecondComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row4SecondComboCheckBox, true);
            grid1Row4SecondComboCheckBox.Location = new Point(530, 128);
            grid1Row4SecondComboCheckBox.Name = ResourceStrings.LookupString(22822);
            grid1Row4SecondComboCheckBox.Size = new Size(15, 14);
            grid1Row4SecondComboCheckBox.TabIndex = 31;
            grid1Row4SecondComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row1TextCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row1TextCheckBox, ResourceStrings.LookupString(22987));
            structuresExtender.SetAttributeTypeName(grid1Row1TextCheckBox, null);
            grid1Row1TextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row1TextCheckBox, null);
            grid1Row1TextCheckBox.Checked = true;
            grid1Row1TextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row1TextCheckBox, true);
            grid1Row1TextCheckBox.Location = new Point(22, 45);
            grid1Row1TextCheckBox.Name = ResourceStrings.LookupString(22796);
            grid1Row1TextCheckBox.Size = new Size(15, 14);
            grid1Row1TextCheckBox.TabIndex = 1;
            grid1Row1TextCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row4SecondComboBox
            // 
            structuresExtender.SetAttributeName(grid1Row4SecondComboBox, ResourceStrings.LookupString(22824));
            structuresExtender.SetAttributeTypeName(grid1Row4SecondComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid1Row4SecondComboBox, ResourceStrings.LookupString(19131));
            grid1Row4SecondComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid1Row4SecondComboBox.FormattingEnabled = true;
            grid1Row4SecondComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(22963),
                ResourceStrings.LookupString(20429),
                ResourceStrings.LookupString(22924),
                ResourceStrings.LookupString(19232)});
            grid1Row4SecondComboBox.Location = new Point(550, 125);
            grid1Row4SecondComboBox.Name = ResourceStrings.LookupString(22824);
            grid1Row4SecondComboBox.Size = new Size(121, 21);
            grid1Row4SecondComboBox.TabIndex = 32;
            // 
            // grid1Row5SecondTextCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row5SecondTextCheckBox, ResourceStrings.LookupString(22815));
            structuresExtender.SetAttributeTypeName(grid1Row5SecondTextCheckBox, null);
            grid1Row5SecondTextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row5SecondTextCheckBox, null);
            grid1Row5SecondTextCheckBox.Checked = true;
            grid1Row5SecondTextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row5SecondTextCheckBox, true);
            grid1Row5SecondTextCheckBox.Location = new Point(340, 155);
            grid1Row5SecondTextCheckBox.Name = ResourceStrings.LookupString(22889);
            grid1Row5SecondTextCheckBox.Size = new Size(15, 14);
            grid1Row5SecondTextCheckBox.TabIndex = 37;
            grid1Row5SecondTextCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row3SecondComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row3SecondComboCheckBox, ResourceStrings.LookupString(22907));
            structuresExtender.SetAttributeTypeName(grid1Row3SecondComboCheckBox, null);
            grid1Row3SecondComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row3SecondComboCheckBox, null);
            grid1Row3SecondComboCheckBox.Checked = true;
            grid1Row3SecondComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row3SecondComboCheckBox, true);
            grid1Row3SecondComboCheckBox.Location = new Point(530, 101);
            grid1Row3SecondComboCheckBox.Name = ResourceStrings.LookupString(22857);
            grid1Row3SecondComboCheckBox.Size = new Size(15, 14);
            grid1Row3SecondComboCheckBox.TabIndex = 23;
            grid1Row3SecondComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row1SecondTextBox
            // 
            structuresExtender.SetAttributeName(grid1Row1SecondTextBox, ResourceStrings.LookupString(22879));
            structuresExtender.SetAttributeTypeName(grid1Row1SecondTextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid1Row1SecondTextBox, ResourceStrings.LookupString(19220));
            grid1Row1SecondTextBox.Location = new Point(360, 42);
            grid1Row1SecondTextBox.Name = ResourceStrings.LookupString(22879);
            grid1Row1SecondTextBox.Size = new Size(161, 20);
            grid1Row1SecondTextBox.TabIndex = 6;
            // 
            // grid1Row2SecondComboBox
            // 
            structuresExtender.SetAttributeName(grid1Row2SecondComboBox, ResourceStrings.LookupString(23209));
            structuresExtender.SetAttributeTypeName(grid1Row2SecondComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid1Row2SecondComboBox, ResourceStrings.LookupString(19131));
            grid1Row2SecondComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid1Row2SecondComboBox.FormattingEnabled = true;
            grid1Row2SecondComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(22963),
                ResourceStrings.LookupString(20429),
                ResourceStrings.LookupString(22924),
                ResourceStrings.LookupString(19232)});
            grid1Row2SecondComboBox.Location = new Point(550, 70);
            grid1Row2SecondComboBox.Name = ResourceStrings.LookupString(23209);
            grid1Row2SecondComboBox.Size = new Size(121, 21);
            grid1Row2SecondComboBox.TabIndex = 16;
            // 
            // grid1Row5SecondTextBox
            // 
            structuresExtender.SetAttributeName(grid1Row5SecondTextBox, ResourceStrings.LookupString(22815));
            structuresExtender.SetAttributeTypeName(grid1Row5SecondTextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid1Row5SecondTextBox, ResourceStrings.LookupString(19220));
            grid1Row5SecondTextBox.Location = new Point(360, 152);
            grid1Row5SecondTextBox.Name = ResourceStrings.LookupString(22815);
            grid1Row5SecondTextBox.Size = new Size(161, 20);
            grid1Row5SecondTextBox.TabIndex = 38;
            // 
            // grid1Row3SecondComboBox
            // 
            structuresExtender.SetAttributeName(grid1Row3SecondComboBox, ResourceStrings.LookupString(22907));
            structuresExtender.SetAttributeTypeName(grid1Row3SecondComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid1Row3SecondComboBox, ResourceStrings.LookupString(19131));
            grid1Row3SecondComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid1Row3SecondComboBox.FormattingEnabled = true;
            grid1Row3SecondComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(22963),
                ResourceStrings.LookupString(20429),
                ResourceStrings.LookupString(22924),
                ResourceStrings.LookupString(19232)});
            grid1Row3SecondComboBox.Location = new Point(550, 98);
            grid1Row3SecondComboBox.Name = ResourceStrings.LookupString(22907);
            grid1Row3SecondComboBox.Size = new Size(121, 21);
            grid1Row3SecondComboBox.TabIndex = 24;
            // 
            // grid1Row1SecondTextCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row1SecondTextCheckBox, ResourceStrings.LookupString(22879));
            structuresExtender.SetAttributeTypeName(grid1Row1SecondTextCheckBox, null);
            grid1Row1SecondTextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row1SecondTextCheckBox, null);
            grid1Row1SecondTextCheckBox.Checked = true;
            grid1Row1SecondTextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row1SecondTextCheckBox, true);
            grid1Row1SecondTextCheckBox.Location = new Point(340, 45);
            grid1Row1SecondTextCheckBox.Name = ResourceStrings.LookupString(23207);
            grid1Row1SecondTextCheckBox.Size = new Size(15, 14);
            grid1Row1SecondTextCheckBox.TabIndex = 5;
            grid1Row1SecondTextCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row2SecondComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row2SecondComboCheckBox, ResourceStrings.LookupString(23209));
            structuresExtender.SetAttributeTypeName(grid1Row2SecondComboCheckBox, null);
            grid1Row2SecondComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row2SecondComboCheckBox, null);
            grid1Row2SecondComboCheckBox.Checked = true;
            grid1Row2SecondComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row2SecondComboCheckBox, true);
            grid1Row2SecondComboCheckBox.Location = new Point(530, 73);
            grid1Row2SecondComboCheckBox.Name = ResourceStrings.LookupString(23177);
            grid1Row2SecondComboCheckBox.Size = new Size(15, 14);
            grid1Row2SecondComboCheckBox.TabIndex = 15;
            grid1Row2SecondComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row5TextCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row5TextCheckBox, ResourceStrings.LookupString(23199));
            structuresExtender.SetAttributeTypeName(grid1Row5TextCheckBox, null);
            grid1Row5TextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row5TextCheckBox, null);
            grid1Row5TextCheckBox.Checked = true;
            grid1Row5TextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row5TextCheckBox, true);
            grid1Row5TextCheckBox.Location = new Point(22, 155);
            grid1Row5TextCheckBox.Name = ResourceStrings.LookupString(23190);
            grid1Row5TextCheckBox.Size = new Size(15, 14);
            grid1Row5TextCheckBox.TabIndex = 33;
            grid1Row5TextCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row1ComboBox
            // 
            structuresExtender.SetAttributeName(grid1Row1ComboBox, ResourceStrings.LookupString(23289));
            structuresExtender.SetAttributeTypeName(grid1Row1ComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid1Row1ComboBox, ResourceStrings.LookupString(19131));
            grid1Row1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid1Row1ComboBox.FormattingEnabled = true;
            grid1Row1ComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(18350),
                ResourceStrings.LookupString(18362),
                ResourceStrings.LookupString(18313)});
            grid1Row1ComboBox.Location = new Point(203, 42);
            grid1Row1ComboBox.Name = ResourceStrings.LookupString(23289);
            grid1Row1ComboBox.Size = new Size(121, 21);
            grid1Row1ComboBox.TabIndex = 4;
            // 
            // grid1Row5TextBox
            // 
            structuresExtender.SetAttributeName(grid1Row5TextBox, ResourceStrings.LookupString(23199));
            structuresExtender.SetAttributeTypeName(grid1Row5TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid1Row5TextBox, ResourceStrings.LookupString(19220));
            grid1Row5TextBox.Location = new Point(42, 152);
            grid1Row5TextBox.Name = ResourceStrings.LookupString(23199);
            grid1Row5TextBox.Size = new Size(130, 20);
            grid1Row5TextBox.TabIndex = 34;
            // 
            // grid1Row1ComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row1ComboCheckBox, ResourceStrings.LookupString(23289));
            structuresExtender.SetAttributeTypeName(grid1Row1ComboCheckBox, null);
            grid1Row1ComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row1ComboCheckBox, null);
            grid1Row1ComboCheckBox.Checked = true;
            grid1Row1ComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row1ComboCheckBox, true);
            grid1Row1ComboCheckBox.Location = new Point(183, 45);
            grid1Row1ComboCheckBox.Name = ResourceStrings.LookupString(23280);
            grid1Row1ComboCheckBox.Size = new Size(15, 14);
            grid1Row1ComboCheckBox.TabIndex = 3;
            grid1Row1ComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row4ComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row4ComboCheckBox, ResourceStrings.LookupString(23235));
            structuresExtender.SetAttributeTypeName(grid1Row4ComboCheckBox, null);
            grid1Row4ComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row4ComboCheckBox, null);
            grid1Row4ComboCheckBox.Checked = true;
            grid1Row4ComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row4ComboCheckBox, true);
            grid1Row4ComboCheckBox.Location = new Point(183, 128);
            grid1Row4ComboCheckBox.Name = ResourceStrings.LookupString(23258);
            grid1Row4ComboCheckBox.Size = new Size(15, 14);
            grid1Row4ComboCheckBox.TabIndex = 27;
            grid1Row4ComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1ComboHeaderLabel
            // 
            structuresExtender.SetAttributeName(grid1ComboHeaderLabel, null);
            structuresExtender.SetAttributeTypeName(grid1ComboHeaderLabel, null);
            grid1ComboHeaderLabel.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1ComboHeaderLabel, null);
            grid1ComboHeaderLabel.Location = new Point(200, 22);
            grid1ComboHeaderLabel.Name = ResourceStrings.LookupString(23085);
            grid1ComboHeaderLabel.Size = new Size(53, 13);
            grid1ComboHeaderLabel.TabIndex = 94;
            grid1ComboHeaderLabel.Text = ResourceStrings.LookupString(18292);
            // 
            // grid1Row4ComboBox
            // 
            structuresExtender.SetAttributeName(grid1Row4ComboBox, ResourceStrings.LookupString(23235));
            structuresExtender.SetAttributeTypeName(grid1Row4ComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid1Row4ComboBox, ResourceStrings.LookupString(19131));
            grid1Row4ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid1Row4ComboBox.FormattingEnabled = true;
            grid1Row4ComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(18350),
                ResourceStrings.LookupString(18362),
                ResourceStrings.LookupString(18313)});
            grid1Row4ComboBox.Location = new Point(203, 125);
            grid1Row4ComboBox.Name = ResourceStrings.LookupString(23235);
            grid1Row4ComboBox.Size = new Size(121, 21);
            grid1Row4ComboBox.TabIndex = 28;
            // 
            // grid1SecondTextHeaderLabel
            // 
            structuresExtender.SetAttributeName(grid1SecondTextHeaderLabel, null);
            structuresExtender.SetAttributeTypeName(grid1SecondTextHeaderLabel, null);
            grid1SecondTextHeaderLabel.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1SecondTextHeaderLabel, null);
            grid1SecondTextHeaderLabel.Location = new Point(357, 22);
            grid1SecondTextHeaderLabel.Name = ResourceStrings.LookupString(23074);
            grid1SecondTextHeaderLabel.Size = new Size(56, 13);
            grid1SecondTextHeaderLabel.TabIndex = 96;
            grid1SecondTextHeaderLabel.Text = ResourceStrings.LookupString(23099);
            // 
            // grid1Row4SecondTextCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row4SecondTextCheckBox, ResourceStrings.LookupString(23092));
            structuresExtender.SetAttributeTypeName(grid1Row4SecondTextCheckBox, null);
            grid1Row4SecondTextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row4SecondTextCheckBox, null);
            grid1Row4SecondTextCheckBox.Checked = true;
            grid1Row4SecondTextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row4SecondTextCheckBox, true);
            grid1Row4SecondTextCheckBox.Location = new Point(340, 128);
            grid1Row4SecondTextCheckBox.Name = ResourceStrings.LookupString(23054);
            grid1Row4SecondTextCheckBox.Size = new Size(15, 14);
            grid1Row4SecondTextCheckBox.TabIndex = 29;
            grid1Row4SecondTextCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row2TextBox
            // 
            structuresExtender.SetAttributeName(grid1Row2TextBox, ResourceStrings.LookupString(23056));
            structuresExtender.SetAttributeTypeName(grid1Row2TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid1Row2TextBox, ResourceStrings.LookupString(19220));
            grid1Row2TextBox.Location = new Point(42, 70);
            grid1Row2TextBox.Name = ResourceStrings.LookupString(23056);
            grid1Row2TextBox.Size = new Size(130, 20);
            grid1Row2TextBox.TabIndex = 10;
            // 
            // grid1Row4SecondTextBox
            // 
            structuresExtender.SetAttributeName(grid1Row4SecondTextBox, ResourceStrings.LookupString(23092));
            structuresExtender.SetAttributeTypeName(grid1Row4SecondTextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid1Row4SecondTextBox, ResourceStrings.LookupString(19220));
            grid1Row4SecondTextBox.Location = new Point(360, 125);
            grid1Row4SecondTextBox.Name = ResourceStrings.LookupString(23092);
            grid1Row4SecondTextBox.Size = new Size(161, 20);
            grid1Row4SecondTextBox.TabIndex = 30;
            // 
            // grid1Row2TextCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row2TextCheckBox, ResourceStrings.LookupString(23056));
            structuresExtender.SetAttributeTypeName(grid1Row2TextCheckBox, null);
            grid1Row2TextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row2TextCheckBox, null);
            grid1Row2TextCheckBox.Checked = true;
            grid1Row2TextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row2TextCheckBox, true);
            grid1Row2TextCheckBox.Location = new Point(22, 73);
            grid1Row2TextCheckBox.Name = ResourceStrings.LookupString(23147);
            grid1Row2TextCheckBox.Size = new Size(15, 14);
            grid1Row2TextCheckBox.TabIndex = 9;
            grid1Row2TextCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row4TextCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row4TextCheckBox, ResourceStrings.LookupString(23162));
            structuresExtender.SetAttributeTypeName(grid1Row4TextCheckBox, null);
            grid1Row4TextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row4TextCheckBox, null);
            grid1Row4TextCheckBox.Checked = true;
            grid1Row4TextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row4TextCheckBox, true);
            grid1Row4TextCheckBox.Location = new Point(22, 128);
            grid1Row4TextCheckBox.Name = ResourceStrings.LookupString(23157);
            grid1Row4TextCheckBox.Size = new Size(15, 14);
            grid1Row4TextCheckBox.TabIndex = 25;
            grid1Row4TextCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row2SecondTextBox
            // 
            structuresExtender.SetAttributeName(grid1Row2SecondTextBox, ResourceStrings.LookupString(23108));
            structuresExtender.SetAttributeTypeName(grid1Row2SecondTextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid1Row2SecondTextBox, ResourceStrings.LookupString(19220));
            grid1Row2SecondTextBox.Location = new Point(360, 70);
            grid1Row2SecondTextBox.Name = ResourceStrings.LookupString(23108);
            grid1Row2SecondTextBox.Size = new Size(161, 20);
            grid1Row2SecondTextBox.TabIndex = 14;
            // 
            // grid1Row4TextBox
            // 
            structuresExtender.SetAttributeName(grid1Row4TextBox, ResourceStrings.LookupString(23162));
            structuresExtender.SetAttributeTypeName(grid1Row4TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid1Row4TextBox, ResourceStrings.LookupString(19220));
            grid1Row4TextBox.Location = new Point(42, 125);
            grid1Row4TextBox.Name = ResourceStrings.LookupString(23162);
            grid1Row4TextBox.Size = new Size(130, 20);
            grid1Row4TextBox.TabIndex = 26;
            // 
            // grid1Row2SecondTextCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row2SecondTextCheckBox, ResourceStrings.LookupString(23108));
            structuresExtender.SetAttributeTypeName(grid1Row2SecondTextCheckBox, null);
            grid1Row2SecondTextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row2SecondTextCheckBox, null);
            grid1Row2SecondTextCheckBox.Checked = true;
            grid1Row2SecondTextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row2SecondTextCheckBox, true);
            grid1Row2SecondTextCheckBox.Location = new Point(340, 73);
            grid1Row2SecondTextCheckBox.Name = ResourceStrings.LookupString(23134);
            grid1Row2SecondTextCheckBox.Size = new Size(15, 14);
            grid1Row2SecondTextCheckBox.TabIndex = 13;
            grid1Row2SecondTextCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row3ComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row3ComboCheckBox, ResourceStrings.LookupString(23456));
            structuresExtender.SetAttributeTypeName(grid1Row3ComboCheckBox, null);
            grid1Row3ComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row3ComboCheckBox, null);
            grid1Row3ComboCheckBox.Checked = true;
            grid1Row3ComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row3ComboCheckBox, true);
            grid1Row3ComboCheckBox.Location = new Point(183, 101);
            grid1Row3ComboCheckBox.Name = ResourceStrings.LookupString(23483);
            grid1Row3ComboCheckBox.Size = new Size(15, 14);
            grid1Row3ComboCheckBox.TabIndex = 19;
            grid1Row3ComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row2ComboBox
            // 
            structuresExtender.SetAttributeName(grid1Row2ComboBox, ResourceStrings.LookupString(23434));
            structuresExtender.SetAttributeTypeName(grid1Row2ComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid1Row2ComboBox, ResourceStrings.LookupString(19131));
            grid1Row2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid1Row2ComboBox.FormattingEnabled = true;
            grid1Row2ComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(18350),
                ResourceStrings.LookupString(18362),
                ResourceStrings.LookupString(18313)});
            grid1Row2ComboBox.Location = new Point(203, 70);
            grid1Row2ComboBox.Name = ResourceStrings.LookupString(23434);
            grid1Row2ComboBox.Size = new Size(121, 21);
            grid1Row2ComboBox.TabIndex = 12;
            // 
            // grid1Row3ComboBox
            // 
            structuresExtender.SetAttributeName(grid1Row3ComboBox, ResourceStrings.LookupString(23456));
            structuresExtender.SetAttributeTypeName(grid1Row3ComboBox, ResourceStrings.LookupString(19107));
            structuresExtender.SetBindPropertyName(grid1Row3ComboBox, ResourceStrings.LookupString(19131));
            grid1Row3ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            grid1Row3ComboBox.FormattingEnabled = true;
            grid1Row3ComboBox.Items.AddRange(new object[] {
                ResourceStrings.LookupString(18350),
                ResourceStrings.LookupString(18362),
                ResourceStrings.LookupString(18313)});
            grid1Row3ComboBox.Location = new Point(203, 98);
            grid1Row3ComboBox.Name = ResourceStrings.LookupString(23456);
            grid1Row3ComboBox.Size = new Size(121, 21);
            grid1Row3ComboBox.TabIndex = 20;
            // 
            // grid1Row2ComboCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row2ComboCheckBox, ResourceStrings.LookupString(23434));
            structuresExtender.SetAttributeTypeName(grid1Row2ComboCheckBox, null);
            grid1Row2ComboCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row2ComboCheckBox, null);
            grid1Row2ComboCheckBox.Checked = true;
            grid1Row2ComboCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row2ComboCheckBox, true);
            grid1Row2ComboCheckBox.Location = new Point(183, 73);
            grid1Row2ComboCheckBox.Name = ResourceStrings.LookupString(23429);
            grid1Row2ComboCheckBox.Size = new Size(15, 14);
            grid1Row2ComboCheckBox.TabIndex = 11;
            grid1Row2ComboCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row3SecondTextCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row3SecondTextCheckBox, ResourceStrings.LookupString(23444));
            structuresExtender.SetAttributeTypeName(grid1Row3SecondTextCheckBox, null);
            grid1Row3SecondTextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row3SecondTextCheckBox, null);
            grid1Row3SecondTextCheckBox.Checked = true;
            grid1Row3SecondTextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row3SecondTextCheckBox, true);
            grid1Row3SecondTextCheckBox.Location = new Point(340, 101);
            grid1Row3SecondTextCheckBox.Name = ResourceStrings.LookupString(23534);
            grid1Row3SecondTextCheckBox.Size = new Size(15, 14);
            grid1Row3SecondTextCheckBox.TabIndex = 21;
            grid1Row3SecondTextCheckBox.UseVisualStyleBackColor = true;
            // 
            // grid1Row3TextBox
            // 
            structuresExtender.SetAttributeName(grid1Row3TextBox, ResourceStrings.LookupString(23536));
            structuresExtender.SetAttributeTypeName(grid1Row3TextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid1Row3TextBox, ResourceStrings.LookupString(19220));
            grid1Row3TextBox.Location = new Point(42, 98);
            grid1Row3TextBox.Name = ResourceStrings.LookupString(23536);
            grid1Row3TextBox.Size = new Size(130, 20);
            grid1Row3TextBox.TabIndex = 18;
            // 
            // grid1Row3SecondTextBox
            // 
            structuresExtender.SetAttributeName(grid1Row3SecondTextBox, ResourceStrings.LookupString(23444));
            structuresExtender.SetAttributeTypeName(grid1Row3SecondTextBox, ResourceStrings.LookupString(18533));
            structuresExtender.SetBindPropertyName(grid1Row3SecondTextBox, ResourceStrings.LookupString(19220));
            grid1Row3SecondTextBox.Location = new Point(360, 98);
            grid1Row3SecondTextBox.Name = ResourceStrings.LookupString(23444);
            grid1Row3SecondTextBox.Size = new Size(161, 20);
            grid1Row3SecondTextBox.TabIndex = 22;
            // 
            // grid1Row3TextCheckBox
            // 
            structuresExtender.SetAttributeName(grid1Row3TextCheckBox, ResourceStrings.LookupString(23536));
            structuresExtender.SetAttributeTypeName(grid1Row3TextCheckBox, null);
            grid1Row3TextCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(grid1Row3TextCheckBox, null);
            grid1Row3TextCheckBox.Checked = true;
            grid1Row3TextCheckBox.CheckState = CheckState.Checked;
            structuresExtender.SetIsFilter(grid1Row3TextCheckBox, true);
            grid1Row3TextCheckBox.Location = new Point(22, 101);
            grid1Row3TextCheckBox.Name = ResourceStrings.LookupString(23499);
            grid1Row3TextCheckBox.Size = new Size(15, 14);
            grid1Row3TextCheckBox.TabIndex = 17;
            grid1Row3TextCheckBox.UseVisualStyleBackColor = true;
            // 
            // tabPageAbout
            // 
            structuresExtender.SetAttributeName(tabPageAbout, null);
            structuresExtender.SetAttributeTypeName(tabPageAbout, null);
            structuresExtender.SetBindPropertyName(tabPageAbout, null);
            tabPageAbout.Controls.Add(labelVersionNumber);
            tabPageAbout.Controls.Add(labelVersion);
            tabPageAbout.Controls.Add(labelRelease);
            tabPageAbout.Controls.Add(pictureBox);
            tabPageAbout.Location = new Point(4, 22);
            tabPageAbout.Name = ResourceStrings.LookupString(23514);
            tabPageAbout.Padding = new Padding(3);
            tabPageAbout.Size = new Size(721, 490);
            tabPageAbout.TabIndex = 3;
            tabPageAbout.Text = ResourceStrings.LookupString(23509);
            tabPageAbout.UseVisualStyleBackColor = true;
            // 
            // labelVersionNumber
            // 
            structuresExtender.SetAttributeName(labelVersionNumber, null);
            structuresExtender.SetAttributeTypeName(labelVersionNumber, null);
            labelVersionNumber.AutoSize = true;
            structuresExtender.SetBindPropertyName(labelVersionNumber, null);
            labelVersionNumber.Location = new Point(187, 14);
            labelVersionNumber.Name = ResourceStrings.LookupString(23342);
            labelVersionNumber.Size = new Size(0, 13);
            labelVersionNumber.TabIndex = 5;
            // 
            // labelVersion
            // 
            structuresExtender.SetAttributeName(labelVersion, null);
            structuresExtender.SetAttributeTypeName(labelVersion, null);
            labelVersion.AutoSize = true;
            structuresExtender.SetBindPropertyName(labelVersion, null);
            labelVersion.Location = new Point(93, 14);
            labelVersion.Name = ResourceStrings.LookupString(23359);
            labelVersion.Size = new Size(61, 13);
            labelVersion.TabIndex = 4;
            labelVersion.Text = ResourceStrings.LookupString(23351);
            // 
            // labelRelease
            // 
            structuresExtender.SetAttributeName(labelRelease, null);
            structuresExtender.SetAttributeTypeName(labelRelease, null);
            labelRelease.AutoSize = true;
            structuresExtender.SetBindPropertyName(labelRelease, null);
            labelRelease.Location = new Point(35, 14);
            labelRelease.Name = ResourceStrings.LookupString(23296);
            labelRelease.Size = new Size(52, 13);
            labelRelease.TabIndex = 3;
            labelRelease.Text = ResourceStrings.LookupString(23321);
            // 
            // pictureBox
            // 
            structuresExtender.SetAttributeName(pictureBox, null);
            structuresExtender.SetAttributeTypeName(pictureBox, null);
            structuresExtender.SetBindPropertyName(pictureBox, null);
            pictureBox.Image = (Image)resources.GetObject(ResourceStrings.LookupString(23315));
            pictureBox.Location = new Point(15, 30);
            pictureBox.Name = ResourceStrings.LookupString(23398);
            pictureBox.Size = new Size(155, 155);
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox.TabIndex = 0;
            pictureBox.TabStop = false;
            // 
            // saveLoad
            // 
            structuresExtender.SetAttributeName(saveLoad, null);
            structuresExtender.SetAttributeTypeName(saveLoad, null);
            saveLoad.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            structuresExtender.SetBindPropertyName(saveLoad, null);
            saveLoad.Dock = DockStyle.Top;
            saveLoad.HelpFileType = SaveLoad.HelpFileTypeEnum.General;
            saveLoad.HelpKeyword = "";
            saveLoad.HelpUrl = "";
            saveLoad.Location = new Point(3, 3);
            saveLoad.Name = ResourceStrings.LookupString(23415);
            saveLoad.SaveAsText = "";
            saveLoad.Size = new Size(729, 43);
            saveLoad.TabIndex = 20;
            saveLoad.UserDefinedHelpFilePath = null;
            // 
            // tableLayoutPanelButtons
            // 
            structuresExtender.SetAttributeName(tableLayoutPanelButtons, null);
            structuresExtender.SetAttributeTypeName(tableLayoutPanelButtons, null);
            structuresExtender.SetBindPropertyName(tableLayoutPanelButtons, null);
            tableLayoutPanelButtons.ColumnCount = 4;
            tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanelButtons.Location = new Point(0, 0);
            tableLayoutPanelButtons.Name = ResourceStrings.LookupString(23361);
            tableLayoutPanelButtons.RowCount = 8;
            tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelButtons.Size = new Size(200, 100);
            tableLayoutPanelButtons.TabIndex = 0;
            // 
            // CSBrickWallSplittingForm
            // 
            structuresExtender.SetAttributeName(this, null);
            structuresExtender.SetAttributeTypeName(this, null);
            AutoScaleMode = AutoScaleMode.None;
            structuresExtender.SetBindPropertyName(this, null);
            ClientSize = new Size(735, 606);
            Controls.Add(mainTableLayoutPanel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject(ResourceStrings.LookupString(23379));
            KeyPreview = true;
            MaximizeBox = false;
            MaximumSize = new Size(751, 645);
            MinimumSize = new Size(751, 645);
            Name = ResourceStrings.LookupString(23724);
            Text = ResourceStrings.LookupString(23735);
            Load += new EventHandler(CSBrickWallSplittingForm_Load);
            KeyPress += new KeyPressEventHandler(CSBrickWallSplittingForm_KeyPress);
            mainTableLayoutPanel.ResumeLayout(false);
            tabControl.ResumeLayout(false);
            tabPageSplitCommon.ResumeLayout(false);
            tabPageSplitCommon.PerformLayout();
            ((ISupportInitialize)splitPictureBox).EndInit();
            tabPagePieces.ResumeLayout(false);
            tabPagePieces.PerformLayout();
            group3GroupBox.ResumeLayout(false);
            group3GroupBox.PerformLayout();
            group2GroupBox.ResumeLayout(false);
            group2GroupBox.PerformLayout();
            group1GroupBox.ResumeLayout(false);
            group1GroupBox.PerformLayout();
            tabPageAttributes.ResumeLayout(false);
            tabPageAttributes.PerformLayout();
            gridGroupBox2.ResumeLayout(false);
            gridGroupBox2.PerformLayout();
            gridGroupBox1.ResumeLayout(false);
            gridGroupBox1.PerformLayout();
            tabPageAbout.ResumeLayout(false);
            tabPageAbout.PerformLayout();
            ((ISupportInitialize)pictureBox).EndInit();
            ResumeLayout(false);
        }
    }
    #endregion Attributes
}
