/*
 * Runs the view options, copy behavior and bulk status changes of a checklist control built on two
 * Infragistics grids, ugVulns and ugFindings, plus rich text boxes and ID text editors. Layout
 * events apply shared styling through Style, color Status cells by value and give ugFindings a
 * four-value status drop-down. Moving columns, sorting and filtering save the grid layout as XML
 * under the control's Name. Checkbox handlers hide columns or panels and save each choice to
 * application settings. A right-click menu on ugVulns writes a status to every loaded checklist
 * file that holds the selected rules, reloads those files, then refreshes dtVulns and the findings
 * grid.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;

namespace ZentaTia;

public partial class ucChecklist : BaseUserControl
{


	/// <summary>
	/// Builds the value list that ugFindings uses as the Status editor: a one-column table of the
	/// four status strings, colored by the same rules as the grid column. It runs on every
	/// ugFindings layout initialization, so the binding and appearances are rebuilt each time.
	/// </summary>
	private void BindUltraDropDown()
	{
		DataTable dataTable = new DataTable();
		dataTable.Columns.Add("Status", typeof(string));
		dataTable.Rows.Add("Open");
		dataTable.Rows.Add("NotAFinding");
		dataTable.Rows.Add("Not_Reviewed");
		dataTable.Rows.Add("Not_Applicable");
		dataTable.AcceptChanges();
		ultraDropDown1.SetDataBinding(dataTable, null);
		ultraDropDown1.DisplayMember = "Status";
		ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;
		ConditionValueAppearance conditionValueAppearance = new ConditionValueAppearance();
		Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
		appearance.BackColor = Color.FromArgb(54, 173, 92);
		appearance.ForeColor = Color.White;
		// Conditions match by substring, not equality. None of the four strings contains another,
		// so each status gets exactly one color.
		conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "NotAFinding"), appearance);
		Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
		appearance2.BackColor = Color.FromArgb(186, 63, 63);
		appearance2.ForeColor = Color.White;
		conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "Open"), appearance2);
		Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
		appearance3.BackColor = Color.DimGray;
		appearance3.ForeColor = Color.White;
		conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "Not_Applicable"), appearance3);
		Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
		appearance4.BackColor = Color.FromArgb(49, 78, 173);
		appearance4.ForeColor = Color.White;
		conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "Not_Reviewed"), appearance4);
		// The colors go on the drop-down's own Status column, so list entries look the same as the
		// grid cells they set.
		ultraDropDown1.DisplayLayout.Bands[0].Layout.Bands[0].Columns["Status"].ValueBasedAppearance = conditionValueAppearance;
		ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.LightSlateGray;
	}

	/// <summary>
	/// Applies base styling, colors Status cells, makes Status a drop-down, and gives Finding
	/// Details and Comments each an editor with a left Copy button. The Tag on each editor tells
	/// CopyButton_Click which field the button belongs to.
	/// </summary>
	private void ugFindings_InitializeLayout(object sender, InitializeLayoutEventArgs e)
	{
		UltraGrid ultraGrid = (UltraGrid)sender;
		Style style = new Style();
		// Passes null where ugVulns_InitializeLayout passes ubtnCKLChooseCol and
		// ubtnClrVulnFilters, and adds a trailing true.
		style.gridIntializeLayout(ultraGrid, base.Name, null, null, true);
		ConditionValueAppearance conditionValueAppearance = new ConditionValueAppearance();
		Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
		appearance.BackColor = Color.FromArgb(54, 173, 92);
		appearance.ForeColor = Color.White;
		conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "NotAFinding"), appearance);
		Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
		appearance2.BackColor = Color.FromArgb(186, 63, 63);
		appearance2.ForeColor = Color.White;
		conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "Open"), appearance2);
		Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
		appearance3.BackColor = Color.DimGray;
		appearance3.ForeColor = Color.White;
		conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "Not_Applicable"), appearance3);
		Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
		appearance4.BackColor = Color.FromArgb(49, 78, 173);
		appearance4.ForeColor = Color.White;
		conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "Not_Reviewed"), appearance4);
		ugFindings.DisplayLayout.Bands[0].Columns["Status"].ValueBasedAppearance = conditionValueAppearance;
		// BindUltraDropDown has to fill the drop-down before it is attached as the Status
		// ValueList, or the list would be empty.
		BindUltraDropDown();
		e.Layout.Bands[0].Columns["Status"].ValueList = ultraDropDown1;
		UltraTextEditor ultraTextEditor = new UltraTextEditor();
		EditorButton editorButton = new EditorButton();
		editorButton.Text = "Copy";
		editorButton.ButtonStyle = UIElementButtonStyle.Flat;
		editorButton.Appearance.ForeColor = Color.Black;
		ultraTextEditor.ButtonsLeft.Add(editorButton);
		e.Layout.Bands[0].Columns["Finding Details"].EditorComponent = ultraTextEditor;
		// The strings "details" and "comments" reach UpdateCKLValues unchanged, as its field
		// selector.
		ultraTextEditor.Tag = "details";
		// Both editors share one handler. Which button was pressed doesn't matter; only the
		// editor's Tag does.
		ultraTextEditor.EditorButtonClick += CopyButton_Click;
		UltraTextEditor ultraTextEditor2 = new UltraTextEditor();
		EditorButton editorButton2 = new EditorButton();
		editorButton2.Text = "Copy";
		editorButton2.Appearance.ForeColor = Color.Black;
		ultraTextEditor2.ButtonsLeft.Add(editorButton2);
		e.Layout.Bands[0].Columns["Comments"].EditorComponent = ultraTextEditor2;
		ultraTextEditor2.Tag = "comments";
		ultraTextEditor2.EditorButtonClick += CopyButton_Click;
		ugFindings.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
		// Copying several cells at once works together with the extended cell and row selection
		// below. A click puts the cell into edit mode with its text selected.
		ultraGrid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
		ultraGrid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
		ultraGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
		ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
	}

	/// <summary>
	/// The row acted on is ugFindings.ActiveRow. A sender that isn't an UltraTextEditor is ignored,
	/// and a non-string Tag reaches UpdateCKLValues as null.
	/// </summary>
	private void CopyButton_Click(object sender, EditorButtonEventArgs e)
	{
		if (sender is UltraTextEditor ultraTextEditor)
		{
			string tag = ultraTextEditor.Tag as string;
			UpdateCKLValues(ugFindings.ActiveRow, tag);
		}
	}

	private void ubtnChecklistFilter_Click(object sender, EventArgs e)
	{
		// Shows the help popup keyed "30-002" below the clicked button; ubntHelp_Click does the
		// same with "30-001".
		classPopupHelp.popupHelp("30-002").Show(sender as UltraButton, PeekLocation.BelowItem);
	}

	private void ubntHelp_Click(object sender, EventArgs e)
	{
		classPopupHelp.popupHelp("30-001").Show(sender as UltraButton, PeekLocation.BelowItem);
	}

	/// <summary>
	/// Sets the box width to exactly the measured text width, with nothing added for borders or
	/// margins. The RuleID and STIGID boxes below work the same way.
	/// </summary>
	private void utxteVulnID_TextChanged(object sender, EventArgs e)
	{
		Size size = TextRenderer.MeasureText(utxteVulnID.Text, utxteVulnID.Font);
		utxteVulnID.Width = size.Width;
	}

	private void utxteRuleID_TextChanged(object sender, EventArgs e)
	{
		Size size = TextRenderer.MeasureText(utxteRuleID.Text, utxteRuleID.Font);
		utxteRuleID.Width = size.Width;
	}

	private void utxteSTIGID_TextChanged(object sender, EventArgs e)
	{
		Size size = TextRenderer.MeasureText(utxteSTIGID.Text, utxteSTIGID.Font);
		utxteSTIGID.Width = size.Width;
	}

	/// <summary>
	/// Shows or hides the Select, Copy and Copy Status columns together. Only Copy is checked for
	/// existence, so the other two are expected to exist whenever Copy does. If Copy is absent, the
	/// method returns before anything is saved.
	/// </summary>
	private void chkboxHideCopy_CheckedChanged(object sender, EventArgs e)
	{
		if (!ugFindings.DisplayLayout.Bands[0].Columns.Exists("Copy"))
		{
			return;
		}
		ugFindings.DisplayLayout.Bands[0].Columns["Select"].Hidden = chkboxHideCopy.Checked;
		ugFindings.DisplayLayout.Bands[0].Columns["Copy"].Hidden = chkboxHideCopy.Checked;
		ugFindings.DisplayLayout.Bands[0].Columns["Copy Status"].Hidden = chkboxHideCopy.Checked;
		// Saves the checkbox state to settings, then saves the grid layout XML, so the hidden
		// state is kept in both places.
		Properties.Settings.Default.ucChecklistHideCopy = chkboxHideCopy.Checked;
		Properties.Settings.Default.Save();
		Style style = new Style();
		style.SaveGridAsXML(ugFindings, base.Name);
	}

	private void chkboxHideComments_CheckedChanged(object sender, EventArgs e)
	{
		if (!ugFindings.DisplayLayout.Bands[0].Columns.Exists("Comments"))
		{
			return;
		}
		ugFindings.DisplayLayout.Bands[0].Columns["Comments"].Hidden = chkboxHideComments.Checked;
		Properties.Settings.Default.ucChecklistHideComments = chkboxHideComments.Checked;
		Properties.Settings.Default.Save();
		Style style = new Style();
		style.SaveGridAsXML(ugFindings, base.Name);
	}

	private void chkboxTcomment_CheckedChanged(object sender, EventArgs e)
	{
		if (!ugFindings.DisplayLayout.Bands[0].Columns.Exists("Target Comment"))
		{
			return;
		}
		ugFindings.DisplayLayout.Bands[0].Columns["Target Comment"].Hidden = chkboxTcomment.Checked;
		Properties.Settings.Default.ucChecklistHideTcomments = chkboxTcomment.Checked;
		Properties.Settings.Default.Save();
		Style style = new Style();
		style.SaveGridAsXML(ugFindings, base.Name);
	}

	private void chkboxHideCompare_CheckedChanged(object sender, EventArgs e)
	{
		if (!ugFindings.DisplayLayout.Bands[0].Columns.Exists("Compare"))
		{
			return;
		}
		ugFindings.DisplayLayout.Bands[0].Columns["Compare"].Hidden = chkboxHideCompare.Checked;
		Properties.Settings.Default.ucChecklistHideCompare = chkboxHideCompare.Checked;
		Properties.Settings.Default.Save();
		Style style = new Style();
		style.SaveGridAsXML(ugFindings, base.Name);
	}

	/// <summary>
	/// Only stores the setting; nothing in the view changes here.
	/// </summary>
	private void chkboxAutoCompare_CheckedChanged(object sender, EventArgs e)
	{
		Properties.Settings.Default.ucChecklistAutoCompare = chkboxAutoCompare.Checked;
		Properties.Settings.Default.Save();
	}

	private void chkboxHideMitigation_CheckedChanged(object sender, EventArgs e)
	{
		Properties.Settings.Default.ucChecklistHideMitigation = chkboxHideMitigation.Checked;
		Properties.Settings.Default.Save();
		// Visibility is read back from the setting just written, so the group box and its splitter
		// always match the stored value.
		uegbMitigation.Visible = !Properties.Settings.Default.ucChecklistHideMitigation;
		ultraSplitterMitigation.Visible = !Properties.Settings.Default.ucChecklistHideMitigation;
	}

	private void chkboxHideRemediationPlan_CheckedChanged(object sender, EventArgs e)
	{
		Properties.Settings.Default.ucChecklistHideRemediation = chkboxHideRemediationPlan.Checked;
		Properties.Settings.Default.Save();
		uegbRemediationPlan.Visible = !Properties.Settings.Default.ucChecklistHideRemediation;
		ultraSplitterRemediation.Visible = !Properties.Settings.Default.ucChecklistHideRemediation;
	}

	private void chkboxHideException_CheckedChanged(object sender, EventArgs e)
	{
		Properties.Settings.Default.ucChecklistHideException = chkboxHideException.Checked;
		Properties.Settings.Default.Save();
		// Unlike the mitigation and remediation handlers, this one has no splitter to toggle.
		uegbException.Visible = !Properties.Settings.Default.ucChecklistHideException;
	}

	/// <summary>
	/// Builds a new four-item menu on every right-click, replaces the control's ContextMenuStrip
	/// with it, and shows it at the cursor wherever the click landed. Clicks go to menuItemClick.
	/// </summary>
	private void ugVulns_MouseUp(object sender, MouseEventArgs e)
	{
		if (e.Button != MouseButtons.Right)
		{
			return;
		}
		ContextMenuStrip contextMenuStrip = new ContextMenuStrip();
		ToolStripMenuItem toolStripItem = new ToolStripMenuItem("Set Status Open");
		ToolStripMenuItem toolStripItem2 = new ToolStripMenuItem("Set Status Not A Finding");
		ToolStripMenuItem toolStripItem3 = new ToolStripMenuItem("Set Status Not Reviewed");
		ToolStripMenuItem toolStripItem4 = new ToolStripMenuItem("Set Status Not Applicable");
		contextMenuStrip.Items.Add(toolStripItem);
		contextMenuStrip.Items.Add(toolStripItem2);
		contextMenuStrip.Items.Add(toolStripItem3);
		contextMenuStrip.Items.Add(toolStripItem4);
		contextMenuStrip.ItemClicked += menuItemClick;
		base.ContextMenuStrip = contextMenuStrip;
		contextMenuStrip.Show(Cursor.Position);
	}

	/// <summary>
	/// Maps menu text to a stored status string; for example, "Set Status Not A Finding" becomes
	/// "NotAFinding". The text has to match the items created in ugVulns_MouseUp exactly, or the
	/// click does nothing.
	/// </summary>
	private void menuItemClick(object sender, ToolStripItemClickedEventArgs e)
	{
		string text = e.ClickedItem.Text;
		switch (text)
		{
		case "Set Status Open":
			updateSelectedCKLstatus("Open");
			break;
		case "Set Status Not A Finding":
			updateSelectedCKLstatus("NotAFinding");
			break;
		case "Set Status Not Reviewed":
			updateSelectedCKLstatus("Not_Reviewed");
			break;
		case "Set Status Not Applicable":
			updateSelectedCKLstatus("Not_Applicable");
			break;
		}
	}

	/// <summary>
	/// Being async void, the method returns to menuItemClick at its first await, and callers can't
	/// observe when it finishes or whether it fails. It does nothing unless ugVulns has an active
	/// row that isn't a group-by row.
	/// </summary>
	private async void updateSelectedCKLstatus(string status)
	{
		if (ugVulns.ActiveRow != null && !ugVulns.ActiveRow.IsGroupByRow)
		{
			// BeginInvoke queues the cursor change on the control's UI thread.
			BeginInvoke((Action)delegate
			{
				Cursor = Cursors.WaitCursor;
			});
			// Only top-level rows count. If no whole rows are selected, the rows of the selected
			// cells are used, deduplicated; for example, three selected cells across two rows give
			// two rows.
			List<UltraGridRow> list = ugVulns.Selected.Rows.OfType<UltraGridRow>().Where((UltraGridRow r) => r.HasParent() == false).ToList();
			if (list.Count == 0)
			{
				list = ugVulns.Selected.Cells.OfType<UltraGridCell>().Select((UltraGridCell e) => e.Row).Where((UltraGridRow r) => r.HasParent() == false)
					.Distinct()
					.ToList();
			}
			// Rule IDs are read from "RuleID" in ugVulns, and each ID is handled once even if
			// several rows share it.
			List<string> ruleIds = list.Select((UltraGridRow e) => e.Cells["RuleID"].Value.ToString()).Distinct().ToList();
			// Groups every loaded checklist row whose rule is selected by its file path. Each file
			// maps to the rule IDs of its matching rows, so one edit call covers all selected
			// rules in that file. Example: two rules found in three files give three entries.
			Dictionary<string, List<string>> updates = (from r in tablesCKL._dtCKL.AsEnumerable()
				where ruleIds.Contains(r.Field<string>("ruleID"))
				group r by r.Field<string>("Filename") into g
				select g).ToDictionary((IGrouping<string, DataRow> e) => e.Key, (IGrouping<string, DataRow> e) => e.Select((DataRow item) => item.Field<string>("RuleID")).ToList());
			// Only the "status" field is written, and the Replace update type swaps the old value
			// for the new one.
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			dictionary.Add("status", status);
			Dictionary<string, string> fieldsToUpdate = dictionary;
			editService editservice = new editService();
			loadCKLs Loader = new loadCKLs();
			// One edit runs per file, all concurrently, and every edit finishes before the files
			// are removed and reloaded.
			await Task.WhenAll(updates.Select(async delegate(KeyValuePair<string, List<string>> update)
			{
				await editservice.EditCKLMultipleValues(update.Key, update.Value, fieldsToUpdate, editService.UpdateType.Replace);
			}));
			// Drops the edited files' data, then reloads only those files, so _dtCKL holds the new
			// values before statuses are read back.
			await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(updates.Keys));
			await Loader.loadCKLsAsync(updates.Keys.ToList());
			foreach (string ruleid in ruleIds)
			{
				// The status comes from the first row of the first file group for this rule. If no
				// loaded file holds the rule, stat is null and the matching dtVulns rows get a
				// null Status.
				string stat = (from r in tablesCKL._dtCKL.AsEnumerable()
					where r.Field<string>("ruleID") == ruleid
					group r by r.Field<string>("Filename") into g
					select g).Select((IGrouping<string, DataRow> e) => e.FirstOrDefault()).FirstOrDefault()?.Field<string>("status");
				// Every dtVulns row with this rule ID gets the status read back from the reloaded
				// data, not the requested string.
				foreach (DataRow item in dtVulns.AsEnumerable().Where((DataRow row) => row.Field<string>("RuleID") == ruleid).ToList())
				{
					item.SetField("Status", stat);
				}
			}
			// Rebuilds the findings view after dtVulns has been updated.
			loadFindings();
			BeginInvoke((Action)delegate
			{
				Cursor = Cursors.Default;
			});
		}
	}

	/// <summary>
	/// Selects the cell and copies its displayed text. Empty text is skipped because
	/// Clipboard.SetText throws on an empty or null string.
	/// </summary>
	private void ugVulns_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
	{
		e.Cell.Selected = true;
		if (!string.IsNullOrEmpty(e.Cell.Text))
		{
			Clipboard.SetText(e.Cell.Text);
		}
	}

	/// <summary>
	/// The five rich text box handlers all defer to rtbCopyText.
	/// </summary>
	private void rtbCKLTitle_MouseUp(object sender, MouseEventArgs e)
	{
		rtbCopyText(sender, e);
	}

	private void rtbCKLDiscussion_MouseUp(object sender, MouseEventArgs e)
	{
		rtbCopyText(sender, e);
	}

	private void rtbCKLCheck_MouseUp(object sender, MouseEventArgs e)
	{
		rtbCopyText(sender, e);
	}

	private void rtbCKLFix_MouseUp(object sender, MouseEventArgs e)
	{
		rtbCopyText(sender, e);
	}

	private void rtbCKLReference_MouseUp(object sender, MouseEventArgs e)
	{
		rtbCopyText(sender, e);
	}

	/// <summary>
	/// On right mouse-up, copies the selection to the clipboard, or the whole text when nothing is
	/// selected, then attaches a one-item menu. Other buttons do nothing.
	/// </summary>
	private static void rtbCopyText(object sender, MouseEventArgs e)
	{
		RichTextBox richTextBox = (RichTextBox)sender;
		if (e.Button != MouseButtons.Right)
		{
			return;
		}
		string text = richTextBox.SelectedText;
		// When both the selection and the full text are empty, nothing is copied and no menu is
		// attached.
		if (text == "")
		{
			text = richTextBox.Text;
		}
		if (!(text == ""))
		{
			Clipboard.SetText(text, TextDataFormat.Text);
			ContextMenu contextMenu = new ContextMenu();
			MenuItem value = new MenuItem("Copy");
			contextMenu.MenuItems.Add(value);
			richTextBox.ContextMenu = contextMenu;
		}
	}

	/// <summary>
	/// Scrolls upnlChecklist by a fixed 20 per wheel event, whatever the delta's size. Scrolling up
	/// snaps results below 9 to 0; for example, 25 becomes 5, then 0, while 30 becomes 10 and stays
	/// 10. Scrolling down has no upper clamp here.
	/// </summary>
	private void richtextbox_MouseWheel(object sender, MouseEventArgs e)
	{
		int value;
		if (e.Delta > 0)
		{
			value = upnlChecklist.VerticalScrollProperties.Value - 20;
			if (value < 9)
			{
				value = 0;
			}
		}
		else
		{
			value = upnlChecklist.VerticalScrollProperties.Value + 20;
		}
		upnlChecklist.VerticalScrollProperties.Value = value;
	}

	/// <summary>
	/// Column moves, sort changes and filter changes on both grids each save the layout XML under
	/// the control's Name.
	/// </summary>
	private void ugVulns_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
	{
		Style style = new Style();
		style.SaveGridAsXML(sender, base.Name);
	}

	private void ugVulns_AfterSortChange(object sender, BandEventArgs e)
	{
		Style style = new Style();
		style.SaveGridAsXML(sender, base.Name);
	}

	private void ugVulns_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
	{
		Style style = new Style();
		style.SaveGridAsXML(sender, base.Name);
		// After a filter change, the filter indicator's visibility and the grid's prompt total are
		// refreshed from the grid's current state.
		pbFilter.Visible = Style.filterState(ugVulns);
		Style.setGridPromptTotal(ugVulns);
	}

	/// <summary>
	/// Unlike ugFindings, clicking a cell here only selects it, with no editing. The column chooser
	/// and clear-filter buttons are passed to the shared layout setup.
	/// </summary>
	private void ugVulns_InitializeLayout(object sender, InitializeLayoutEventArgs e)
	{
		UltraGrid ultraGrid = (UltraGrid)sender;
		Style style = new Style();
		style.gridIntializeLayout(ultraGrid, base.Name, ubtnCKLChooseCol, ubtnClrVulnFilters);
		ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
		ultraGrid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
		ultraGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
		ultraGrid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
		pbFilter.Visible = Style.filterState(ugVulns);
	}

	private void ugFindings_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
	{
		Style style = new Style();
		style.SaveGridAsXML(sender, base.Name);
		Style.setGridPromptTotal(ugFindings);
	}

	private void ugFindings_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
	{
		Style style = new Style();
		style.SaveGridAsXML(sender, base.Name);
	}

	private void ugFindings_AfterSortChange(object sender, BandEventArgs e)
	{
		Style style = new Style();
		style.SaveGridAsXML(sender, base.Name);
	}

	/// <summary>
	/// Entering edit mode copies the ID to the clipboard; empty text is skipped because SetText
	/// rejects it. The RuleID and STIGID handlers below do the same.
	/// </summary>
	private void utxteVulnID_AfterEnterEditMode(object sender, EventArgs e)
	{
		if (!string.IsNullOrEmpty(utxteVulnID.Text))
		{
			Clipboard.SetText(utxteVulnID.Text);
		}
	}

	private void utxteRuleID_AfterEnterEditMode(object sender, EventArgs e)
	{
		if (!string.IsNullOrEmpty(utxteRuleID.Text))
		{
			Clipboard.SetText(utxteRuleID.Text);
		}
	}

	private void utxteSTIGID_AfterEnterEditMode(object sender, EventArgs e)
	{
		if (!string.IsNullOrEmpty(utxteSTIGID.Text))
		{
			Clipboard.SetText(utxteSTIGID.Text);
		}
	}

	/// <summary>
	/// Opens a separate, non-modal checklist window holding a new ucChecklist marked as a popup,
	/// with currVulnIDs set to null. The caption is styled from the saved background color and
	/// font. The new control's own new-window button is hidden, and the form opens centered at 800
	/// by 600.
	/// </summary>
	private void ubtnNewWindow_Click(object sender, EventArgs e)
	{
		Form form = new Form();
		ucChecklist ucChecklist = new ucChecklist();
		ucChecklist.isPopup = true;
		ucChecklist.currVulnIDs = null;
		form.Controls.Add(ucChecklist);
		UltraFormManager ultraFormManager = new UltraFormManager();
		ultraFormManager.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
		ultraFormManager.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
		ultraFormManager.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
		ultraFormManager.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
		ultraFormManager.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
		ultraFormManager.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;
		ultraFormManager.FormStyleSettings.Caption = "Checklist";
		ultraFormManager.FormStyleSettings.CaptionAreaAppearance.TextHAlign = HAlign.Left;
		form.ShowIcon = false;
		ucChecklist.ubtnNewWindow.Hide();
		ultraFormManager.Form = form;
		form.BackColor = Properties.Settings.Default.ColorSubTab;
		form.StartPosition = FormStartPosition.CenterScreen;
		form.Size = new Size(800, 600);
		form.Show();
	}

	/// <summary>
	/// On Ctrl+C key-up, copies the selection, or the whole text when nothing is selected. Any
	/// other key does nothing.
	/// </summary>
	private static void rtbKeyHandler(object sender, KeyEventArgs e)
	{
		RichTextBox richTextBox = (RichTextBox)sender;
		if (!e.Control || e.KeyCode != Keys.C)
		{
			return;
		}
		string text = richTextBox.SelectedText;
		if (text == "")
		{
			text = richTextBox.Text;
		}
		if (!string.IsNullOrEmpty(text))
		{
			Clipboard.SetText(text, TextDataFormat.Text);
		}
	}

	/// <summary>
	/// The Title, Discussion, Check and Fix boxes share rtbKeyHandler.
	/// </summary>
	private void rtbCKLTitle_KeyUp(object sender, KeyEventArgs e)
	{
		rtbKeyHandler(sender, e);
	}

	private void rtbCKLDiscussion_KeyUp(object sender, KeyEventArgs e)
	{
		rtbKeyHandler(sender, e);
	}

	private void rtbCKLCheck_KeyUp(object sender, KeyEventArgs e)
	{
		rtbKeyHandler(sender, e);
	}

	private void rtbCKLFix_KeyUp(object sender, KeyEventArgs e)
	{
		rtbKeyHandler(sender, e);
	}

	/// <summary>
	/// Returns whether every character in text is legal in XML. VerifyXmlChars throws on the first
	/// bad character, and the bare catch turns that or any other exception, including a null
	/// argument, into false.
	/// </summary>
	private static bool IsValidXmlString(string text)
	{
		try
		{
			XmlConvert.VerifyXmlChars(text);
			return true;
		}
		catch
		{
			return false;
		}
	}
}
