namespace ZentaTia
{
    public partial class uceMASSAddMilestone : BaseUserControl
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Field");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FieldName");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Field");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FieldName");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Field");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FieldName");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint10 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint11 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint12 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint13 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint14 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint15 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint16 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint17 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint18 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint19 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint20 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Level");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint21 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint22 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint23 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint24 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint25 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand34 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint26 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint27 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand36 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint28 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint29 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint30 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand38 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint31 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Field");
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear All Filters", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Reset Grid to Default Layout", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Grid is filtered", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxUpdateReplace = new System.Windows.Forms.CheckBox();
            this.chkboxUpdatePrepend = new System.Windows.Forms.CheckBox();
            this.chkboxUpdateAppend = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.txtboxFieldText = new System.Windows.Forms.TextBox();
            this.ucmboTextemassField = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ulblTextUpdate = new Infragistics.Win.Misc.UltraLabel();
            this.ulblTexteMASSField = new Infragistics.Win.Misc.UltraLabel();
            this.ulblUpdateText = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxColUpdateReplace = new System.Windows.Forms.CheckBox();
            this.chkboxColUpdatePrepend = new System.Windows.Forms.CheckBox();
            this.chkboxColUpdateAppend = new System.Windows.Forms.CheckBox();
            this.ultraGridBagLayoutPanel2 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.ulblColemassField = new Infragistics.Win.Misc.UltraLabel();
            this.ulblColSpreadsheetCol = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboColemassField = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboColSpreadSheetCol = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulblColUpdate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGridBagLayoutPanel3 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.ucmboMilestoneStatus = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uDataSourceMilestoneStatus = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ulblDate = new Infragistics.Win.Misc.UltraLabel();
            this.chkboxAddMilestoneUseCol = new System.Windows.Forms.CheckBox();
            this.ucmboMilestoneCol = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtboxMilestone = new System.Windows.Forms.TextBox();
            this.ulblMilestone = new Infragistics.Win.Misc.UltraLabel();
            this.dtpAddMilestoneDate = new System.Windows.Forms.DateTimePicker();
            this.ulblAddMilestone = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGridBagLayoutPanel4 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.ulblCloseCompletionDate = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxCloseComment = new System.Windows.Forms.TextBox();
            this.ulblCloseComments = new Infragistics.Win.Misc.UltraLabel();
            this.dtpCloseDate = new System.Windows.Forms.DateTimePicker();
            this.ulblClose = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraGridBagLayoutPanel5 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.ucmboRAresultingrisk = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uDataSrcLevels = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ulblRAresulting = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboRArisk = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblRAresidual = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboRAlikelihood = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblRAlike = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboRArelevance = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblRArel = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboRAseverity = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblRAsev = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAimpact = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboRAimpact = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.dtpNewCompletionDate = new System.Windows.Forms.DateTimePicker();
            this.ulblCompletionSub = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCompletion = new Infragistics.Win.Misc.UltraLabel();
            this.uDataSrcColumns = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ugPOAM = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnColumnChoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClrFilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.utcUpdateType = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnUpdateField = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSave = new Infragistics.Win.Misc.UltraButton();
            this.chkboxSingle = new System.Windows.Forms.CheckBox();
            this.chkboxAuto = new System.Windows.Forms.CheckBox();
            this.ubtnStop = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnLogin = new Infragistics.Win.Misc.UltraButton();
            this.ubtnImport = new Infragistics.Win.Misc.UltraButton();
            this.ubtnLoadCurrentPOAM = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ultraGridBagLayoutManager1 = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboTextemassField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel2)).BeginInit();
            this.ultraGridBagLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboColemassField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboColSpreadSheetCol)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel3)).BeginInit();
            this.ultraGridBagLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboMilestoneStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDataSourceMilestoneStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboMilestoneCol)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel4)).BeginInit();
            this.ultraGridBagLayoutPanel4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel5)).BeginInit();
            this.ultraGridBagLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAresultingrisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDataSrcLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAlikelihood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArelevance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAseverity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAimpact)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uDataSrcColumns)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugPOAM)).BeginInit();
            this.flowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcUpdateType)).BeginInit();
            this.utcUpdateType.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.flowLayoutPanel5);
            this.ultraTabPageControl1.Controls.Add(this.flowLayoutPanel4);
            this.ultraTabPageControl1.Controls.Add(this.ultraGridBagLayoutPanel1);
            this.ultraTabPageControl1.Controls.Add(this.ulblUpdateText);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(912, 178);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.chkboxUpdateReplace);
            this.flowLayoutPanel5.Controls.Add(this.chkboxUpdatePrepend);
            this.flowLayoutPanel5.Controls.Add(this.chkboxUpdateAppend);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(10, 88);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(892, 43);
            this.flowLayoutPanel5.TabIndex = 26;
            // 
            // chkboxUpdateReplace
            // 
            this.chkboxUpdateReplace.AutoSize = true;
            this.chkboxUpdateReplace.Location = new System.Drawing.Point(13, 23);
            this.chkboxUpdateReplace.Name = "chkboxUpdateReplace";
            this.chkboxUpdateReplace.Size = new System.Drawing.Size(90, 17);
            this.chkboxUpdateReplace.TabIndex = 22;
            this.chkboxUpdateReplace.Text = "Replace Text";
            this.chkboxUpdateReplace.UseVisualStyleBackColor = true;
            this.chkboxUpdateReplace.CheckedChanged += new System.EventHandler(this.chkboxUpdateReplace_CheckedChanged);
            // 
            // chkboxUpdatePrepend
            // 
            this.chkboxUpdatePrepend.AutoSize = true;
            this.chkboxUpdatePrepend.Location = new System.Drawing.Point(109, 23);
            this.chkboxUpdatePrepend.Name = "chkboxUpdatePrepend";
            this.chkboxUpdatePrepend.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.chkboxUpdatePrepend.Size = new System.Drawing.Size(110, 17);
            this.chkboxUpdatePrepend.TabIndex = 23;
            this.chkboxUpdatePrepend.Text = "Prepend Text";
            this.chkboxUpdatePrepend.UseVisualStyleBackColor = true;
            this.chkboxUpdatePrepend.CheckedChanged += new System.EventHandler(this.chkboxUpdatePrepend_CheckedChanged);
            // 
            // chkboxUpdateAppend
            // 
            this.chkboxUpdateAppend.AutoSize = true;
            this.chkboxUpdateAppend.Location = new System.Drawing.Point(225, 23);
            this.chkboxUpdateAppend.Name = "chkboxUpdateAppend";
            this.chkboxUpdateAppend.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.chkboxUpdateAppend.Size = new System.Drawing.Size(107, 17);
            this.chkboxUpdateAppend.TabIndex = 24;
            this.chkboxUpdateAppend.Text = "Append Text";
            this.chkboxUpdateAppend.UseVisualStyleBackColor = true;
            this.chkboxUpdateAppend.CheckedChanged += new System.EventHandler(this.chkboxUpdateAppend_CheckedChanged);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(10, 88);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(892, 0);
            this.flowLayoutPanel4.TabIndex = 25;
            // 
            // ultraGridBagLayoutPanel1
            // 
            this.ultraGridBagLayoutPanel1.AutoSize = true;
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxFieldText);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ucmboTextemassField);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblTextUpdate);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblTexteMASSField);
            this.ultraGridBagLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGridBagLayoutPanel1.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel1.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel1.Location = new System.Drawing.Point(10, 24);
            this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            this.ultraGridBagLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(892, 64);
            this.ultraGridBagLayoutPanel1.TabIndex = 27;
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Left = 20;
            gridBagConstraint1.Insets.Top = 10;
            gridBagConstraint1.OriginX = 1;
            gridBagConstraint1.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxFieldText, gridBagConstraint1);
            this.txtboxFieldText.Location = new System.Drawing.Point(345, 32);
            this.txtboxFieldText.Name = "txtboxFieldText";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxFieldText, new System.Drawing.Size(359, 20));
            this.txtboxFieldText.Size = new System.Drawing.Size(547, 20);
            this.txtboxFieldText.TabIndex = 15;
            // 
            // ucmboTextemassField
            // 
            this.ucmboTextemassField.DataSource = this.ultraDataSource1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboTextemassField.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 250;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ucmboTextemassField.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.ucmboTextemassField.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboTextemassField.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboTextemassField.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboTextemassField.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ucmboTextemassField.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboTextemassField.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ucmboTextemassField.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboTextemassField.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboTextemassField.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboTextemassField.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ucmboTextemassField.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboTextemassField.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboTextemassField.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboTextemassField.DisplayLayout.Override.CellAppearance = appearance9;
            this.ucmboTextemassField.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboTextemassField.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboTextemassField.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ucmboTextemassField.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ucmboTextemassField.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboTextemassField.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ucmboTextemassField.DisplayLayout.Override.RowAppearance = appearance12;
            this.ucmboTextemassField.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboTextemassField.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ucmboTextemassField.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboTextemassField.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboTextemassField.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.Insets.Top = 10;
            gridBagConstraint2.OriginX = 0;
            gridBagConstraint2.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ucmboTextemassField, gridBagConstraint2);
            this.ucmboTextemassField.Location = new System.Drawing.Point(10, 32);
            this.ucmboTextemassField.MaxDropDownItems = 10;
            this.ucmboTextemassField.Name = "ucmboTextemassField";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ucmboTextemassField, new System.Drawing.Size(211, 22));
            this.ucmboTextemassField.Size = new System.Drawing.Size(315, 22);
            this.ucmboTextemassField.TabIndex = 14;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            this.ultraDataSource1.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Field",
                        "WeaknessDesc",
                        "FieldName",
                        "Vulnerability Description"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Field",
                        "Comments",
                        "FieldName",
                        "Comments"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Field",
                        "WeaknessResources",
                        "FieldName",
                        "Resources"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Field",
                        "IdentifiedInAudit",
                        "FieldName",
                        "Identification Source Details"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Field",
                        "DevicesAffected",
                        "FieldName",
                        "Devices Affected"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Field",
                        "Mitigation",
                        "FieldName",
                        "Mitigation"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Field",
                        "PredisposingConditionsDesc",
                        "FieldName",
                        "Predisposing Conditions"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Field",
                        "ThreatDescription",
                        "FieldName",
                        "Threat Description"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Field",
                        "ImpactDescription",
                        "FieldName",
                        "Impact Description"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Field",
                        "RecommendationsDesc",
                        "FieldName",
                        "Recommendations"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Field",
                        "IdentificationSourceIds",
                        "FieldName",
                        "Identification Source"})});
            this.ultraDataSource1.CellDataRequested += new Infragistics.Win.UltraWinDataSource.CellDataRequestedEventHandler(this.ultraDataSource1_CellDataRequested);
            // 
            // ulblTextUpdate
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ulblTextUpdate.Appearance = appearance16;
            this.ulblTextUpdate.AutoSize = true;
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.Insets.Left = 20;
            gridBagConstraint3.OriginX = 1;
            gridBagConstraint3.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblTextUpdate, gridBagConstraint3);
            this.ulblTextUpdate.Location = new System.Drawing.Point(345, 10);
            this.ulblTextUpdate.Name = "ulblTextUpdate";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblTextUpdate, new System.Drawing.Size(359, 12));
            this.ulblTextUpdate.Size = new System.Drawing.Size(110, 14);
            this.ulblTextUpdate.TabIndex = 21;
            this.ulblTextUpdate.Text = "Text for updated field";
            // 
            // ulblTexteMASSField
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ulblTexteMASSField.Appearance = appearance17;
            this.ulblTexteMASSField.AutoSize = true;
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.OriginX = 0;
            gridBagConstraint4.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblTexteMASSField, gridBagConstraint4);
            this.ulblTexteMASSField.Location = new System.Drawing.Point(10, 10);
            this.ulblTexteMASSField.Name = "ulblTexteMASSField";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblTexteMASSField, new System.Drawing.Size(211, 12));
            this.ulblTexteMASSField.Size = new System.Drawing.Size(117, 14);
            this.ulblTexteMASSField.TabIndex = 20;
            this.ulblTexteMASSField.Text = "eMASS field to update";
            // 
            // ulblUpdateText
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ulblUpdateText.Appearance = appearance18;
            this.ulblUpdateText.AutoSize = true;
            this.ulblUpdateText.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblUpdateText.Location = new System.Drawing.Point(10, 10);
            this.ulblUpdateText.Name = "ulblUpdateText";
            this.ulblUpdateText.Size = new System.Drawing.Size(892, 14);
            this.ulblUpdateText.TabIndex = 19;
            this.ulblUpdateText.Text = "Update a field in eMASS with text";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.flowLayoutPanel6);
            this.ultraTabPageControl4.Controls.Add(this.ultraGridBagLayoutPanel2);
            this.ultraTabPageControl4.Controls.Add(this.ulblColUpdate);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Padding = new System.Windows.Forms.Padding(10, 10, 5, 0);
            this.ultraTabPageControl4.Size = new System.Drawing.Size(912, 178);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.chkboxColUpdateReplace);
            this.flowLayoutPanel6.Controls.Add(this.chkboxColUpdatePrepend);
            this.flowLayoutPanel6.Controls.Add(this.chkboxColUpdateAppend);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(10, 90);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.flowLayoutPanel6.Size = new System.Drawing.Size(897, 33);
            this.flowLayoutPanel6.TabIndex = 33;
            // 
            // chkboxColUpdateReplace
            // 
            this.chkboxColUpdateReplace.AutoSize = true;
            this.chkboxColUpdateReplace.Location = new System.Drawing.Point(13, 13);
            this.chkboxColUpdateReplace.Name = "chkboxColUpdateReplace";
            this.chkboxColUpdateReplace.Size = new System.Drawing.Size(90, 17);
            this.chkboxColUpdateReplace.TabIndex = 29;
            this.chkboxColUpdateReplace.Text = "Replace Text";
            this.chkboxColUpdateReplace.UseVisualStyleBackColor = true;
            this.chkboxColUpdateReplace.CheckedChanged += new System.EventHandler(this.chkboxColUpdateReplace_CheckedChanged);
            // 
            // chkboxColUpdatePrepend
            // 
            this.chkboxColUpdatePrepend.AutoSize = true;
            this.chkboxColUpdatePrepend.Location = new System.Drawing.Point(126, 13);
            this.chkboxColUpdatePrepend.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkboxColUpdatePrepend.Name = "chkboxColUpdatePrepend";
            this.chkboxColUpdatePrepend.Size = new System.Drawing.Size(90, 17);
            this.chkboxColUpdatePrepend.TabIndex = 30;
            this.chkboxColUpdatePrepend.Text = "Prepend Text";
            this.chkboxColUpdatePrepend.UseVisualStyleBackColor = true;
            this.chkboxColUpdatePrepend.CheckedChanged += new System.EventHandler(this.chkboxColUpdatePrepend_CheckedChanged);
            // 
            // chkboxColUpdateAppend
            // 
            this.chkboxColUpdateAppend.AutoSize = true;
            this.chkboxColUpdateAppend.Location = new System.Drawing.Point(239, 13);
            this.chkboxColUpdateAppend.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkboxColUpdateAppend.Name = "chkboxColUpdateAppend";
            this.chkboxColUpdateAppend.Size = new System.Drawing.Size(87, 17);
            this.chkboxColUpdateAppend.TabIndex = 31;
            this.chkboxColUpdateAppend.Text = "Append Text";
            this.chkboxColUpdateAppend.UseVisualStyleBackColor = true;
            this.chkboxColUpdateAppend.CheckedChanged += new System.EventHandler(this.chkboxColUpdateAppend_CheckedChanged);
            // 
            // ultraGridBagLayoutPanel2
            // 
            this.ultraGridBagLayoutPanel2.AutoSize = true;
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblColemassField);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ulblColSpreadsheetCol);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ucmboColemassField);
            this.ultraGridBagLayoutPanel2.Controls.Add(this.ucmboColSpreadSheetCol);
            this.ultraGridBagLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGridBagLayoutPanel2.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel2.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel2.Location = new System.Drawing.Point(10, 24);
            this.ultraGridBagLayoutPanel2.Name = "ultraGridBagLayoutPanel2";
            this.ultraGridBagLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.ultraGridBagLayoutPanel2.Size = new System.Drawing.Size(897, 66);
            this.ultraGridBagLayoutPanel2.TabIndex = 32;
            // 
            // ulblColemassField
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ulblColemassField.Appearance = appearance19;
            this.ulblColemassField.AutoSize = true;
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.OriginX = 0;
            gridBagConstraint5.OriginY = 0;
            this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblColemassField, gridBagConstraint5);
            this.ulblColemassField.Location = new System.Drawing.Point(10, 10);
            this.ulblColemassField.Name = "ulblColemassField";
            this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblColemassField, new System.Drawing.Size(117, 14));
            this.ulblColemassField.Size = new System.Drawing.Size(117, 14);
            this.ulblColemassField.TabIndex = 27;
            this.ulblColemassField.Text = "eMASS field to update";
            // 
            // ulblColSpreadsheetCol
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ulblColSpreadsheetCol.Appearance = appearance20;
            this.ulblColSpreadsheetCol.AutoSize = true;
            gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint6.Insets.Left = 20;
            gridBagConstraint6.OriginX = 1;
            gridBagConstraint6.OriginY = 0;
            this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblColSpreadsheetCol, gridBagConstraint6);
            this.ulblColSpreadsheetCol.Location = new System.Drawing.Point(429, 10);
            this.ulblColSpreadsheetCol.Name = "ulblColSpreadsheetCol";
            this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblColSpreadsheetCol, new System.Drawing.Size(196, 14));
            this.ulblColSpreadsheetCol.Size = new System.Drawing.Size(196, 14);
            this.ulblColSpreadsheetCol.TabIndex = 28;
            this.ulblColSpreadsheetCol.Text = "Spreadsheet column to use for update";
            // 
            // ucmboColemassField
            // 
            this.ucmboColemassField.DataSource = this.ultraDataSource1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboColemassField.DisplayLayout.Appearance = appearance21;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Width = 14;
            ultraGridColumn10.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Width = 270;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10});
            this.ucmboColemassField.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.ucmboColemassField.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboColemassField.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboColemassField.DisplayLayout.GroupByBox.Appearance = appearance22;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboColemassField.DisplayLayout.GroupByBox.BandLabelAppearance = appearance23;
            this.ucmboColemassField.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboColemassField.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.ucmboColemassField.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboColemassField.DisplayLayout.MaxRowScrollRegions = 1;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboColemassField.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.Highlight;
            appearance26.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboColemassField.DisplayLayout.Override.ActiveRowAppearance = appearance26;
            this.ucmboColemassField.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboColemassField.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboColemassField.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboColemassField.DisplayLayout.Override.CellAppearance = appearance28;
            this.ucmboColemassField.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboColemassField.DisplayLayout.Override.CellPadding = 0;
            appearance29.BackColor = System.Drawing.SystemColors.Control;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboColemassField.DisplayLayout.Override.GroupByRowAppearance = appearance29;
            appearance30.TextHAlignAsString = "Left";
            this.ucmboColemassField.DisplayLayout.Override.HeaderAppearance = appearance30;
            this.ucmboColemassField.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboColemassField.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            this.ucmboColemassField.DisplayLayout.Override.RowAppearance = appearance31;
            this.ucmboColemassField.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboColemassField.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
            this.ucmboColemassField.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboColemassField.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboColemassField.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gridBagConstraint7.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint7.Insets.Top = 10;
            gridBagConstraint7.OriginX = 0;
            gridBagConstraint7.OriginY = 1;
            this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ucmboColemassField, gridBagConstraint7);
            this.ucmboColemassField.Location = new System.Drawing.Point(10, 34);
            this.ucmboColemassField.Name = "ucmboColemassField";
            this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ucmboColemassField, new System.Drawing.Size(213, 22));
            this.ucmboColemassField.Size = new System.Drawing.Size(399, 22);
            this.ucmboColemassField.TabIndex = 23;
            // 
            // ucmboColSpreadSheetCol
            // 
            gridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint8.Insets.Left = 20;
            gridBagConstraint8.Insets.Top = 10;
            gridBagConstraint8.OriginX = 1;
            gridBagConstraint8.OriginY = 1;
            this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ucmboColSpreadSheetCol, gridBagConstraint8);
            this.ucmboColSpreadSheetCol.Location = new System.Drawing.Point(429, 34);
            this.ucmboColSpreadSheetCol.Name = "ucmboColSpreadSheetCol";
            this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ucmboColSpreadSheetCol, new System.Drawing.Size(240, 21));
            this.ucmboColSpreadSheetCol.Size = new System.Drawing.Size(468, 21);
            this.ucmboColSpreadSheetCol.TabIndex = 21;
            // 
            // ulblColUpdate
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            this.ulblColUpdate.Appearance = appearance34;
            this.ulblColUpdate.AutoSize = true;
            this.ulblColUpdate.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblColUpdate.Location = new System.Drawing.Point(10, 10);
            this.ulblColUpdate.Name = "ulblColUpdate";
            this.ulblColUpdate.Size = new System.Drawing.Size(897, 14);
            this.ulblColUpdate.TabIndex = 26;
            this.ulblColUpdate.Text = "Update a field in eMASS with a spreadsheet column";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGridBagLayoutPanel3);
            this.ultraTabPageControl2.Controls.Add(this.ulblAddMilestone);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Padding = new System.Windows.Forms.Padding(10, 10, 5, 0);
            this.ultraTabPageControl2.Size = new System.Drawing.Size(912, 178);
            // 
            // ultraGridBagLayoutPanel3
            // 
            this.ultraGridBagLayoutPanel3.AutoSize = true;
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboMilestoneStatus);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblDate);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.chkboxAddMilestoneUseCol);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboMilestoneCol);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.txtboxMilestone);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblMilestone);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.dtpAddMilestoneDate);
            this.ultraGridBagLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGridBagLayoutPanel3.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel3.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel3.Location = new System.Drawing.Point(10, 24);
            this.ultraGridBagLayoutPanel3.Name = "ultraGridBagLayoutPanel3";
            this.ultraGridBagLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.ultraGridBagLayoutPanel3.Size = new System.Drawing.Size(897, 122);
            this.ultraGridBagLayoutPanel3.TabIndex = 25;
            // 
            // ucmboMilestoneStatus
            // 
            this.ucmboMilestoneStatus.DataSource = this.uDataSourceMilestoneStatus;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboMilestoneStatus.DisplayLayout.Appearance = appearance35;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn11});
            this.ucmboMilestoneStatus.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.ucmboMilestoneStatus.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboMilestoneStatus.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboMilestoneStatus.DisplayLayout.GroupByBox.Appearance = appearance36;
            appearance37.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboMilestoneStatus.DisplayLayout.GroupByBox.BandLabelAppearance = appearance37;
            this.ucmboMilestoneStatus.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance38.BackColor2 = System.Drawing.SystemColors.Control;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboMilestoneStatus.DisplayLayout.GroupByBox.PromptAppearance = appearance38;
            this.ucmboMilestoneStatus.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboMilestoneStatus.DisplayLayout.MaxRowScrollRegions = 1;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboMilestoneStatus.DisplayLayout.Override.ActiveCellAppearance = appearance39;
            appearance40.BackColor = System.Drawing.SystemColors.Highlight;
            appearance40.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboMilestoneStatus.DisplayLayout.Override.ActiveRowAppearance = appearance40;
            this.ucmboMilestoneStatus.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboMilestoneStatus.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboMilestoneStatus.DisplayLayout.Override.CardAreaAppearance = appearance41;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            appearance42.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboMilestoneStatus.DisplayLayout.Override.CellAppearance = appearance42;
            this.ucmboMilestoneStatus.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboMilestoneStatus.DisplayLayout.Override.CellPadding = 0;
            appearance43.BackColor = System.Drawing.SystemColors.Control;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboMilestoneStatus.DisplayLayout.Override.GroupByRowAppearance = appearance43;
            appearance44.TextHAlignAsString = "Left";
            this.ucmboMilestoneStatus.DisplayLayout.Override.HeaderAppearance = appearance44;
            this.ucmboMilestoneStatus.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboMilestoneStatus.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            this.ucmboMilestoneStatus.DisplayLayout.Override.RowAppearance = appearance45;
            this.ucmboMilestoneStatus.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboMilestoneStatus.DisplayLayout.Override.TemplateAddRowAppearance = appearance46;
            this.ucmboMilestoneStatus.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboMilestoneStatus.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboMilestoneStatus.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboMilestoneStatus.DisplayMember = "Status";
            gridBagConstraint9.Fill = Infragistics.Win.Layout.FillType.Both;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboMilestoneStatus, gridBagConstraint9);
            this.ucmboMilestoneStatus.LimitToList = true;
            this.ucmboMilestoneStatus.Location = new System.Drawing.Point(10, 10);
            this.ucmboMilestoneStatus.Name = "ucmboMilestoneStatus";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboMilestoneStatus, new System.Drawing.Size(100, 22));
            this.ucmboMilestoneStatus.Size = new System.Drawing.Size(288, 22);
            this.ucmboMilestoneStatus.TabIndex = 25;
            this.ucmboMilestoneStatus.ValueMember = "Status";
            // 
            // uDataSourceMilestoneStatus
            // 
            this.uDataSourceMilestoneStatus.AllowAdd = false;
            this.uDataSourceMilestoneStatus.AllowDelete = false;
            ultraDataColumn3.DefaultValue = "Open";
            this.uDataSourceMilestoneStatus.Band.Columns.AddRange(new object[] {
            ultraDataColumn3});
            this.uDataSourceMilestoneStatus.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Status",
                        "Open"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Status",
                        "In Progress"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Status",
                        "Delayed"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Status",
                        "Completed"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Status",
                        "Archived"})});
            // 
            // ulblDate
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            this.ulblDate.Appearance = appearance47;
            this.ulblDate.AutoSize = true;
            gridBagConstraint10.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint10.Insets.Top = 10;
            gridBagConstraint10.OriginX = 0;
            gridBagConstraint10.OriginY = 1;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblDate, gridBagConstraint10);
            this.ulblDate.Location = new System.Drawing.Point(10, 47);
            this.ulblDate.Name = "ulblDate";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblDate, new System.Drawing.Size(28, 14));
            this.ulblDate.Size = new System.Drawing.Size(28, 14);
            this.ulblDate.TabIndex = 10;
            this.ulblDate.Text = "Date";
            // 
            // chkboxAddMilestoneUseCol
            // 
            this.chkboxAddMilestoneUseCol.AutoSize = true;
            gridBagConstraint11.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint11.Insets.Left = 20;
            gridBagConstraint11.Insets.Top = 10;
            gridBagConstraint11.OriginX = 1;
            gridBagConstraint11.OriginY = 0;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.chkboxAddMilestoneUseCol, gridBagConstraint11);
            this.chkboxAddMilestoneUseCol.Location = new System.Drawing.Point(318, 20);
            this.chkboxAddMilestoneUseCol.Name = "chkboxAddMilestoneUseCol";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.chkboxAddMilestoneUseCol, new System.Drawing.Size(204, 17));
            this.chkboxAddMilestoneUseCol.Size = new System.Drawing.Size(204, 17);
            this.chkboxAddMilestoneUseCol.TabIndex = 23;
            this.chkboxAddMilestoneUseCol.Text = "Use POA&&M column for milestone text";
            this.chkboxAddMilestoneUseCol.UseVisualStyleBackColor = true;
            this.chkboxAddMilestoneUseCol.CheckedChanged += new System.EventHandler(this.chkboxAddMilestoneUseCol_CheckedChanged);
            // 
            // ucmboMilestoneCol
            // 
            gridBagConstraint12.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint12.Insets.Left = 20;
            gridBagConstraint12.OriginX = 1;
            gridBagConstraint12.OriginY = 3;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboMilestoneCol, gridBagConstraint12);
            this.ucmboMilestoneCol.Location = new System.Drawing.Point(318, 91);
            this.ucmboMilestoneCol.Name = "ucmboMilestoneCol";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboMilestoneCol, new System.Drawing.Size(320, 21));
            this.ucmboMilestoneCol.Size = new System.Drawing.Size(569, 21);
            this.ucmboMilestoneCol.TabIndex = 24;
            // 
            // txtboxMilestone
            // 
            this.txtboxMilestone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridBagConstraint13.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint13.Insets.Left = 20;
            gridBagConstraint13.Insets.Top = 10;
            gridBagConstraint13.OriginX = 1;
            gridBagConstraint13.OriginY = 2;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.txtboxMilestone, gridBagConstraint13);
            this.txtboxMilestone.Location = new System.Drawing.Point(318, 71);
            this.txtboxMilestone.Name = "txtboxMilestone";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.txtboxMilestone, new System.Drawing.Size(354, 20));
            this.txtboxMilestone.Size = new System.Drawing.Size(569, 20);
            this.txtboxMilestone.TabIndex = 5;
            // 
            // ulblMilestone
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            this.ulblMilestone.Appearance = appearance48;
            this.ulblMilestone.AutoSize = true;
            gridBagConstraint14.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint14.Insets.Left = 20;
            gridBagConstraint14.Insets.Top = 10;
            gridBagConstraint14.OriginX = 1;
            gridBagConstraint14.OriginY = 1;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblMilestone, gridBagConstraint14);
            this.ulblMilestone.Location = new System.Drawing.Point(318, 47);
            this.ulblMilestone.Name = "ulblMilestone";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblMilestone, new System.Drawing.Size(78, 14));
            this.ulblMilestone.Size = new System.Drawing.Size(78, 14);
            this.ulblMilestone.TabIndex = 11;
            this.ulblMilestone.Text = "Milestone Text";
            // 
            // dtpAddMilestoneDate
            // 
            this.dtpAddMilestoneDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpAddMilestoneDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            gridBagConstraint15.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint15.Insets.Top = 10;
            gridBagConstraint15.OriginX = 0;
            gridBagConstraint15.OriginY = 2;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.dtpAddMilestoneDate, gridBagConstraint15);
            this.dtpAddMilestoneDate.Location = new System.Drawing.Point(10, 71);
            this.dtpAddMilestoneDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dtpAddMilestoneDate.Name = "dtpAddMilestoneDate";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.dtpAddMilestoneDate, new System.Drawing.Size(183, 20));
            this.dtpAddMilestoneDate.Size = new System.Drawing.Size(288, 20);
            this.dtpAddMilestoneDate.TabIndex = 13;
            // 
            // ulblAddMilestone
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            this.ulblAddMilestone.Appearance = appearance49;
            this.ulblAddMilestone.AutoSize = true;
            this.ulblAddMilestone.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblAddMilestone.Location = new System.Drawing.Point(10, 10);
            this.ulblAddMilestone.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ulblAddMilestone.Name = "ulblAddMilestone";
            this.ulblAddMilestone.Size = new System.Drawing.Size(897, 14);
            this.ulblAddMilestone.TabIndex = 12;
            this.ulblAddMilestone.Text = "Add Milestone to selected POA&&M item";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraGridBagLayoutPanel4);
            this.ultraTabPageControl3.Controls.Add(this.ulblClose);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.ultraTabPageControl3.Size = new System.Drawing.Size(912, 178);
            // 
            // ultraGridBagLayoutPanel4
            // 
            this.ultraGridBagLayoutPanel4.AutoSize = true;
            this.ultraGridBagLayoutPanel4.Controls.Add(this.ulblCloseCompletionDate);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.txtboxCloseComment);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.ulblCloseComments);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.dtpCloseDate);
            this.ultraGridBagLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGridBagLayoutPanel4.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel4.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel4.Location = new System.Drawing.Point(10, 24);
            this.ultraGridBagLayoutPanel4.Name = "ultraGridBagLayoutPanel4";
            this.ultraGridBagLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.ultraGridBagLayoutPanel4.Size = new System.Drawing.Size(902, 64);
            this.ultraGridBagLayoutPanel4.TabIndex = 5;
            // 
            // ulblCloseCompletionDate
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            this.ulblCloseCompletionDate.Appearance = appearance50;
            this.ulblCloseCompletionDate.AutoSize = true;
            gridBagConstraint16.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint16.OriginX = 0;
            gridBagConstraint16.OriginY = 0;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ulblCloseCompletionDate, gridBagConstraint16);
            this.ulblCloseCompletionDate.Location = new System.Drawing.Point(10, 10);
            this.ulblCloseCompletionDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ulblCloseCompletionDate.Name = "ulblCloseCompletionDate";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ulblCloseCompletionDate, new System.Drawing.Size(89, 14));
            this.ulblCloseCompletionDate.Size = new System.Drawing.Size(89, 14);
            this.ulblCloseCompletionDate.TabIndex = 0;
            this.ulblCloseCompletionDate.Text = "Completion Date";
            // 
            // txtboxCloseComment
            // 
            gridBagConstraint17.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint17.Insets.Left = 20;
            gridBagConstraint17.Insets.Top = 10;
            gridBagConstraint17.OriginX = 1;
            gridBagConstraint17.OriginY = 1;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.txtboxCloseComment, gridBagConstraint17);
            this.txtboxCloseComment.Location = new System.Drawing.Point(325, 34);
            this.txtboxCloseComment.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtboxCloseComment.Name = "txtboxCloseComment";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.txtboxCloseComment, new System.Drawing.Size(343, 20));
            this.txtboxCloseComment.Size = new System.Drawing.Size(567, 20);
            this.txtboxCloseComment.TabIndex = 2;
            // 
            // ulblCloseComments
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            this.ulblCloseComments.Appearance = appearance51;
            this.ulblCloseComments.AutoSize = true;
            gridBagConstraint18.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint18.Insets.Left = 20;
            gridBagConstraint18.OriginX = 1;
            gridBagConstraint18.OriginY = 0;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ulblCloseComments, gridBagConstraint18);
            this.ulblCloseComments.Location = new System.Drawing.Point(325, 10);
            this.ulblCloseComments.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ulblCloseComments.Name = "ulblCloseComments";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ulblCloseComments, new System.Drawing.Size(59, 14));
            this.ulblCloseComments.Size = new System.Drawing.Size(59, 14);
            this.ulblCloseComments.TabIndex = 1;
            this.ulblCloseComments.Text = "Comments";
            // 
            // dtpCloseDate
            // 
            this.dtpCloseDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpCloseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            gridBagConstraint19.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint19.Insets.Top = 10;
            gridBagConstraint19.OriginX = 0;
            gridBagConstraint19.OriginY = 1;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.dtpCloseDate, gridBagConstraint19);
            this.dtpCloseDate.Location = new System.Drawing.Point(10, 34);
            this.dtpCloseDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dtpCloseDate.Name = "dtpCloseDate";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.dtpCloseDate, new System.Drawing.Size(183, 20));
            this.dtpCloseDate.Size = new System.Drawing.Size(295, 20);
            this.dtpCloseDate.TabIndex = 3;
            // 
            // ulblClose
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            this.ulblClose.Appearance = appearance52;
            this.ulblClose.AutoSize = true;
            this.ulblClose.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblClose.Location = new System.Drawing.Point(10, 10);
            this.ulblClose.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ulblClose.Name = "ulblClose";
            this.ulblClose.Size = new System.Drawing.Size(902, 14);
            this.ulblClose.TabIndex = 4;
            this.ulblClose.Text = "Close the selected POA&&M item";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.flowLayoutPanel1);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(912, 178);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ultraGridBagLayoutPanel5);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(912, 178);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // ultraGridBagLayoutPanel5
            // 
            this.ultraGridBagLayoutPanel5.AutoSize = true;
            this.ultraGridBagLayoutPanel5.Controls.Add(this.ucmboRAresultingrisk);
            this.ultraGridBagLayoutPanel5.Controls.Add(this.ulblRAresulting);
            this.ultraGridBagLayoutPanel5.Controls.Add(this.ucmboRArisk);
            this.ultraGridBagLayoutPanel5.Controls.Add(this.ulblRAresidual);
            this.ultraGridBagLayoutPanel5.Controls.Add(this.ucmboRAlikelihood);
            this.ultraGridBagLayoutPanel5.Controls.Add(this.ulblRAlike);
            this.ultraGridBagLayoutPanel5.Controls.Add(this.ucmboRArelevance);
            this.ultraGridBagLayoutPanel5.Controls.Add(this.ulblRArel);
            this.ultraGridBagLayoutPanel5.Controls.Add(this.ucmboRAseverity);
            this.ultraGridBagLayoutPanel5.Controls.Add(this.ulblRAsev);
            this.ultraGridBagLayoutPanel5.Controls.Add(this.ulblRAimpact);
            this.ultraGridBagLayoutPanel5.Controls.Add(this.ucmboRAimpact);
            this.ultraGridBagLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGridBagLayoutPanel5.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel5.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.ultraGridBagLayoutPanel5.Name = "ultraGridBagLayoutPanel5";
            this.ultraGridBagLayoutPanel5.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.ultraGridBagLayoutPanel5.Size = new System.Drawing.Size(494, 134);
            this.ultraGridBagLayoutPanel5.TabIndex = 12;
            // 
            // ucmboRAresultingrisk
            // 
            this.ucmboRAresultingrisk.DataSource = this.uDataSrcLevels;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRAresultingrisk.DisplayLayout.Appearance = appearance53;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13});
            this.ucmboRAresultingrisk.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.ucmboRAresultingrisk.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAresultingrisk.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance54.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance54.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance54.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAresultingrisk.DisplayLayout.GroupByBox.Appearance = appearance54;
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAresultingrisk.DisplayLayout.GroupByBox.BandLabelAppearance = appearance55;
            this.ucmboRAresultingrisk.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance56.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance56.BackColor2 = System.Drawing.SystemColors.Control;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance56.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAresultingrisk.DisplayLayout.GroupByBox.PromptAppearance = appearance56;
            this.ucmboRAresultingrisk.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAresultingrisk.DisplayLayout.MaxRowScrollRegions = 1;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAresultingrisk.DisplayLayout.Override.ActiveCellAppearance = appearance57;
            appearance58.BackColor = System.Drawing.SystemColors.Highlight;
            appearance58.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAresultingrisk.DisplayLayout.Override.ActiveRowAppearance = appearance58;
            this.ucmboRAresultingrisk.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAresultingrisk.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAresultingrisk.DisplayLayout.Override.CardAreaAppearance = appearance59;
            appearance60.BorderColor = System.Drawing.Color.Silver;
            appearance60.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAresultingrisk.DisplayLayout.Override.CellAppearance = appearance60;
            this.ucmboRAresultingrisk.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAresultingrisk.DisplayLayout.Override.CellPadding = 0;
            appearance61.BackColor = System.Drawing.SystemColors.Control;
            appearance61.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance61.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance61.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAresultingrisk.DisplayLayout.Override.GroupByRowAppearance = appearance61;
            appearance62.TextHAlignAsString = "Left";
            this.ucmboRAresultingrisk.DisplayLayout.Override.HeaderAppearance = appearance62;
            this.ucmboRAresultingrisk.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAresultingrisk.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            appearance63.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAresultingrisk.DisplayLayout.Override.RowAppearance = appearance63;
            this.ucmboRAresultingrisk.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance64.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAresultingrisk.DisplayLayout.Override.TemplateAddRowAppearance = appearance64;
            this.ucmboRAresultingrisk.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAresultingrisk.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAresultingrisk.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboRAresultingrisk.DisplayMember = "Level";
            gridBagConstraint20.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint20.Insets.Left = 20;
            gridBagConstraint20.Insets.Top = 10;
            gridBagConstraint20.OriginX = 2;
            gridBagConstraint20.OriginY = 3;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ucmboRAresultingrisk, gridBagConstraint20);
            this.ucmboRAresultingrisk.Location = new System.Drawing.Point(335, 102);
            this.ucmboRAresultingrisk.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.ucmboRAresultingrisk.Name = "ucmboRAresultingrisk";
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ucmboRAresultingrisk, new System.Drawing.Size(149, 22));
            this.ucmboRAresultingrisk.Size = new System.Drawing.Size(149, 22);
            this.ucmboRAresultingrisk.TabIndex = 11;
            this.ucmboRAresultingrisk.ValueMember = "Value";
            // 
            // uDataSrcLevels
            // 
            this.uDataSrcLevels.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5});
            this.uDataSrcLevels.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        "1",
                        "Level",
                        "Very Low"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        "2",
                        "Level",
                        "Low"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        "3",
                        "Level",
                        "Moderate"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        "4",
                        "Level",
                        "High"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        "5",
                        "Level",
                        "Very High"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        "0"})});
            // 
            // ulblRAresulting
            // 
            appearance65.TextVAlignAsString = "Bottom";
            this.ulblRAresulting.Appearance = appearance65;
            this.ulblRAresulting.AutoSize = true;
            gridBagConstraint21.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint21.Insets.Left = 20;
            gridBagConstraint21.Insets.Top = 10;
            gridBagConstraint21.OriginX = 2;
            gridBagConstraint21.OriginY = 2;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ulblRAresulting, gridBagConstraint21);
            this.ulblRAresulting.Location = new System.Drawing.Point(335, 72);
            this.ulblRAresulting.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.ulblRAresulting.Name = "ulblRAresulting";
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ulblRAresulting, new System.Drawing.Size(132, 20));
            this.ulblRAresulting.Size = new System.Drawing.Size(124, 14);
            this.ulblRAresulting.TabIndex = 10;
            this.ulblRAresulting.Text = "Resulting Residual Risk";
            // 
            // ucmboRArisk
            // 
            this.ucmboRArisk.DataSource = this.uDataSrcLevels;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRArisk.DisplayLayout.Appearance = appearance66;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15});
            this.ucmboRArisk.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.ucmboRArisk.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRArisk.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance67.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance67.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRArisk.DisplayLayout.GroupByBox.Appearance = appearance67;
            appearance68.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRArisk.DisplayLayout.GroupByBox.BandLabelAppearance = appearance68;
            this.ucmboRArisk.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance69.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance69.BackColor2 = System.Drawing.SystemColors.Control;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance69.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRArisk.DisplayLayout.GroupByBox.PromptAppearance = appearance69;
            this.ucmboRArisk.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRArisk.DisplayLayout.MaxRowScrollRegions = 1;
            appearance70.BackColor = System.Drawing.SystemColors.Window;
            appearance70.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRArisk.DisplayLayout.Override.ActiveCellAppearance = appearance70;
            appearance71.BackColor = System.Drawing.SystemColors.Highlight;
            appearance71.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRArisk.DisplayLayout.Override.ActiveRowAppearance = appearance71;
            this.ucmboRArisk.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRArisk.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance72.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRArisk.DisplayLayout.Override.CardAreaAppearance = appearance72;
            appearance73.BorderColor = System.Drawing.Color.Silver;
            appearance73.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRArisk.DisplayLayout.Override.CellAppearance = appearance73;
            this.ucmboRArisk.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRArisk.DisplayLayout.Override.CellPadding = 0;
            appearance74.BackColor = System.Drawing.SystemColors.Control;
            appearance74.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance74.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance74.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRArisk.DisplayLayout.Override.GroupByRowAppearance = appearance74;
            appearance75.TextHAlignAsString = "Left";
            this.ucmboRArisk.DisplayLayout.Override.HeaderAppearance = appearance75;
            this.ucmboRArisk.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRArisk.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance76.BackColor = System.Drawing.SystemColors.Window;
            appearance76.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRArisk.DisplayLayout.Override.RowAppearance = appearance76;
            this.ucmboRArisk.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance77.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRArisk.DisplayLayout.Override.TemplateAddRowAppearance = appearance77;
            this.ucmboRArisk.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRArisk.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRArisk.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboRArisk.DisplayMember = "Level";
            gridBagConstraint22.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint22.Insets.Left = 20;
            gridBagConstraint22.Insets.Top = 10;
            gridBagConstraint22.OriginX = 2;
            gridBagConstraint22.OriginY = 1;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ucmboRArisk, gridBagConstraint22);
            this.ucmboRArisk.Location = new System.Drawing.Point(335, 40);
            this.ucmboRArisk.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.ucmboRArisk.Name = "ucmboRArisk";
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ucmboRArisk, new System.Drawing.Size(149, 22));
            this.ucmboRArisk.Size = new System.Drawing.Size(149, 22);
            this.ucmboRArisk.TabIndex = 9;
            this.ucmboRArisk.ValueMember = "Value";
            // 
            // ulblRAresidual
            // 
            appearance78.TextVAlignAsString = "Bottom";
            this.ulblRAresidual.Appearance = appearance78;
            this.ulblRAresidual.AutoSize = true;
            gridBagConstraint23.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint23.Insets.Left = 20;
            gridBagConstraint23.OriginX = 2;
            gridBagConstraint23.OriginY = 0;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ulblRAresidual, gridBagConstraint23);
            this.ulblRAresidual.Location = new System.Drawing.Point(335, 10);
            this.ulblRAresidual.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.ulblRAresidual.Name = "ulblRAresidual";
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ulblRAresidual, new System.Drawing.Size(132, 20));
            this.ulblRAresidual.Size = new System.Drawing.Size(73, 14);
            this.ulblRAresidual.TabIndex = 8;
            this.ulblRAresidual.Text = "Residual Risk";
            // 
            // ucmboRAlikelihood
            // 
            this.ucmboRAlikelihood.DataSource = this.uDataSrcLevels;
            appearance79.BackColor = System.Drawing.SystemColors.Window;
            appearance79.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRAlikelihood.DisplayLayout.Appearance = appearance79;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridBand32.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17});
            this.ucmboRAlikelihood.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            this.ucmboRAlikelihood.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAlikelihood.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance80.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance80.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance80.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAlikelihood.DisplayLayout.GroupByBox.Appearance = appearance80;
            appearance81.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAlikelihood.DisplayLayout.GroupByBox.BandLabelAppearance = appearance81;
            this.ucmboRAlikelihood.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance82.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance82.BackColor2 = System.Drawing.SystemColors.Control;
            appearance82.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance82.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAlikelihood.DisplayLayout.GroupByBox.PromptAppearance = appearance82;
            this.ucmboRAlikelihood.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAlikelihood.DisplayLayout.MaxRowScrollRegions = 1;
            appearance83.BackColor = System.Drawing.SystemColors.Window;
            appearance83.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAlikelihood.DisplayLayout.Override.ActiveCellAppearance = appearance83;
            appearance84.BackColor = System.Drawing.SystemColors.Highlight;
            appearance84.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAlikelihood.DisplayLayout.Override.ActiveRowAppearance = appearance84;
            this.ucmboRAlikelihood.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAlikelihood.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance85.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAlikelihood.DisplayLayout.Override.CardAreaAppearance = appearance85;
            appearance86.BorderColor = System.Drawing.Color.Silver;
            appearance86.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAlikelihood.DisplayLayout.Override.CellAppearance = appearance86;
            this.ucmboRAlikelihood.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAlikelihood.DisplayLayout.Override.CellPadding = 0;
            appearance87.BackColor = System.Drawing.SystemColors.Control;
            appearance87.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance87.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance87.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance87.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAlikelihood.DisplayLayout.Override.GroupByRowAppearance = appearance87;
            appearance88.TextHAlignAsString = "Left";
            this.ucmboRAlikelihood.DisplayLayout.Override.HeaderAppearance = appearance88;
            this.ucmboRAlikelihood.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAlikelihood.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance89.BackColor = System.Drawing.SystemColors.Window;
            appearance89.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAlikelihood.DisplayLayout.Override.RowAppearance = appearance89;
            this.ucmboRAlikelihood.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance90.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAlikelihood.DisplayLayout.Override.TemplateAddRowAppearance = appearance90;
            this.ucmboRAlikelihood.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAlikelihood.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAlikelihood.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboRAlikelihood.DisplayMember = "Level";
            gridBagConstraint24.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint24.Insets.Left = 10;
            gridBagConstraint24.Insets.Top = 10;
            gridBagConstraint24.OriginX = 1;
            gridBagConstraint24.OriginY = 1;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ucmboRAlikelihood, gridBagConstraint24);
            this.ucmboRAlikelihood.Location = new System.Drawing.Point(165, 40);
            this.ucmboRAlikelihood.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ucmboRAlikelihood.Name = "ucmboRAlikelihood";
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ucmboRAlikelihood, new System.Drawing.Size(150, 22));
            this.ucmboRAlikelihood.Size = new System.Drawing.Size(150, 22);
            this.ucmboRAlikelihood.TabIndex = 5;
            this.ucmboRAlikelihood.ValueMember = "Value";
            // 
            // ulblRAlike
            // 
            appearance91.TextVAlignAsString = "Bottom";
            this.ulblRAlike.Appearance = appearance91;
            this.ulblRAlike.AutoSize = true;
            gridBagConstraint25.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint25.Insets.Left = 10;
            gridBagConstraint25.OriginX = 1;
            gridBagConstraint25.OriginY = 0;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ulblRAlike, gridBagConstraint25);
            this.ulblRAlike.Location = new System.Drawing.Point(165, 10);
            this.ulblRAlike.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.ulblRAlike.Name = "ulblRAlike";
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ulblRAlike, new System.Drawing.Size(132, 20));
            this.ulblRAlike.Size = new System.Drawing.Size(55, 14);
            this.ulblRAlike.TabIndex = 4;
            this.ulblRAlike.Text = "Likelihood";
            // 
            // ucmboRArelevance
            // 
            this.ucmboRArelevance.DataSource = this.uDataSrcLevels;
            appearance92.BackColor = System.Drawing.SystemColors.Window;
            appearance92.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRArelevance.DisplayLayout.Appearance = appearance92;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridBand34.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19});
            this.ucmboRArelevance.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
            this.ucmboRArelevance.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRArelevance.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance93.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance93.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance93.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRArelevance.DisplayLayout.GroupByBox.Appearance = appearance93;
            appearance94.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRArelevance.DisplayLayout.GroupByBox.BandLabelAppearance = appearance94;
            this.ucmboRArelevance.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance95.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance95.BackColor2 = System.Drawing.SystemColors.Control;
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance95.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRArelevance.DisplayLayout.GroupByBox.PromptAppearance = appearance95;
            this.ucmboRArelevance.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRArelevance.DisplayLayout.MaxRowScrollRegions = 1;
            appearance96.BackColor = System.Drawing.SystemColors.Window;
            appearance96.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRArelevance.DisplayLayout.Override.ActiveCellAppearance = appearance96;
            appearance97.BackColor = System.Drawing.SystemColors.Highlight;
            appearance97.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRArelevance.DisplayLayout.Override.ActiveRowAppearance = appearance97;
            this.ucmboRArelevance.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRArelevance.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance98.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRArelevance.DisplayLayout.Override.CardAreaAppearance = appearance98;
            appearance99.BorderColor = System.Drawing.Color.Silver;
            appearance99.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRArelevance.DisplayLayout.Override.CellAppearance = appearance99;
            this.ucmboRArelevance.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRArelevance.DisplayLayout.Override.CellPadding = 0;
            appearance100.BackColor = System.Drawing.SystemColors.Control;
            appearance100.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance100.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance100.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance100.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRArelevance.DisplayLayout.Override.GroupByRowAppearance = appearance100;
            appearance101.TextHAlignAsString = "Left";
            this.ucmboRArelevance.DisplayLayout.Override.HeaderAppearance = appearance101;
            this.ucmboRArelevance.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRArelevance.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance102.BackColor = System.Drawing.SystemColors.Window;
            appearance102.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRArelevance.DisplayLayout.Override.RowAppearance = appearance102;
            this.ucmboRArelevance.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance103.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRArelevance.DisplayLayout.Override.TemplateAddRowAppearance = appearance103;
            this.ucmboRArelevance.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRArelevance.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRArelevance.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboRArelevance.DisplayMember = "Level";
            gridBagConstraint26.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint26.Insets.Top = 10;
            gridBagConstraint26.OriginX = 0;
            gridBagConstraint26.OriginY = 3;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ucmboRArelevance, gridBagConstraint26);
            this.ucmboRArelevance.Location = new System.Drawing.Point(10, 102);
            this.ucmboRArelevance.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ucmboRArelevance.Name = "ucmboRArelevance";
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ucmboRArelevance, new System.Drawing.Size(145, 22));
            this.ucmboRArelevance.Size = new System.Drawing.Size(145, 22);
            this.ucmboRArelevance.TabIndex = 3;
            this.ucmboRArelevance.ValueMember = "Value";
            // 
            // ulblRArel
            // 
            appearance104.TextVAlignAsString = "Bottom";
            this.ulblRArel.Appearance = appearance104;
            this.ulblRArel.AutoSize = true;
            gridBagConstraint27.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint27.Insets.Top = 10;
            gridBagConstraint27.OriginX = 0;
            gridBagConstraint27.OriginY = 2;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ulblRArel, gridBagConstraint27);
            this.ulblRArel.Location = new System.Drawing.Point(10, 72);
            this.ulblRArel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ulblRArel.Name = "ulblRArel";
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ulblRArel, new System.Drawing.Size(132, 20));
            this.ulblRArel.Size = new System.Drawing.Size(58, 14);
            this.ulblRArel.TabIndex = 2;
            this.ulblRArel.Text = "Relevance";
            // 
            // ucmboRAseverity
            // 
            this.ucmboRAseverity.DataSource = this.uDataSrcLevels;
            appearance105.BackColor = System.Drawing.SystemColors.Window;
            appearance105.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRAseverity.DisplayLayout.Appearance = appearance105;
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridBand36.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn21});
            this.ucmboRAseverity.DisplayLayout.BandsSerializer.Add(ultraGridBand36);
            this.ucmboRAseverity.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAseverity.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance106.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance106.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance106.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance106.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAseverity.DisplayLayout.GroupByBox.Appearance = appearance106;
            appearance107.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAseverity.DisplayLayout.GroupByBox.BandLabelAppearance = appearance107;
            this.ucmboRAseverity.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance108.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance108.BackColor2 = System.Drawing.SystemColors.Control;
            appearance108.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance108.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAseverity.DisplayLayout.GroupByBox.PromptAppearance = appearance108;
            this.ucmboRAseverity.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAseverity.DisplayLayout.MaxRowScrollRegions = 1;
            appearance109.BackColor = System.Drawing.SystemColors.Window;
            appearance109.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAseverity.DisplayLayout.Override.ActiveCellAppearance = appearance109;
            appearance110.BackColor = System.Drawing.SystemColors.Highlight;
            appearance110.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAseverity.DisplayLayout.Override.ActiveRowAppearance = appearance110;
            this.ucmboRAseverity.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAseverity.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance111.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAseverity.DisplayLayout.Override.CardAreaAppearance = appearance111;
            appearance112.BorderColor = System.Drawing.Color.Silver;
            appearance112.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAseverity.DisplayLayout.Override.CellAppearance = appearance112;
            this.ucmboRAseverity.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAseverity.DisplayLayout.Override.CellPadding = 0;
            appearance113.BackColor = System.Drawing.SystemColors.Control;
            appearance113.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance113.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance113.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance113.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAseverity.DisplayLayout.Override.GroupByRowAppearance = appearance113;
            appearance114.TextHAlignAsString = "Left";
            this.ucmboRAseverity.DisplayLayout.Override.HeaderAppearance = appearance114;
            this.ucmboRAseverity.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAseverity.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance115.BackColor = System.Drawing.SystemColors.Window;
            appearance115.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAseverity.DisplayLayout.Override.RowAppearance = appearance115;
            this.ucmboRAseverity.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance116.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAseverity.DisplayLayout.Override.TemplateAddRowAppearance = appearance116;
            this.ucmboRAseverity.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAseverity.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAseverity.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboRAseverity.DisplayMember = "Level";
            gridBagConstraint28.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint28.Insets.Top = 10;
            gridBagConstraint28.OriginX = 0;
            gridBagConstraint28.OriginY = 1;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ucmboRAseverity, gridBagConstraint28);
            this.ucmboRAseverity.Location = new System.Drawing.Point(10, 40);
            this.ucmboRAseverity.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ucmboRAseverity.Name = "ucmboRAseverity";
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ucmboRAseverity, new System.Drawing.Size(145, 22));
            this.ucmboRAseverity.Size = new System.Drawing.Size(145, 22);
            this.ucmboRAseverity.TabIndex = 1;
            this.ucmboRAseverity.ValueMember = "Value";
            // 
            // ulblRAsev
            // 
            appearance117.TextVAlignAsString = "Bottom";
            this.ulblRAsev.Appearance = appearance117;
            this.ulblRAsev.AutoSize = true;
            gridBagConstraint29.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint29.OriginX = 0;
            gridBagConstraint29.OriginY = 0;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ulblRAsev, gridBagConstraint29);
            this.ulblRAsev.Location = new System.Drawing.Point(10, 10);
            this.ulblRAsev.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ulblRAsev.Name = "ulblRAsev";
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ulblRAsev, new System.Drawing.Size(132, 20));
            this.ulblRAsev.Size = new System.Drawing.Size(45, 14);
            this.ulblRAsev.TabIndex = 0;
            this.ulblRAsev.Text = "Severity";
            // 
            // ulblRAimpact
            // 
            appearance118.TextVAlignAsString = "Bottom";
            this.ulblRAimpact.Appearance = appearance118;
            this.ulblRAimpact.AutoSize = true;
            gridBagConstraint30.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint30.Insets.Left = 10;
            gridBagConstraint30.Insets.Top = 10;
            gridBagConstraint30.OriginX = 1;
            gridBagConstraint30.OriginY = 2;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ulblRAimpact, gridBagConstraint30);
            this.ulblRAimpact.Location = new System.Drawing.Point(165, 72);
            this.ulblRAimpact.Name = "ulblRAimpact";
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ulblRAimpact, new System.Drawing.Size(132, 20));
            this.ulblRAimpact.Size = new System.Drawing.Size(38, 14);
            this.ulblRAimpact.TabIndex = 6;
            this.ulblRAimpact.Text = "Impact";
            // 
            // ucmboRAimpact
            // 
            this.ucmboRAimpact.DataSource = this.uDataSrcLevels;
            appearance119.BackColor = System.Drawing.SystemColors.Window;
            appearance119.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRAimpact.DisplayLayout.Appearance = appearance119;
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridBand38.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23});
            this.ucmboRAimpact.DisplayLayout.BandsSerializer.Add(ultraGridBand38);
            this.ucmboRAimpact.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAimpact.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance120.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance120.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance120.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance120.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAimpact.DisplayLayout.GroupByBox.Appearance = appearance120;
            appearance121.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAimpact.DisplayLayout.GroupByBox.BandLabelAppearance = appearance121;
            this.ucmboRAimpact.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance122.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance122.BackColor2 = System.Drawing.SystemColors.Control;
            appearance122.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance122.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAimpact.DisplayLayout.GroupByBox.PromptAppearance = appearance122;
            this.ucmboRAimpact.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAimpact.DisplayLayout.MaxRowScrollRegions = 1;
            appearance123.BackColor = System.Drawing.SystemColors.Window;
            appearance123.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAimpact.DisplayLayout.Override.ActiveCellAppearance = appearance123;
            appearance124.BackColor = System.Drawing.SystemColors.Highlight;
            appearance124.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAimpact.DisplayLayout.Override.ActiveRowAppearance = appearance124;
            this.ucmboRAimpact.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAimpact.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance125.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAimpact.DisplayLayout.Override.CardAreaAppearance = appearance125;
            appearance126.BorderColor = System.Drawing.Color.Silver;
            appearance126.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAimpact.DisplayLayout.Override.CellAppearance = appearance126;
            this.ucmboRAimpact.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAimpact.DisplayLayout.Override.CellPadding = 0;
            appearance127.BackColor = System.Drawing.SystemColors.Control;
            appearance127.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance127.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance127.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance127.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAimpact.DisplayLayout.Override.GroupByRowAppearance = appearance127;
            appearance128.TextHAlignAsString = "Left";
            this.ucmboRAimpact.DisplayLayout.Override.HeaderAppearance = appearance128;
            this.ucmboRAimpact.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAimpact.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance129.BackColor = System.Drawing.SystemColors.Window;
            appearance129.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAimpact.DisplayLayout.Override.RowAppearance = appearance129;
            this.ucmboRAimpact.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance130.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAimpact.DisplayLayout.Override.TemplateAddRowAppearance = appearance130;
            this.ucmboRAimpact.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAimpact.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAimpact.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboRAimpact.DisplayMember = "Level";
            gridBagConstraint31.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint31.Insets.Left = 10;
            gridBagConstraint31.Insets.Top = 10;
            gridBagConstraint31.OriginX = 1;
            gridBagConstraint31.OriginY = 3;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ucmboRAimpact, gridBagConstraint31);
            this.ucmboRAimpact.Location = new System.Drawing.Point(165, 102);
            this.ucmboRAimpact.Name = "ucmboRAimpact";
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ucmboRAimpact, new System.Drawing.Size(150, 22));
            this.ucmboRAimpact.Size = new System.Drawing.Size(150, 22);
            this.ucmboRAimpact.TabIndex = 7;
            this.ucmboRAimpact.ValueMember = "Value";
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.dtpNewCompletionDate);
            this.ultraTabPageControl6.Controls.Add(this.ulblCompletionSub);
            this.ultraTabPageControl6.Controls.Add(this.ulblCompletion);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.ultraTabPageControl6.Size = new System.Drawing.Size(912, 178);
            // 
            // dtpNewCompletionDate
            // 
            this.dtpNewCompletionDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpNewCompletionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNewCompletionDate.Location = new System.Drawing.Point(19, 72);
            this.dtpNewCompletionDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dtpNewCompletionDate.Name = "dtpNewCompletionDate";
            this.dtpNewCompletionDate.Size = new System.Drawing.Size(234, 20);
            this.dtpNewCompletionDate.TabIndex = 3;
            // 
            // ulblCompletionSub
            // 
            appearance131.BackColor = System.Drawing.Color.Transparent;
            this.ulblCompletionSub.Appearance = appearance131;
            this.ulblCompletionSub.AutoSize = true;
            this.ulblCompletionSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblCompletionSub.Location = new System.Drawing.Point(10, 34);
            this.ulblCompletionSub.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ulblCompletionSub.Name = "ulblCompletionSub";
            this.ulblCompletionSub.Padding = new System.Drawing.Size(10, 5);
            this.ulblCompletionSub.Size = new System.Drawing.Size(902, 24);
            this.ulblCompletionSub.TabIndex = 0;
            this.ulblCompletionSub.Text = "Completion Date";
            // 
            // ulblCompletion
            // 
            appearance132.BackColor = System.Drawing.Color.Transparent;
            this.ulblCompletion.Appearance = appearance132;
            this.ulblCompletion.AutoSize = true;
            this.ulblCompletion.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblCompletion.Location = new System.Drawing.Point(10, 10);
            this.ulblCompletion.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ulblCompletion.Name = "ulblCompletion";
            this.ulblCompletion.Padding = new System.Drawing.Size(0, 5);
            this.ulblCompletion.Size = new System.Drawing.Size(902, 24);
            this.ulblCompletion.TabIndex = 6;
            this.ulblCompletion.Text = "Change the selected POA&&M item scheduled completion date";
            // 
            // uDataSrcColumns
            // 
            this.uDataSrcColumns.Band.Columns.AddRange(new object[] {
            ultraDataColumn6});
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1250, 600);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraPanel5
            // 
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraSplitter2);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 205);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(1250, 395);
            this.ultraPanel5.TabIndex = 43;
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraTabControl1);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel4.Location = new System.Drawing.Point(408, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(842, 395);
            this.ultraPanel4.TabIndex = 41;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            appearance133.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ultraTabControl1.SelectedTabAppearance = appearance133;
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(842, 395);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            this.ultraTabControl1.TabIndex = 3;
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Standard;
            this.ultraTabControl1.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.ultraTabControl1_ActiveTabChanged);
            this.ultraTabControl1.TabClosed += new Infragistics.Win.UltraWinTabControl.TabClosedEventHandler(this.ultraTabControl1_TabClosed);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(840, 374);
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.Location = new System.Drawing.Point(402, 0);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 0;
            this.ultraSplitter2.Size = new System.Drawing.Size(6, 395);
            this.ultraSplitter2.TabIndex = 42;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ugPOAM);
            this.ultraPanel3.ClientArea.Controls.Add(this.flowLayoutPanel7);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(402, 395);
            this.ultraPanel3.TabIndex = 40;
            // 
            // ugPOAM
            // 
            appearance134.BackColor = System.Drawing.SystemColors.Window;
            appearance134.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugPOAM.DisplayLayout.Appearance = appearance134;
            this.ugPOAM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugPOAM.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance135.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance135.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance135.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance135.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPOAM.DisplayLayout.GroupByBox.Appearance = appearance135;
            appearance136.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPOAM.DisplayLayout.GroupByBox.BandLabelAppearance = appearance136;
            this.ugPOAM.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance137.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance137.BackColor2 = System.Drawing.SystemColors.Control;
            appearance137.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance137.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPOAM.DisplayLayout.GroupByBox.PromptAppearance = appearance137;
            this.ugPOAM.DisplayLayout.MaxColScrollRegions = 1;
            this.ugPOAM.DisplayLayout.MaxRowScrollRegions = 1;
            appearance138.BackColor = System.Drawing.SystemColors.Window;
            appearance138.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugPOAM.DisplayLayout.Override.ActiveCellAppearance = appearance138;
            appearance139.BackColor = System.Drawing.SystemColors.Highlight;
            appearance139.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugPOAM.DisplayLayout.Override.ActiveRowAppearance = appearance139;
            this.ugPOAM.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugPOAM.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance140.BackColor = System.Drawing.SystemColors.Window;
            this.ugPOAM.DisplayLayout.Override.CardAreaAppearance = appearance140;
            appearance141.BorderColor = System.Drawing.Color.Silver;
            appearance141.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugPOAM.DisplayLayout.Override.CellAppearance = appearance141;
            this.ugPOAM.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugPOAM.DisplayLayout.Override.CellPadding = 0;
            appearance142.BackColor = System.Drawing.SystemColors.Control;
            appearance142.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance142.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance142.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance142.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPOAM.DisplayLayout.Override.GroupByRowAppearance = appearance142;
            appearance143.TextHAlignAsString = "Left";
            this.ugPOAM.DisplayLayout.Override.HeaderAppearance = appearance143;
            this.ugPOAM.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugPOAM.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance144.BackColor = System.Drawing.SystemColors.Window;
            appearance144.BorderColor = System.Drawing.Color.Silver;
            this.ugPOAM.DisplayLayout.Override.RowAppearance = appearance144;
            this.ugPOAM.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance145.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugPOAM.DisplayLayout.Override.TemplateAddRowAppearance = appearance145;
            this.ugPOAM.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugPOAM.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugPOAM.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugPOAM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugPOAM.Location = new System.Drawing.Point(0, 41);
            this.ugPOAM.Name = "ugPOAM";
            this.ugPOAM.Size = new System.Drawing.Size(402, 354);
            this.ugPOAM.TabIndex = 2;
            this.ugPOAM.Text = "ultraGrid1";
            this.ugPOAM.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugPOAM_InitializeLayout);
            this.ugPOAM.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugPOAM_ClickCellButton);
            this.ugPOAM.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugPOAM_DoubleClickCell);
            this.ugPOAM.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugPOAM_AfterRowFilterChanged);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.Controls.Add(this.ubtnColumnChoose);
            this.flowLayoutPanel7.Controls.Add(this.ubtnClrFilters);
            this.flowLayoutPanel7.Controls.Add(this.ubtnReset);
            this.flowLayoutPanel7.Controls.Add(this.pbFilter);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(402, 41);
            this.flowLayoutPanel7.TabIndex = 0;
            // 
            // ubtnColumnChoose
            // 
            this.ubtnColumnChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance146.Image = global::ZentaTia.Properties.Resources.columnchooserblack;
            appearance146.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance146.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnColumnChoose.Appearance = appearance146;
            this.ubtnColumnChoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnColumnChoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnChoose.Location = new System.Drawing.Point(363, 5);
            this.ubtnColumnChoose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnColumnChoose.Name = "ubtnColumnChoose";
            this.ubtnColumnChoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnChoose.TabIndex = 39;
            ultraToolTipInfo1.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColumnChoose, ultraToolTipInfo1);
            this.ubtnColumnChoose.UseAppStyling = false;
            this.ubtnColumnChoose.Click += new System.EventHandler(this.ubtnColumnChoose_Click);
            // 
            // ubtnClrFilters
            // 
            this.ubtnClrFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance147.Image = global::ZentaTia.Properties.Resources.clearfilterblack;
            appearance147.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance147.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance147;
            this.ubtnClrFilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFilters.Location = new System.Drawing.Point(321, 5);
            this.ubtnClrFilters.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFilters.TabIndex = 36;
            ultraToolTipInfo2.ToolTipTitle = "Clear All Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrFilters, ultraToolTipInfo2);
            this.ubtnClrFilters.UseAppStyling = false;
            this.ubtnClrFilters.Click += new System.EventHandler(this.ubtnClrFilters_Click);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance148.Image = global::ZentaTia.Properties.Resources.reset;
            appearance148.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance148.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance148;
            this.ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(279, 5);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 38;
            ultraToolTipInfo3.ToolTipTitle = "Reset Grid to Default Layout";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnReset, ultraToolTipInfo3);
            this.ubtnReset.UseAppStyling = false;
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // pbFilter
            // 
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(236, 5);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 40;
            this.pbFilter.TabStop = false;
            ultraToolTipInfo4.ToolTipTitle = "Grid is filtered";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbFilter, ultraToolTipInfo4);
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 199);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 199;
            this.ultraSplitter1.Size = new System.Drawing.Size(1250, 6);
            this.ultraSplitter1.TabIndex = 42;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel2.ClientArea.Controls.Add(this.utcUpdateType);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1250, 199);
            this.ultraPanel2.TabIndex = 0;
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance149.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance149.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance149.FontData.Name = "Webdings";
            appearance149.TextHAlignAsString = "Center";
            appearance149.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance149;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(1415, 0);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 21;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // utcUpdateType
            // 
            this.utcUpdateType.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcUpdateType.Controls.Add(this.ultraTabPageControl1);
            this.utcUpdateType.Controls.Add(this.ultraTabPageControl2);
            this.utcUpdateType.Controls.Add(this.ultraTabPageControl3);
            this.utcUpdateType.Controls.Add(this.ultraTabPageControl4);
            this.utcUpdateType.Controls.Add(this.ultraTabPageControl5);
            this.utcUpdateType.Controls.Add(this.ultraTabPageControl6);
            this.utcUpdateType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcUpdateType.Location = new System.Drawing.Point(336, 0);
            this.utcUpdateType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.utcUpdateType.MaximumSize = new System.Drawing.Size(1000, 0);
            this.utcUpdateType.Name = "utcUpdateType";
            this.utcUpdateType.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcUpdateType.Size = new System.Drawing.Size(914, 199);
            this.utcUpdateType.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            this.utcUpdateType.TabIndex = 19;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Update Field with Text";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "Update Field with Spreadsheet Column";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Add Milestone";
            ultraTab4.TabPage = this.ultraTabPageControl3;
            ultraTab4.Text = "Close Item";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Risk Analysis";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Scheduled Completion";
            this.utcUpdateType.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.utcUpdateType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.utcUpdateType.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(912, 178);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ubtnUpdateField);
            this.flowLayoutPanel3.Controls.Add(this.ubtnSave);
            this.flowLayoutPanel3.Controls.Add(this.chkboxSingle);
            this.flowLayoutPanel3.Controls.Add(this.chkboxAuto);
            this.flowLayoutPanel3.Controls.Add(this.ubtnStop);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(159, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(177, 199);
            this.flowLayoutPanel3.TabIndex = 22;
            // 
            // ubtnUpdateField
            // 
            this.ubtnUpdateField.Location = new System.Drawing.Point(20, 13);
            this.ubtnUpdateField.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.ubtnUpdateField.Name = "ubtnUpdateField";
            this.ubtnUpdateField.Size = new System.Drawing.Size(75, 31);
            this.ubtnUpdateField.TabIndex = 13;
            this.ubtnUpdateField.Text = "Update";
            this.ubtnUpdateField.Click += new System.EventHandler(this.ubtnUpdateField_Click);
            // 
            // ubtnSave
            // 
            this.ubtnSave.Location = new System.Drawing.Point(20, 50);
            this.ubtnSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnSave.Name = "ubtnSave";
            this.ubtnSave.Size = new System.Drawing.Size(78, 31);
            this.ubtnSave.TabIndex = 12;
            this.ubtnSave.Text = "Save";
            this.ubtnSave.Click += new System.EventHandler(this.ubtnSave_Click);
            this.flowLayoutPanel3.SetFlowBreak(this.ubtnSave, true);
            // 
            // chkboxSingle
            // 
            this.chkboxSingle.AutoSize = true;
            this.chkboxSingle.Location = new System.Drawing.Point(13, 104);
            this.chkboxSingle.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.chkboxSingle.Name = "chkboxSingle";
            this.chkboxSingle.Size = new System.Drawing.Size(151, 17);
            this.chkboxSingle.TabIndex = 7;
            this.chkboxSingle.Text = "Save on update and close";
            this.chkboxSingle.UseVisualStyleBackColor = true;
            // 
            // chkboxAuto
            // 
            this.chkboxAuto.AutoSize = true;
            this.chkboxAuto.Location = new System.Drawing.Point(13, 127);
            this.chkboxAuto.Name = "chkboxAuto";
            this.chkboxAuto.Size = new System.Drawing.Size(125, 17);
            this.chkboxAuto.TabIndex = 8;
            this.chkboxAuto.Text = "Continue to next item";
            this.chkboxAuto.UseVisualStyleBackColor = true;
            this.flowLayoutPanel3.SetFlowBreak(this.chkboxAuto, true);
            // 
            // ubtnStop
            // 
            appearance150.BackColor = System.Drawing.Color.Red;
            appearance150.BorderColor = System.Drawing.Color.White;
            appearance150.ForeColor = System.Drawing.Color.White;
            this.ubtnStop.Appearance = appearance150;
            this.ubtnStop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnStop.Location = new System.Drawing.Point(40, 157);
            this.ubtnStop.Margin = new System.Windows.Forms.Padding(30, 10, 3, 3);
            this.ubtnStop.Name = "ubtnStop";
            this.ubtnStop.Size = new System.Drawing.Size(59, 31);
            this.ubtnStop.TabIndex = 20;
            this.ubtnStop.Text = "STOP";
            this.ubtnStop.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnStop.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnStop.Click += new System.EventHandler(this.ubtnStop_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.ubtnLogin);
            this.flowLayoutPanel2.Controls.Add(this.ubtnImport);
            this.flowLayoutPanel2.Controls.Add(this.ubtnLoadCurrentPOAM);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(159, 199);
            this.flowLayoutPanel2.TabIndex = 21;
            // 
            // ubtnLogin
            // 
            this.ubtnLogin.Location = new System.Drawing.Point(13, 13);
            this.ubtnLogin.Name = "ubtnLogin";
            this.ubtnLogin.Size = new System.Drawing.Size(96, 44);
            this.ubtnLogin.TabIndex = 9;
            this.ubtnLogin.Text = "Login to eMASS";
            this.ubtnLogin.Click += new System.EventHandler(this.ubtnLogin_Click);
            // 
            // ubtnImport
            // 
            this.ubtnImport.Location = new System.Drawing.Point(13, 75);
            this.ubtnImport.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.ubtnImport.Name = "ubtnImport";
            this.ubtnImport.Size = new System.Drawing.Size(96, 57);
            this.ubtnImport.TabIndex = 6;
            this.ubtnImport.Text = "Import eMASS POA&&M";
            this.ubtnImport.Click += new System.EventHandler(this.ubtnImport_Click);
            // 
            // ubtnLoadCurrentPOAM
            // 
            this.ubtnLoadCurrentPOAM.Location = new System.Drawing.Point(13, 150);
            this.ubtnLoadCurrentPOAM.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.ubtnLoadCurrentPOAM.Name = "ubtnLoadCurrentPOAM";
            this.ubtnLoadCurrentPOAM.Size = new System.Drawing.Size(96, 57);
            this.ubtnLoadCurrentPOAM.TabIndex = 10;
            this.ubtnLoadCurrentPOAM.Text = "Load Current POA&&M";
            this.ubtnLoadCurrentPOAM.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnLoadCurrentPOAM.Click += new System.EventHandler(this.ubtnLoadCurrentPOAM_Click);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // uceMASSAddMilestone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1250, 600);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "uceMASSAddMilestone";
            this.Size = new System.Drawing.Size(1001, 439);
            this.Load += new System.EventHandler(this.uceMASSAddMilestone_Load);
            this.VisibleChanged += new System.EventHandler(this.uceMASSAddMilestone_VisibleChanged);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ultraGridBagLayoutPanel1.ResumeLayout(false);
            this.ultraGridBagLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboTextemassField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel2)).EndInit();
            this.ultraGridBagLayoutPanel2.ResumeLayout(false);
            this.ultraGridBagLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboColemassField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboColSpreadSheetCol)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel3)).EndInit();
            this.ultraGridBagLayoutPanel3.ResumeLayout(false);
            this.ultraGridBagLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboMilestoneStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDataSourceMilestoneStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboMilestoneCol)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel4)).EndInit();
            this.ultraGridBagLayoutPanel4.ResumeLayout(false);
            this.ultraGridBagLayoutPanel4.PerformLayout();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel5)).EndInit();
            this.ultraGridBagLayoutPanel5.ResumeLayout(false);
            this.ultraGridBagLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAresultingrisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDataSrcLevels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAlikelihood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArelevance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAseverity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAimpact)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uDataSrcColumns)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugPOAM)).EndInit();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcUpdateType)).EndInit();
            this.utcUpdateType.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
