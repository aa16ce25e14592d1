/*
 * Drives the plug-in's dialog as a user would and checks what reaches the plug-in. Each test opens
 * a fresh wall model and a new dialog through the host, finds controls by name, types into boxes
 * and clicks buttons, pumping messages after each click. Stored values are read back by building
 * the plug-in from the last applied attribute set, which the host keeps apart from any form, so a
 * later dialog sees what an earlier one applied. Control names, tab texts and attribute names must
 * match the dialog's own exactly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;

namespace WelmeVia.Tests
{
    /// <summary>The plug-in's dialog as the host opens it (these need a display: the tests run under Xvfb).</summary>
    public class DialogTests
    {
        /// <summary>
        /// The model is opened before the dialog so the dialog and the parts a test creates share
        /// it; DoEvents lets the shown form handle its pending messages before controls are read.
        /// </summary>
        private static Form Open()
        {
            WallModel.Open();
            Form form = PluginHost.CreateDialog("WelmeVia");
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Searches nested containers too; Single fails the test on a missing or repeated name
        /// rather than acting on the wrong control.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

        /// <summary>
        /// DoEvents runs messages the click left pending before the test checks results.
        /// </summary>
        private static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Also ticks the value's check box, since a value whose check box is cleared is kept out
        /// of what the dialog applies.
        /// </summary>
        private static void SetText(Form form, string box, string filter, string text)
        {
            Find<TextBox>(form, box).Text = text;
            Find<CheckBox>(form, filter).Checked = true;
        }

        /// <summary>
        /// Assertions see values after the plug-in's context has mapped defaults and dialog
        /// indexes.
        /// </summary>
        private static WallSplitContext Applied() { return WallModel.Context((CSBrickWallSplittingPlugin)PluginHost.CreatePlugin("WelmeVia")); }

        [Fact]
        public void DialogOpensWithItsTabsLabelsAndVersionAndItsCombosGovernTheirBoxes()
        {
            using (Form form = Open())
            {
                Assert.Equal(new[] { "Splitting", "Pieces", "Attributes", "About" }, Find<TabControl>(form, "tabControl").TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal("Brick wall splitting", form.Text);
                Assert.Equal("Splitting parts", Find<Label>(form, "labelSide2").Text);
                Assert.Equal(typeof(CSBrickWallSplittingPlugin).Assembly.GetName().Version.ToString(), Find<Label>(form, "labelVersionNumber").Text);
                // OnHelpRequested is protected, so reflection calls it; Handled shows the form
                // answered the request itself.
                HelpEventArgs help = new HelpEventArgs(new System.Drawing.Point());
                typeof(Control).GetMethod("OnHelpRequested", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { help });
                Assert.True(help.Handled);

                // Index 1 enables the value box and option combo, index 2 disables both, checking
                // the handler in both directions.
                ImageListComboBox play = Find<ImageListComboBox>(form, "upperEndTypeComboBox");
                play.SelectedIndex = 1;
                Assert.True(Find<TextBox>(form, "upperEndValueTextBox").Enabled && Find<ComboBox>(form, "upperEndOptionComboBox").Enabled);
                play.SelectedIndex = 2;
                Assert.False(Find<TextBox>(form, "upperEndValueTextBox").Enabled || Find<ComboBox>(form, "upperEndOptionComboBox").Enabled);

                Find<ImageListComboBox>(form, "firstModeComboBox").SelectedIndex = 1;
                Assert.True(Find<TextBox>(form, "firstValueTextBox").Enabled);
                Assert.False(Find<ImageListComboBox>(form, "secondModeComboBox").Enabled);

                Find<ComboBox>(form, "group1CComboBox").SelectedIndex = 1;
                Assert.False(Find<TextBox>(form, "group1DTextBox").Enabled);
            }
        }

        [Fact]
        public void EveryBoundAttributeIsAFieldOfTheDataAndEveryFieldIsBoundOnce()
        {
            using (Form form = Open())
            {
                // The control-to-attribute map is private in the dialog base and reached by
                // reflection, so these field names must match it.
                object extender = typeof(Tekla.Structures.Dialog.FormBase).GetField("structuresExtender", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Dictionary<Control, string> names = (Dictionary<Control, string>)extender.GetType().GetField("AttributeNames", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(extender);
                // Check boxes carry the name of the box they switch, and create_filter has no data
                // field, so both are left out; every other control must name a data field.
                List<string> bound = names.Where(n => !(n.Key is CheckBox)).Select(n => n.Value).Where(n => n != "create_filter").OrderBy(n => n).ToList();
                List<string> fields = typeof(StructuresData).GetFields()
                    .Select(f => ((StructuresFieldAttribute)f.GetCustomAttributes(typeof(StructuresFieldAttribute), false).Single()).AttributeName).OrderBy(n => n).ToList();

                // Single throws unless each field carries exactly one StructuresField attribute;
                // the count catches a field added or removed.
                Assert.Equal(82, fields.Count);
                // Equal sorted lists mean one-to-one binding: a field bound twice adds an entry,
                // an unbound one leaves a gap.
                Assert.Equal(fields, bound);
                Assert.All(names.Where(n => n.Key is CheckBox), n => Assert.Contains(n.Value, bound.Concat(new[] { "create_filter" })));
            }
        }

        [Fact]
        public void AppliedValuesReachThePluginAndASwitchedOffBoxKeepsItsValueOut()
        {
            using (Form form = Open())
            {
                SetText(form, "side2Value1TextBox", "side2Value1CheckBox", "7 8");
                SetText(form, "group1BTextBox", "group1BCheckBox", "PIECE");
                // Clearing the check box after typing keeps PIECE out, so the plug-in sees its
                // default name.
                Find<CheckBox>(form, "group1BCheckBox").Checked = false;
                Find<ComboBox>(form, "option1ComboBox").SelectedIndex = 1;
                Find<CheckBox>(form, "option1CheckBox").Checked = true;
                Find<ImageListComboBox>(form, "firstModeComboBox").SelectedIndex = 2;
                Find<CheckBox>(form, "firstModeCheckBox").Checked = true;
                // Text reaches the plug-in as typed, space included.
                Click(form, "Apply");

                WallSplitContext applied = Applied();
                Assert.Equal("7 8", applied.cutClassList);
                Assert.True(applied.wallNameIsDefault);
                Assert.Equal(2, applied.createWallsAs);
                Assert.Equal((int)CuttingSensitivityTypes.ONLY_LINKEDLINE, applied.horizontalCutsSensitivity);

                // Cancel must close without storing 9; OK in the next dialog both stores and
                // closes.
                SetText(form, "side2Value1TextBox", "side2Value1CheckBox", "9");
                Click(form, "Cancel");
                Assert.False(form.Visible);
                Assert.Equal("7 8", Applied().cutClassList);
            }
            using (Form form = Open())
            {
                SetText(form, "side2Value1TextBox", "side2Value1CheckBox", "9");
                Click(form, "OK");
                Assert.False(form.Visible);
                Assert.Equal("9", Applied().cutClassList);
            }
        }

        [Fact]
        public void ModifyGivesTheSelectedPluginTheDialogsValuesAndGetReadsThemBack()
        {
            using (Form form = Open())
            {
                Beam wall = WallModel.Wall();
                SetText(form, "group1BTextBox", "group1BCheckBox", "A");
                Click(form, "Apply");
                PluginHost.SelectInUI(wall);
                // Builds the plug-in from the applied values, takes the selected wall as input and
                // inserts one component, which is then selected for Modify and Get.
                Assert.True(PluginHost.Start("WelmeVia"));
                PluginHost.SelectInUI(WallModel.All<Component>().Single());

                SetText(form, "group1BTextBox", "group1BCheckBox", "B");
                // Modify writes B into the component; after the box changes to C, only a read from
                // the component can restore B.
                Click(form, "Modify");
                SetText(form, "group1BTextBox", "group1BCheckBox", "C");
                Click(form, "Get");

                Assert.Equal("B", Find<TextBox>(form, "group1BTextBox").Text);
            }
        }

        [Fact]
        public void OnOffSwitchesAllBoxesOffAndOn()
        {
            using (Form form = Open())
            {
                SetText(form, "side2Value1TextBox", "side2Value1CheckBox", "7");
                // On/Off clears every check box, so Apply leaves the value out and the string
                // field arrives empty.
                Click(form, "On/Off");
                Assert.False(Find<CheckBox>(form, "side2Value1CheckBox").Checked);
                Click(form, "Apply");
                Assert.Equal(string.Empty, Applied().cutClassList);

                Click(form, "On/Off");
                Assert.True(Find<CheckBox>(form, "side2Value1CheckBox").Checked && Find<CheckBox>(form, "group1BCheckBox").Checked);
            }
        }

        [Fact]
        public void DialogOpensWhereItWasLastClosed()
        {
            using (Form form = Open())
            {
                // Set before Close so closing stores it; the next dialog must open there.
                form.Location = new System.Drawing.Point(123, 87);
                form.Close();
            }
            using (Form form = Open())
            {
                Assert.Equal(new System.Drawing.Point(123, 87), form.Location);
            }
        }

        [Fact]
        public void ANamedAttributeSetIsSavedAndLoaded()
        {
            using (Form form = Open())
            {
                SetText(form, "group1BTextBox", "group1BCheckBox", "SAVED");
                Find<TextBox>(form, "SaveAsName").Text = "mine";
                Click(form, "Save as");
                SetText(form, "group1BTextBox", "group1BCheckBox", "CHANGED");

                Find<ComboBox>(form, "Sets").SelectedItem = "mine";
                Click(form, "Load");

                Assert.Equal("SAVED", Find<TextBox>(form, "group1BTextBox").Text);
            }
        }

        [Fact]
        public void ThePluginIsCreatedOnEachSelectedPartThatPassesTheFilter()
        {
            using (Form form = Open())
            {
                Beam first = WallModel.Wall();
                Beam second = WallModel.Wall();
                // The weld is selected too but is not a part, so only the two walls pass.
                Weld weld = new Weld { MainObject = first, SecondaryObject = second };
                weld.Insert();
                PluginHost.SelectInUI(first, second, weld);
                // OnClick is protected, so the filter combo's click is raised through reflection.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<ComboBox>(form, "m_filterComboBox"), new object[] { System.EventArgs.Empty });

                Click(form, "m_createButton");

                Assert.Equal(2, WallModel.All<Component>().Count(c => c.Name == "WelmeVia"));
                Assert.Equal("Created 2 rows.", Find<Label>(form, "m_progressLabel").Text);
            }
        }
    }
}
