/*
 * Provides a Windows Forms control that inserts one plugin or component instance on each selected
 * object, either in the model or in a drawing. On load it reads the XS_USER_DIR, XS_DIR and
 * XS_FIRM advanced options, lists the .SOBJGRP filter files found in those folders and in the
 * model's ComponentCatalog folder, and shows them in a combo box. On the button click, the parent
 * FormBase saves its dialog values under "cs.standard", and the selected objects are gathered by
 * the UsedOn mode and filtered when the filter is shown. Each object then gets an inserted
 * instance loaded with those values, the model is committed and the saved values file is deleted.
 * Four events report the start, each object before and after insertion, and the end.
 */
namespace pelnovel
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	using Tekla.Structures.Model;
	using Tekla.Structures.Model.Operations;
	using Tekla.Structures.Model.UI;
	using Tekla.Structures.Drawing;
	using Tekla.Structures.Dialog;

	/// <summary>
	/// Class creates plugin on selected model objects
	/// </summary>
	public partial class CreatePluginOnSelected : UserControl
	{
		/// <summary>
		/// Compared against upper-cased file extensions in GetEnvironments, so it must stay in
		/// upper case to match files such as "x.sobjgrp".
		/// </summary>
		private const string C_EXT_OBJGRP = ".SOBJGRP";
		/// <summary>
		/// Fallback filter name, used whenever FilterName is given null or an empty string and when
		/// a selection in the combo box fails.
		/// </summary>
		private const string C_DEFAULT_FILTER = "standard";
		private const string C_TEMPORARY_COMPANY_NAME = "CS_temp";

		/// <summary>
		/// Localization class
		/// </summary>
		private CSLocalization m_localization;

		/// <summary>
		/// Filter name
		/// </summary>
		private string m_sFilterName;
		/// <summary>
		/// Pointer for current model
		/// </summary>
		private Model m_Model;
		/// <summary>
		/// Modal path
		/// </summary>
		private string m_sModelPath;
		/// <summary>
		/// Company list
		/// </summary>
		private List<string> m_aCompanies;
		/// <summary>
		/// Define if show filter
		/// </summary>
		private bool m_bShowFilter;
		/// <summary>
		/// Define if show progress bar
		/// </summary>
		private bool m_bShowProgress;
		/// <summary>
		/// Define if show separate line
		/// </summary>
		private bool m_bShowProgressSeparateLine;

		/// <summary>
		/// Event handler on all creation done
		/// </summary>
		private EventHandler m_onAllCreationDone;
		/// <summary>
		/// Event handler on all creation started
		/// </summary>
		private EventHandler m_onAllCreationStarted;
		/// <summary>
		/// Event handler on before plugin create
		/// </summary>
		private EventHandler m_onBeforePluginCreate;
		/// <summary>
		/// Event handler on plugin created
		/// </summary>
		private EventHandler m_onPluginCreated;
		/// <summary>
		/// plugin name
		/// </summary>
		private string m_sPluginName;
		/// <summary>
		/// Used on selected types    
		/// </summary>
		private ModelObjectTypes m_usedOn;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button m_createButton;
		private System.Windows.Forms.Label m_progressLabel;
		private System.Windows.Forms.ProgressBar m_progressBar;
		private System.Windows.Forms.TableLayoutPanel m_masterPanel;
		private System.Windows.Forms.Panel m_progressPanel;
		private System.Windows.Forms.ComboBox m_filterComboBox;
		private System.Windows.Forms.Label m_filterLabel;
		/// <summary>
		/// Outer one-column layout: row 0 holds m_masterPanel, and row 1 holds the progress panel
		/// when the progress line is on its own line.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel m_cpiMainLayoutTableLayoutPanel;
		private System.Windows.Forms.Panel m_filterComboPanel;
		private System.Windows.Forms.Panel m_filterLabelPanel;

		/// <summary>
		/// Create standard plugin on selected model objects
		/// </summary>
		public CreatePluginOnSelected()
		{
			// Controls must exist before SetProgressBarOptions below resizes and moves them.
			this.InitializeComponent();
			// Default mode takes every non-null selected model object, with no type check.
			this.UsedOn = ModelObjectTypes.ModelObjets;
			this.m_localization = new CSLocalization("");
			this.m_sFilterName = C_DEFAULT_FILTER;
			this.m_aCompanies = new List<string>();
			this.m_bShowFilter = true;
			this.m_bShowProgress = true;
			this.m_bShowProgressSeparateLine = false;
			// Applies the initial flags: filter shown and progress on the button row, giving a
			// height of 90 - 30 = 60.
			this.SetProgressBarOptions();
		}

		/// <summary>
		/// Types of objects the plugin is created on
		/// </summary>
		public enum ModelObjectTypes
		{
			Beams = 0,
			ContourPlates = 1,
			Assemblies = 2,
			Parts = 3,
			ModelObjets = 4,
			/// <summary>
			/// Switches the button handler to the drawing path, which inserts drawing plugins in
			/// each object's view instead of model components.
			/// </summary>
			DrawingParts = 5,
			/// <summary>
			/// Selected parts are replaced by their assembly, selected assemblies are kept, and
			/// selected components are kept as they are; assemblies already reached through a
			/// selected component's children are dropped.
			/// </summary>
			PartComponentAssebly = 6,
		}

		/// <summary>
		/// Event on all done
		/// </summary>
		[System.ComponentModel.Category("pelnovel")]
		[System.ComponentModel.Description("All creation done")]
		public event EventHandler AllCreationDone
		{
			// Lock-free add: combines the handler with a snapshot of the field and publishes the
			// result with CompareExchange only if the field still holds that snapshot; if another
			// thread changed it first, the loop retries with the newer value.
			add
			{
				EventHandler handler;
				EventHandler handler2 = this.m_onAllCreationDone;
				do
				{
					handler = handler2;
					EventHandler handler3 = (EventHandler)Delegate.Combine(handler, value);
					handler2 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.m_onAllCreationDone, handler3, handler);
				} while (handler2 != handler);
			}
			// Lock-free remove, using the same snapshot-and-retry loop with Delegate.Remove.
			remove
			{
				EventHandler handler;
				EventHandler handler2 = this.m_onAllCreationDone;
				do
				{
					handler = handler2;
					EventHandler handler3 = (EventHandler)Delegate.Remove(handler, value);
					handler2 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.m_onAllCreationDone, handler3, handler);
				} while (handler2 != handler);
			}
		}

		/// <summary>
		/// Event on started
		/// </summary>
		[System.ComponentModel.Category("pelnovel")]
		[System.ComponentModel.Description("All creation started")]
		public event EventHandler AllCreationStarted
		{
			// Same lock-free retry loop as AllCreationDone, applied to the started handler.
			add
			{
				EventHandler handler;
				EventHandler handler2 = this.m_onAllCreationStarted;
				do
				{
					handler = handler2;
					EventHandler handler3 = (EventHandler)Delegate.Combine(handler, value);
					handler2 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.m_onAllCreationStarted, handler3, handler);
				} while (handler2 != handler);
			}
			remove
			{
				EventHandler handler;
				EventHandler handler2 = this.m_onAllCreationStarted;
				do
				{
					handler = handler2;
					EventHandler handler3 = (EventHandler)Delegate.Remove(handler, value);
					handler2 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.m_onAllCreationStarted, handler3, handler);
				} while (handler2 != handler);
			}
		}

		/// <summary>
		/// Event on before plugin will be created
		/// </summary>
		[System.ComponentModel.Category("pelnovel")]
		[System.ComponentModel.Description("Before plugin will be created")]
		public event EventHandler BeforePluginCreate
		{
			// Same lock-free retry loop, applied to the per-object handler raised before each
			// insertion.
			add
			{
				EventHandler handler;
				EventHandler handler2 = this.m_onBeforePluginCreate;
				do
				{
					handler = handler2;
					EventHandler handler3 = (EventHandler)Delegate.Combine(handler, value);
					handler2 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.m_onBeforePluginCreate, handler3, handler);
				} while (handler2 != handler);
			}
			remove
			{
				EventHandler handler;
				EventHandler handler2 = this.m_onBeforePluginCreate;
				do
				{
					handler = handler2;
					EventHandler handler3 = (EventHandler)Delegate.Remove(handler, value);
					handler2 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.m_onBeforePluginCreate, handler3, handler);
				} while (handler2 != handler);
			}
		}

		/// <summary>
		/// Event on plugin created
		/// </summary>
		[System.ComponentModel.Category("pelnovel")]
		[System.ComponentModel.Description("One instance of plugin was created")]
		public event EventHandler PluginCreated
		{
			// Same lock-free retry loop, applied to the handler raised after each insertion.
			add
			{
				EventHandler handler;
				EventHandler handler2 = this.m_onPluginCreated;
				do
				{
					handler = handler2;
					EventHandler handler3 = (EventHandler)Delegate.Combine(handler, value);
					handler2 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.m_onPluginCreated, handler3, handler);
				} while (handler2 != handler);
			}
			remove
			{
				EventHandler handler;
				EventHandler handler2 = this.m_onPluginCreated;
				do
				{
					handler = handler2;
					EventHandler handler3 = (EventHandler)Delegate.Remove(handler, value);
					handler2 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.m_onPluginCreated, handler3, handler);
				} while (handler2 != handler);
			}
		}

		/// <summary>
		/// Get / set filter name
		/// </summary>
		[System.ComponentModel.Category("pelnovel")]
		[System.ComponentModel.DefaultValue("standard")]
		[System.ComponentModel.Description("Used on selected types")]
		public string FilterName
		{
			get
			{
				return this.m_sFilterName;
			}
			set
			{
				// Null and empty values both fall back to "standard", so m_sFilterName is never
				// null or empty after this setter runs.
				switch (value)
				{
					case null:
						this.m_sFilterName = C_DEFAULT_FILTER;
						break;
					default:
						if (value != string.Empty)
						{
							this.m_sFilterName = value;
						}
						else
						{
							this.m_sFilterName = C_DEFAULT_FILTER;
						}
						break;
				}
				// Keeps the combo box selection in step with the stored name; SetFilterName may
				// itself fall back to "standard".
				this.SetFilterName(this.m_sFilterName);
			}
		}

		/// <summary>
		/// PluginName
		/// </summary>
		[System.ComponentModel.Category("pelnovel")]
		[System.ComponentModel.Description("Plugin name")]
		public string PluginName
		{
			get
			{
				return this.m_sPluginName;
			}
			set
			{
				this.m_sPluginName = value;
			}
		}

		/// <summary>
		/// Get / set show progress
		/// </summary>
		[System.ComponentModel.Category("pelnovel")]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("ProgressBar on separate line")]
		public bool ProgressBarOnSeparateLine
		{
			get
			{
				return this.m_bShowProgressSeparateLine;
			}
			set
			{
				this.m_bShowProgressSeparateLine = value;
				this.SetProgressBarOptions();
			}
		}

		/// <summary>
		/// Get / set show filter
		/// </summary>
		[System.ComponentModel.Category("pelnovel")]
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Show Filter")]
		public bool ShowFilter
		{
			get
			{
				return this.m_bShowFilter;
			}
			set
			{
				this.m_bShowFilter = value;
				this.SetProgressBarOptions();
			}
		}

		/// <summary>
		/// Get / set show progress
		/// </summary>
		[System.ComponentModel.Category("pelnovel")]
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Show progress")]
		public bool ShowProgress
		{
			get
			{
				return this.m_bShowProgress;
			}
			set
			{
				this.m_bShowProgress = value;
				this.SetProgressBarOptions();
			}
		}

		/// <summary>
		/// Get / set used on
		/// </summary>
		[System.ComponentModel.Category("pelnovel")]
		[System.ComponentModel.DefaultValue(ModelObjectTypes.ModelObjets)]
		[System.ComponentModel.Description("Used on selected types")]
		public ModelObjectTypes UsedOn
		{
			get
			{
				return this.m_usedOn;
			}
			set
			{
				this.m_usedOn = value;
			}
		}

		/// <summary>
		/// Walks up the assembly hierarchy recursively and returns the topmost one; for a
		/// sub-assembly inside a main assembly, it returns the main assembly.
		/// </summary>
		private static Tekla.Structures.Model.Assembly GetAssembly(Tekla.Structures.Model.Assembly p_oAssembly)
		{
			Tekla.Structures.Model.Assembly oResult;

			oResult = p_oAssembly.GetAssembly();
			if (oResult != null)
			{
				return GetAssembly(oResult);
			}

			return p_oAssembly;
		}

		/// <summary>
		/// Set progress bar options
		/// </summary>
		private void SetProgressBarOptions()
		{
			// Recomputes the whole layout from the three flags, so any property setter can call it
			// at any time after the controls exist.
			this.m_filterComboBox.Visible = this.m_bShowFilter;
			this.m_filterLabel.Visible = this.m_bShowFilter;
			if (this.m_bShowFilter)
			{
				// With the filter row shown, the two rows share the height equally and the control
				// is fixed at 90 before the progress adjustment.
				this.m_masterPanel.RowStyles[0].Height = 50;
				this.m_masterPanel.RowStyles[1].Height = 50;
				this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, 90);
				this.MaximumSize = new System.Drawing.Size(this.MaximumSize.Width, 90);
				this.m_masterPanel.Height = 60;
			}
			else
			{
				// Without the filter, row 0 collapses to zero and the button row takes all the
				// height, giving a base of 60.
				this.m_masterPanel.RowStyles[0].Height = 0;
				this.m_masterPanel.RowStyles[1].Height = 100;
				this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, 60);
				this.MaximumSize = new System.Drawing.Size(this.MaximumSize.Width, 60);
				this.m_masterPanel.Height = 30;
			}
			// A separate progress line is used only when progress is shown and also requested on
			// its own line; in every other case the panel goes back to the button row.
			if (this.m_bShowProgress && this.m_bShowProgressSeparateLine)
			{
				this.m_masterPanel.Controls.Remove(this.m_progressPanel);
				this.m_cpiMainLayoutTableLayoutPanel.Controls.Add(this.m_progressPanel, 0, 1);
				// The height stays at the base value: 90 with the filter, 60 without.
				this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, this.MaximumSize.Height);
				this.MaximumSize = new System.Drawing.Size(this.MaximumSize.Width, this.MaximumSize.Height);
			}
			else
			{
				this.m_cpiMainLayoutTableLayoutPanel.Controls.Remove(this.m_progressPanel);
				this.m_masterPanel.Controls.Add(this.m_progressPanel, 1, 1);
				// Drops the spare progress line: 90 - 30 = 60 with the filter, and 60 - 30 = 30
				// without.
				this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, this.MaximumSize.Height - 30);
				this.MaximumSize = new System.Drawing.Size(this.MaximumSize.Width, this.MaximumSize.Height - 30);
			}
		}

		/// <summary>
		/// Event handler for on control load
		/// </summary>
		/// <param name="sender">Sender class</param>
		/// <param name="e">Inherited event parameters from EventArgs</param>
		private void OnLoad(object sender, EventArgs e)
		{
			// Localizes the control's texts before the filter list is filled.
			this.m_localization.Localize(this);
			// The first fill reads the advanced options into m_aCompanies, which later refills on
			// combo clicks reuse.
			this.FillFilters(true);
		}

		/// <summary>
		/// On button click event handler
		/// </summary>
		/// <param name="sender">Sender class</param>
		/// <param name="e">Inherited event parameters from EventArgs</param>
		private void OnButtonClick(object sender, EventArgs e)
		{
			Form activeForm = this.ParentForm;

			// The button does nothing unless the control is hosted on a FormBase, because the
			// dialog values are saved through it.
			if (activeForm != null)
			{
				FormBase formBase = activeForm as FormBase;
				if (formBase != null)
				{
					// A fresh Model is created for each run; FilterModelObjects and GetModelPath
					// use this instance.
					this.m_Model = new Model();
					this.m_progressLabel.Visible = false;
					// Must come before the loops, because every inserted plugin or component loads
					// its attributes from this saved "cs.standard" set.
					formBase.SaveValues("cs.standard");
					int i_countCreated = 0;
					ArrayList aCreated = new ArrayList();

					// Raised with this control as sender, before any objects are gathered.
					if (this.m_onAllCreationStarted != null)
					{
						this.m_onAllCreationStarted(this, new EventArgs());
					}

					if (this.UsedOn == ModelObjectTypes.DrawingParts)
					{
						List<Tekla.Structures.Drawing.ModelObject> aObjects = this.GetDrawingObjectsOnWhichCreatePlugin();
						// The maximum is the list count, null entries included, so the bar reaches
						// its end even when some entries are skipped.
						this.m_progressBar.Maximum = aObjects.Count;
						this.m_progressBar.Visible = this.m_bShowProgress;
						int i_value = 0;
						foreach (Tekla.Structures.Drawing.ModelObject oModelObject in aObjects)
						{
							// Sets the bar and the counter in one step; the bar advances for null
							// entries too, while i_countCreated counts only inserted ones.
							i_value = this.m_progressBar.Value = i_value + 1;
							this.m_progressBar.Update();
							if (oModelObject != null)
							{
								if (this.m_onBeforePluginCreate != null)
								{
									// Sender is the drawing object about to receive a plugin.
									this.m_onBeforePluginCreate(oModelObject, new EventArgs());
								}
								PluginPickerInput oPickerInput = new PluginPickerInput();

								oPickerInput.Add(new PickerInputObject(oModelObject));

								// The plugin is placed in the view that owns the object, and the
								// picked object becomes its input.
								Tekla.Structures.Drawing.Plugin oPlugin = new Tekla.Structures.Drawing.Plugin(oModelObject.GetView(), this.PluginName);

								oPlugin.SetPickerInput(oPickerInput);

								oPlugin.LoadStandardValues("cs.standard");
								oPlugin.Insert();

								i_countCreated++;
								aCreated.Add(oPlugin);

								if (this.m_onPluginCreated != null)
								{
									// Sender is the inserted drawing plugin.
									this.m_onPluginCreated(oPlugin, new EventArgs());
								}
							}
						}
					}
					else
					{
						List<Tekla.Structures.Model.ModelObject> aSelectedObjects = this.GetModelObjectsOnWhichCreatePlugin();
						this.m_progressBar.Maximum = aSelectedObjects.Count;
						this.m_progressBar.Visible = this.m_bShowProgress;
						int i_value = 0;
						foreach (Tekla.Structures.Model.ModelObject mObject in aSelectedObjects)
						{
							i_value = this.m_progressBar.Value = i_value + 1;
							this.m_progressBar.Update();
							if (mObject != null)
							{
								if (this.m_onBeforePluginCreate != null)
								{
									// Sender is the model object about to receive a component.
									this.m_onBeforePluginCreate(mObject, new EventArgs());
								}

								ComponentInput oComponentInput = new ComponentInput();
								// Each component gets exactly one input object, so three selected
								// objects produce three separate components.
								oComponentInput.AddInputObject((Tekla.Structures.Model.ModelObject)mObject);

								Tekla.Structures.Model.Component oComponent = new Tekla.Structures.Model.Component(oComponentInput);
								oComponent.Name = this.PluginName;
								oComponent.Number = -100000;

								// Loads the dialog values saved above into the component before it
								// is inserted.
								oComponent.LoadAttributesFromFile("cs.standard");
								oComponent.Insert();

								i_countCreated++;
								aCreated.Add(oComponent);

								if (this.m_onPluginCreated != null)
								{
									// Sender is the inserted component.
									this.m_onPluginCreated(oComponent, new EventArgs());
								}
							}
						}
					}
					this.m_progressBar.Visible = false;
					string s_info = this.m_localization.GetText("Created {0} rows.");
					// Fills the count into the localized message text; for example, five inserted
					// objects give the text with "{0}" replaced by "5".
					this.m_progressLabel.Text = s_info.Replace("{0}", i_countCreated.ToString());
					this.m_progressLabel.Visible = this.m_bShowProgress;
					// Commits once after all insertions rather than per object.
					this.m_Model.CommitChanges();
					// Removes the temporary "cs.standard" values file saved at the start; the mask
					// is built from resource strings around the parent form's type name.
					this.DeleteFileFromOptionLocations(ResourceStrings.LookupString(21860) + this.ParentForm.GetType().Name + ResourceStrings.LookupString(27409), "cs.standard");
					if (this.m_onAllCreationDone != null)
					{
						// Sender is the ArrayList of all inserted plugins or components, in
						// insertion order.
						this.m_onAllCreationDone(aCreated, new EventArgs());
					}
				}
			}
		}

		/// <summary>
		/// On mouse click event handler
		/// </summary>
		/// <param name="sender">Sender class</param>
		/// <param name="e">Inherited event parameters from EventArgs</param>
		private void OnMouseClick(object sender, EventArgs e)
		{
			// Refreshes the filter list each time the combo box is clicked, so filter files added
			// since loading show up.
			this.FillFilters(false);
		}

		/// <summary>
		/// On selected index changed event handler
		/// </summary>
		/// <param name="sender">Sender class</param>
		/// <param name="e">Inherited event parameters from EventArgs</param>
		private void OnSelectedIndexChanged(object sender, EventArgs e)
		{
			// Routes the user's choice through the FilterName setter so the stored name and the
			// combo box stay in step.
			this.FilterName = this.m_filterComboBox.SelectedItem.ToString();
		}

		/// <summary>
		/// Get advanced options locations
		/// </summary>
		/// <returns>Array of string paths</returns>
		private List<string> GetAdvanceOptionsLocations()
		{
			// Order matters for DeleteFileFromOptionLocations: the model folder is searched first,
			// then the user, system and firm folders.
			List<string> aLocations = new List<string>();
			aLocations.Add(this.GetModelPath());
			this.AddOption(aLocations, "XS_USER_DIR");
			this.AddOption(aLocations, "XS_DIR");
			this.AddOption(aLocations, "XS_FIRM");
			return aLocations;
		}

		/// <summary>
		/// Get the list of environments
		/// </summary>
		/// <param name="p_aPaths">Paths list</param>
		/// <returns>Unique sorted environments list</returns>
		private List<string> GetEnvironments(List<string> p_aPaths)
		{
			// Builds the sorted, duplicate-free list of filter names from the .SOBJGRP files found
			// in the given folders and in the model's ComponentCatalog folder.
			List<string> oResult = new List<string>();
			// Sorts and deduplicates the caller's own list in place, so m_aCompanies itself is
			// changed by this call.
			p_aPaths.Sort();
			for (int i = 0; i < p_aPaths.Count; i++)
			{
				int i_next = i + 1;
				if (i_next == p_aPaths.Count)
				{
					// Wraps the last entry around to compare with the first; after sorting, these
					// are equal only when all entries are equal, and for a single entry i equals
					// i_next, so nothing is removed.
					i_next = 0;
				}
				if (p_aPaths[i] == p_aPaths[i_next] && i != i_next)
				{
					// Removes one of two adjacent equal entries and steps back so the new
					// neighbour is compared too; for example, ["b","a","b"] sorts to ["a","b","b"]
					// and ends as ["a","b"].
					p_aPaths.RemoveAt(i);
					i--;
				}
			}
			foreach (string s_path in p_aPaths)
			{
				// Folders that do not exist or cannot be read are skipped without stopping the
				// search.
				try
				{
					foreach (string s_file in Directory.GetFiles(s_path))
					{
						// The extension is upper-cased first, so ".sobjgrp" and ".SObjGrp" both
						// match.
						if (Path.GetExtension(s_file).ToUpper() == C_EXT_OBJGRP)
						{
							oResult.Add(Path.GetFileNameWithoutExtension(s_file));
						}
					}
				}
				catch
				{
				}
			}
			try
			{
				// m_sModelPath comes from FillFilters; if that folder does not exist, the
				// exception is swallowed and the list holds only names from the option folders.
				foreach (string s_file in Directory.GetFiles(this.m_sModelPath + "\\ComponentCatalog"))
				{
					if (Path.GetExtension(s_file).ToUpper() == C_EXT_OBJGRP)
					{
						oResult.Add(Path.GetFileNameWithoutExtension(s_file));
					}
				}
			}
			catch
			{
			}
			// The same files can appear in several folders, so names are sorted and deduplicated
			// again, with the same wrap-around check.
			oResult.Sort();
			for (int i = 0; i < oResult.Count; i++)
			{
				int i_check = i + 1;
				if (i_check == oResult.Count)
				{
					i_check = 0;
				}
				if (oResult[i] == oResult[i_check] && i != i_check)
				{
					oResult.RemoveAt(i);
					i--;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Filter model objects
		/// </summary>
		/// <param name="p_aModelObject"></param>
		private void FilterModelObjects(List<Tekla.Structures.Model.ModelObject> p_aModelObject)
		{
			// Walks backwards so that RemoveAt does not shift the items still to be checked.
			for (int i = p_aModelObject.Count - 1; i > -1; i--)
			{
				if (!Operation.ObjectMatchesToFilter(p_aModelObject[i], this.m_sFilterName))
				{
					p_aModelObject.RemoveAt(i);
				}
			}
		}

		/// <summary>
		/// Filter model objects
		/// </summary>
		/// <param name="p_aModelObject"></param>
		private void FilterModelObjects(List<Tekla.Structures.Drawing.ModelObject> p_aModelObject)
		{
			for (int i = p_aModelObject.Count - 1; i > -1; i--)
			{
				// Drawing objects are matched by looking up their model counterpart through
				// ModelIdentifier in m_Model, so m_Model must be set before this is called.
				if (!Operation.ObjectMatchesToFilter(this.m_Model.SelectModelObject(p_aModelObject[i].ModelIdentifier), this.m_sFilterName))
				{
					p_aModelObject.RemoveAt(i);
				}
			}
		}

		/// <summary>
		/// Get model path
		/// </summary>
		/// <returns>Model path with separator in a end</returns>
		private string GetModelPath()
		{
			string s_path = string.Empty;
			try
			{
				// The trailing backslash lets the result be used as a folder path; any failure,
				// including a missing model, yields an empty string.
				s_path = this.m_Model.GetInfo().ModelPath + "\\";
			}
			catch (Exception)
			{
				s_path = string.Empty;
			}
			return s_path;
		}

		/// <summary>
		/// Get all selected objects
		/// </summary>
		/// <returns>List of ModelObject</returns>
		private List<Tekla.Structures.Model.ModelObject> GetModelObjectsOnWhichCreatePlugin()
		{
			List<Tekla.Structures.Model.ModelObject> oResult = new List<Tekla.Structures.Model.ModelObject>();
			ModelObjectEnumerator mEnumerator = new ModelObjectSelector().GetSelectedObjects();
			// With SelectInstances off, the assemblies collected below are read through Select()
			// before their identifiers are used.
			mEnumerator.SelectInstances = false;
			// Keyed by GUID string, so an assembly reached from several selected parts is kept
			// only once.
			Dictionary<string, Tekla.Structures.Model.ModelObject> aAssembliesGUID = new Dictionary<string, Tekla.Structures.Model.ModelObject>();
			while (mEnumerator.MoveNext())
			{
				switch (this.UsedOn)
				{
					case ModelObjectTypes.Assemblies:
						// Only objects that are Assembly instances pass; all other selected
						// objects are skipped in this mode.
						if (mEnumerator.Current as Tekla.Structures.Model.Assembly != null)
						{
							oResult.Add(mEnumerator.Current);
						}
						break;
					case ModelObjectTypes.Beams:
						if (mEnumerator.Current is Beam)
						{
							oResult.Add(mEnumerator.Current);
						}
						break;
					case ModelObjectTypes.ContourPlates:
						if (mEnumerator.Current is ContourPlate)
						{
							oResult.Add(mEnumerator.Current);
						}
						break;
					case ModelObjectTypes.ModelObjets:
						if (mEnumerator.Current != null)
						{
							oResult.Add(mEnumerator.Current);
						}
						break;
					case ModelObjectTypes.Parts:
						if (mEnumerator.Current is Tekla.Structures.Model.Part)
						{
							oResult.Add(mEnumerator.Current);
						}
						break;
					case ModelObjectTypes.PartComponentAssebly:
						if (mEnumerator.Current is Tekla.Structures.Model.Part || mEnumerator.Current is Component || mEnumerator.Current is Tekla.Structures.Model.Assembly)
						{
							Tekla.Structures.Model.Assembly oAssembly = null;
							if (mEnumerator.Current is Tekla.Structures.Model.Part)
							{
								// A part contributes its direct assembly, not the topmost one
								// found by GetAssembly.
								oAssembly = (mEnumerator.Current as Tekla.Structures.Model.Part).GetAssembly() as Tekla.Structures.Model.Assembly;
								oAssembly.Select();
							}
							else
							{
								if (mEnumerator.Current is Component)
								{
									// In this mode only components are put straight into oResult,
									// which the cast to Component further down depends on.
									oResult.Add(mEnumerator.Current);
								}
								else
								{
									oAssembly = mEnumerator.Current as Tekla.Structures.Model.Assembly;
									oAssembly.Select();
								}
							}
							if (oAssembly != null)
							{
								if (!aAssembliesGUID.ContainsKey(oAssembly.Identifier.GUID.ToString()))
								{
									aAssembliesGUID.Add(oAssembly.Identifier.GUID.ToString(), oAssembly);
								}
							}
						}
						break;
				}
			}

			// The dictionary is filled only in PartComponentAssebly mode, so the other modes skip
			// this whole block.
			if (aAssembliesGUID.Count > 0)
			{
				if (oResult.Count > 0)
				{
					foreach (Tekla.Structures.Model.ModelObject oModelObject in oResult)
					{
						// Each child part or assembly of a selected component is resolved to its
						// topmost assembly, and that assembly is dropped from the dictionary so it
						// does not get a second instance.
						ModelObjectEnumerator mChildren = ((Component)oModelObject).GetChildren();
						while (mChildren.MoveNext())
						{
							Tekla.Structures.Model.Assembly oAssembly = null;
							if (mChildren.Current as Tekla.Structures.Model.Assembly != null)
							{
								oAssembly = GetAssembly(mChildren.Current as Tekla.Structures.Model.Assembly);
								oAssembly.Select();
							}
							else if (mChildren.Current as Tekla.Structures.Model.Part != null)
							{
								oAssembly = GetAssembly((mChildren.Current as Tekla.Structures.Model.Part).GetAssembly());
								oAssembly.Select();
							}
							if (oAssembly != null)
							{
								if (aAssembliesGUID.ContainsKey(oAssembly.Identifier.GUID.ToString()))
								{
									aAssembliesGUID.Remove(oAssembly.Identifier.GUID.ToString());
								}
							}
						}
					}
				}
				// Remaining assemblies are appended after the components, in dictionary order.
				oResult.AddRange(aAssembliesGUID.Values);
			}
			// The filter is applied only while the filter controls are shown; with ShowFilter off,
			// every gathered object is returned.
			if (this.m_bShowFilter)
			{
				this.FilterModelObjects(oResult);
			}

			return oResult;
		}

		/// <summary>
		/// Fill filters list
		/// </summary>
		private void FillFilters(bool p_bFirst)
		{
			// Nothing is refreshed when no model is connected; the combo box keeps its previous
			// items.
			this.m_Model = new Model();
			if (this.m_Model.GetConnectionStatus())
			{
				// Stored for GetEnvironments, which reads this model's ComponentCatalog folder.
				this.m_sModelPath = this.m_Model.GetInfo().ModelPath;
				if (p_bFirst)
				{
					this.m_aCompanies.Clear();
					string s_user = string.Empty;
					string s_firm = string.Empty;
					string s_parent = string.Empty;
					Tekla.Structures.TeklaStructuresSettings.GetAdvancedOption("XS_USER_DIR", ref s_user);
					Tekla.Structures.TeklaStructuresSettings.GetAdvancedOption("XS_DIR", ref s_parent);
					Tekla.Structures.TeklaStructuresSettings.GetAdvancedOption("XS_FIRM", ref s_firm);
					// Each option may hold several folders separated by ';', which are all added
					// here; duplicates are removed later by GetEnvironments.
					this.m_aCompanies.AddRange(s_user.Split(';'));
					this.m_aCompanies.AddRange(s_parent.Split(';'));
					this.m_aCompanies.AddRange(s_firm.Split(';'));
					this.m_filterComboBox.Items.Clear();
					this.m_filterComboBox.Items.AddRange(this.GetEnvironments(this.m_aCompanies).ToArray());
					// On first load the selection starts at "standard" whatever FilterName held
					// before.
					this.SetFilterName(C_DEFAULT_FILTER);
				}
				else
				{
					// Keeps the current choice before the items are cleared, and restores it after
					// the refill when the name still exists.
					this.FilterName = Convert.ToString(this.m_filterComboBox.SelectedItem);
					this.m_filterComboBox.Items.Clear();
					this.m_filterComboBox.Items.AddRange(this.GetEnvironments(this.m_aCompanies).ToArray());
					this.SetFilterName(this.FilterName);
				}
			}
		}

		/// <summary>
		/// Filter advanced option
		/// </summary>
		/// <param name="p_aFilters">List of paths</param>
		/// <param name="p_sOption">Option name</param>
		private void AddOption(List<string> p_aFilters, string p_sOption)
		{
			// Appends the folders listed in one advanced option to p_aFilters, skipping those
			// already present.
			string s_value = string.Empty;
			// The loop body runs exactly once.
			do
			{
				if (Tekla.Structures.TeklaStructuresSettings.GetAdvancedOption(p_sOption, ref s_value))
				{
					if (s_value != string.Empty)
					{
						// Removes the placeholder text, then splits on ';' and drops empty parts;
						// for example, "a;;b;a" adds "a" and "b" once each.
						s_value = s_value.Replace("<ENVIRONMENT_NAME>", string.Empty);
						string[] s_parameters = s_value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
						for (int i = 0; i < s_parameters.Length; i++)
						{
							string s_result = s_parameters[i];
							if (!p_aFilters.Contains(s_result))
							{
								p_aFilters.Add(s_result);
							}
						}
					}
				}
			} while (false);
		}

		/// <summary>
		/// Delete the first file in the option locations that matches the mask and contains the text
		/// </summary>
		/// <param name="p_sFileName">Search file mask</param>
		/// <param name="p_sText">Text to search</param>
		private void DeleteFileFromOptionLocations(string p_sFileName, string p_sText)
		{

			// Stops at the first match across all locations, so a matching file in the model
			// folder shields files of the same name in later folders.
			foreach (string s_path in this.GetAdvanceOptionsLocations())
			{
				try
				{
					DirectoryInfo oDirectoryInfo = new DirectoryInfo(s_path);
					if (oDirectoryInfo.Exists)
					{
						// The mask is prefixed with "*.", so it is matched against the part after
						// a dot in the file name.
						FileInfo[] o_result = oDirectoryInfo.GetFiles("*." + p_sFileName);

						foreach (FileInfo oFile in o_result)
						{
							if (oFile.Name.Contains(p_sText))
							{
								oFile.Delete();
								// Returns right after the first deletion; at most one file is
								// removed per call.
								return;
							}
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Set filter name
		/// </summary>
		/// <param name="p_sFilterName">Filter name</param>
		private void SetFilterName(string p_sFilterName)
		{
			try
			{
				// Setting the selection can raise SelectedIndexChanged, which goes back through
				// FilterName and calls this method again with the same name.
				this.m_filterComboBox.SelectedItem = p_sFilterName;
				this.m_sFilterName = p_sFilterName;
			}
			catch
			{
				// If the selection throws, "standard" is tried instead; if that also throws, both
				// the stored name and the selection are left unchanged.
				try
				{
					this.m_filterComboBox.SelectedItem = C_DEFAULT_FILTER;
					this.m_sFilterName = C_DEFAULT_FILTER;
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on explicit disposal, not during finalization.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Initialize controls
		/// </summary>
		private void InitializeComponent()
		{
			this.m_createButton = new System.Windows.Forms.Button();
			this.m_progressLabel = new System.Windows.Forms.Label();
			this.m_progressBar = new System.Windows.Forms.ProgressBar();
			this.m_masterPanel = new System.Windows.Forms.TableLayoutPanel();
			this.m_filterComboPanel = new System.Windows.Forms.Panel();
			this.m_filterComboBox = new System.Windows.Forms.ComboBox();
			this.m_filterLabelPanel = new System.Windows.Forms.Panel();
			this.m_filterLabel = new System.Windows.Forms.Label();
			this.m_progressPanel = new System.Windows.Forms.Panel();
			this.m_cpiMainLayoutTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.m_masterPanel.SuspendLayout();
			this.m_filterComboPanel.SuspendLayout();
			this.m_filterLabelPanel.SuspendLayout();
			this.m_progressPanel.SuspendLayout();
			this.m_cpiMainLayoutTableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_createButton
			// 
			this.m_createButton.Location = new System.Drawing.Point(3, 33);
			this.m_createButton.Name = ResourceStrings.LookupString(27519);
			this.m_createButton.Size = new System.Drawing.Size(174, 23);
			this.m_createButton.TabIndex = 2;
			this.m_createButton.Text = ResourceStrings.LookupString(27466);
			this.m_createButton.UseVisualStyleBackColor = true;
			this.m_createButton.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// m_progressLabel
			// 
			this.m_progressLabel.AutoSize = true;
			this.m_progressLabel.Location = new System.Drawing.Point(0, 6);
			this.m_progressLabel.Name = ResourceStrings.LookupString(27818);
			this.m_progressLabel.Size = new System.Drawing.Size(173, 13);
			this.m_progressLabel.TabIndex = 1;
			this.m_progressLabel.Text = "Created {0} rows.";
			this.m_progressLabel.Visible = false;
			// 
			// m_progressBar
			// 
			this.m_progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_progressBar.Location = new System.Drawing.Point(0, 0);
			this.m_progressBar.Name = ResourceStrings.LookupString(27812);
			this.m_progressBar.Size = new System.Drawing.Size(394, 24);
			this.m_progressBar.TabIndex = 2;
			this.m_progressBar.Visible = false;
			// 
			// m_masterPanel
			// 
			this.m_masterPanel.ColumnCount = 2;
			this.m_masterPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.m_masterPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.m_masterPanel.Controls.Add(this.m_createButton, 0, 1);
			this.m_masterPanel.Controls.Add(this.m_filterComboPanel, 1, 0);
			this.m_masterPanel.Controls.Add(this.m_filterLabelPanel, 0, 0);
			this.m_masterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_masterPanel.Location = new System.Drawing.Point(0, 0);
			this.m_masterPanel.Margin = new System.Windows.Forms.Padding(0);
			this.m_masterPanel.Name = ResourceStrings.LookupString(27824);
			this.m_masterPanel.RowCount = 2;
			this.m_masterPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.m_masterPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.m_masterPanel.Size = new System.Drawing.Size(400, 60);
			this.m_masterPanel.TabIndex = 1;
			// 
			// m_filterComboPanel
			// 
			this.m_filterComboPanel.Controls.Add(this.m_filterComboBox);
			this.m_filterComboPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_filterComboPanel.Location = new System.Drawing.Point(183, 3);
			this.m_filterComboPanel.Name = ResourceStrings.LookupString(27800);
			this.m_filterComboPanel.Size = new System.Drawing.Size(214, 24);
			this.m_filterComboPanel.TabIndex = 1;
			// 
			// m_filterComboBox
			// 
			this.m_filterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_filterComboBox.FormattingEnabled = true;
			this.m_filterComboBox.Items.AddRange(new object[] { "standard" });
			this.m_filterComboBox.Location = new System.Drawing.Point(25, 2);
			this.m_filterComboBox.Name = ResourceStrings.LookupString(27882);
			this.m_filterComboBox.Size = new System.Drawing.Size(186, 21);
			this.m_filterComboBox.TabIndex = 1;
			this.m_filterComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
			this.m_filterComboBox.Click += new System.EventHandler(this.OnMouseClick);
			// 
			// m_filterLabelPanel
			// 
			this.m_filterLabelPanel.Controls.Add(this.m_filterLabel);
			this.m_filterLabelPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_filterLabelPanel.Location = new System.Drawing.Point(3, 3);
			this.m_filterLabelPanel.Name = ResourceStrings.LookupString(27899);
			this.m_filterLabelPanel.Size = new System.Drawing.Size(174, 24);
			this.m_filterLabelPanel.TabIndex = 7;
			// 
			// m_filterLabel
			// 
			this.m_filterLabel.AutoSize = true;
			this.m_filterLabel.Location = new System.Drawing.Point(6, 5);
			this.m_filterLabel.Name = ResourceStrings.LookupString(27850);
			this.m_filterLabel.Size = new System.Drawing.Size(150, 13);
			this.m_filterLabel.TabIndex = 5;
			this.m_filterLabel.Text = ResourceStrings.LookupString(27846);
			// 
			// m_progressPanel
			// 
			this.m_progressPanel.Controls.Add(this.m_progressLabel);
			this.m_progressPanel.Controls.Add(this.m_progressBar);
			this.m_progressPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_progressPanel.Location = new System.Drawing.Point(3, 63);
			this.m_progressPanel.Name = ResourceStrings.LookupString(27687);
			this.m_progressPanel.Size = new System.Drawing.Size(394, 24);
			this.m_progressPanel.TabIndex = 4;
			// 
			// m_cpiMainLayoutTableLayoutPanel
			// 
			this.m_cpiMainLayoutTableLayoutPanel.ColumnCount = 1;
			this.m_cpiMainLayoutTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.m_cpiMainLayoutTableLayoutPanel.Controls.Add(this.m_masterPanel, 0, 0);
			this.m_cpiMainLayoutTableLayoutPanel.Controls.Add(this.m_progressPanel, 0, 1);
			this.m_cpiMainLayoutTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_cpiMainLayoutTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.m_cpiMainLayoutTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.m_cpiMainLayoutTableLayoutPanel.Name = ResourceStrings.LookupString(27701);
			this.m_cpiMainLayoutTableLayoutPanel.RowCount = 2;
			this.m_cpiMainLayoutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.m_cpiMainLayoutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.m_cpiMainLayoutTableLayoutPanel.Size = new System.Drawing.Size(400, 90);
			this.m_cpiMainLayoutTableLayoutPanel.TabIndex = 4;
			// 
			// CreatePluginOnSelected
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.m_cpiMainLayoutTableLayoutPanel);
			this.MinimumSize = new System.Drawing.Size(400, 90);
			this.Name = ResourceStrings.LookupString(27672);
			this.Size = new System.Drawing.Size(400, 90);
			this.Load += new System.EventHandler(this.OnLoad);
			this.m_masterPanel.ResumeLayout(false);
			this.m_filterComboPanel.ResumeLayout(false);
			this.m_filterLabelPanel.ResumeLayout(false);
			this.m_filterLabelPanel.PerformLayout();
			this.m_progressPanel.ResumeLayout(false);
			this.m_progressPanel.PerformLayout();
			this.m_cpiMainLayoutTableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
