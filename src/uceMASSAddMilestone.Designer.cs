using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class uceMASSAddMilestone : BaseUserControl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn FieldName5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Field");
            Infragistics.Win.UltraWinGrid.UltraGridColumn appearance89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FieldName");
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint10 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Field");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FieldName");
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint11 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint12 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint13 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint14 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn FieldName6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Field");
            Infragistics.Win.UltraWinGrid.UltraGridColumn appearance110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FieldName");
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint15 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint16 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Status15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint17 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint20 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint21 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint22 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint23 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint24 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint25 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint26 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint27 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint28 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint29 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Value5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Level = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint30 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Level");
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint31 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Value6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Level3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint32 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint33 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Value7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Level4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint34 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint35 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Value8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Level5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint36 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint37 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Value9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Level6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance195 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance196 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance199 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance204 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint38 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint39 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint40 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance207 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Value10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Level7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance208 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance209 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance210 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance211 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance212 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance213 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance214 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance215 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance216 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance217 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance218 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint41 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance263 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance264 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Field");
            Infragistics.Win.Appearance appearance265 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance266 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance277 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance278 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear All Filters", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance295 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Reset Grid to Default Layout", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Grid is filtered", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance296 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance279 = new Infragistics.Win.Appearance();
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
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(2);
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
            // 
            // txtboxFieldText
            // 
            gridBagConstraint9.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint9.Insets.Left = 20;
            gridBagConstraint9.Insets.Top = 10;
            gridBagConstraint9.OriginX = 1;
            gridBagConstraint9.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxFieldText, gridBagConstraint9);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxFieldText, new System.Drawing.Size(359, 20));
            this.txtboxFieldText.Location = new System.Drawing.Point(345, 32);
            this.txtboxFieldText.Name = "txtboxFieldText";
            this.txtboxFieldText.Size = new System.Drawing.Size(547, 20);
            this.txtboxFieldText.TabIndex = 15;
            // 
            // ucmboTextemassField
            // 
            this.ucmboTextemassField.DataSource = this.ultraDataSource1;
            appearance88.BackColor = System.Drawing.SystemColors.Window;
            appearance88.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboTextemassField.DisplayLayout.Appearance = appearance88;
            FieldName5.Header.VisiblePosition = 0;
            appearance89.Header.VisiblePosition = 1;
            appearance89.Width = 250;
            ultraGridBand5.Columns.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
            FieldName5,
            appearance89});
            this.ucmboTextemassField.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ucmboTextemassField.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboTextemassField.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance90.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance90.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance90.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance90.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboTextemassField.DisplayLayout.GroupByBox.Appearance = appearance90;
            appearance91.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboTextemassField.DisplayLayout.GroupByBox.BandLabelAppearance = appearance91;
            this.ucmboTextemassField.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance92.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance92.BackColor2 = System.Drawing.SystemColors.Control;
            appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance92.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboTextemassField.DisplayLayout.GroupByBox.PromptAppearance = appearance92;
            this.ucmboTextemassField.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboTextemassField.DisplayLayout.MaxRowScrollRegions = 1;
            appearance93.BackColor = System.Drawing.SystemColors.Window;
            appearance93.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboTextemassField.DisplayLayout.Override.ActiveCellAppearance = appearance93;
            appearance94.BackColor = System.Drawing.SystemColors.Highlight;
            appearance94.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboTextemassField.DisplayLayout.Override.ActiveRowAppearance = appearance94;
            this.ucmboTextemassField.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboTextemassField.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance95.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboTextemassField.DisplayLayout.Override.CardAreaAppearance = appearance95;
            appearance96.BorderColor = System.Drawing.Color.Silver;
            appearance96.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboTextemassField.DisplayLayout.Override.CellAppearance = appearance96;
            this.ucmboTextemassField.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboTextemassField.DisplayLayout.Override.CellPadding = 0;
            appearance97.BackColor = System.Drawing.SystemColors.Control;
            appearance97.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance97.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance97.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance97.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboTextemassField.DisplayLayout.Override.GroupByRowAppearance = appearance97;
            appearance98.TextHAlignAsString = "Left";
            this.ucmboTextemassField.DisplayLayout.Override.HeaderAppearance = appearance98;
            this.ucmboTextemassField.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboTextemassField.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance99.BackColor = System.Drawing.SystemColors.Window;
            appearance99.BorderColor = System.Drawing.Color.Silver;
            this.ucmboTextemassField.DisplayLayout.Override.RowAppearance = appearance99;
            this.ucmboTextemassField.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance100.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboTextemassField.DisplayLayout.Override.TemplateAddRowAppearance = appearance100;
            this.ucmboTextemassField.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboTextemassField.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboTextemassField.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gridBagConstraint10.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint10.Insets.Top = 10;
            gridBagConstraint10.OriginX = 0;
            gridBagConstraint10.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ucmboTextemassField, gridBagConstraint10);
            this.ucmboTextemassField.Location = new System.Drawing.Point(10, 32);
            this.ucmboTextemassField.MaxDropDownItems = 10;
            this.ucmboTextemassField.Name = "ucmboTextemassField";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ucmboTextemassField, new System.Drawing.Size(211, 22));
            this.ucmboTextemassField.Size = new System.Drawing.Size(315, 22);
            this.ucmboTextemassField.TabIndex = 14;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataColumn[] {
            ultraDataColumn9,
            ultraDataColumn10});
            this.ultraDataSource1.Rows.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataRow[] {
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
            appearance101.BackColor = System.Drawing.Color.Transparent;
            this.ulblTextUpdate.Appearance = appearance101;
            this.ulblTextUpdate.AutoSize = true;
            gridBagConstraint11.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint11.Insets.Left = 20;
            gridBagConstraint11.OriginX = 1;
            gridBagConstraint11.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblTextUpdate, gridBagConstraint11);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblTextUpdate, new System.Drawing.Size(359, 12));
            this.ulblTextUpdate.Location = new System.Drawing.Point(345, 10);
            this.ulblTextUpdate.Name = "ulblTextUpdate";
            this.ulblTextUpdate.Size = new System.Drawing.Size(110, 14);
            this.ulblTextUpdate.TabIndex = 21;
            this.ulblTextUpdate.Text = "Text for updated field";
            // 
            // ulblTexteMASSField
            // 
            appearance102.BackColor = System.Drawing.Color.Transparent;
            this.ulblTexteMASSField.Appearance = appearance102;
            this.ulblTexteMASSField.AutoSize = true;
            gridBagConstraint12.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint12.OriginX = 0;
            gridBagConstraint12.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblTexteMASSField, gridBagConstraint12);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblTexteMASSField, new System.Drawing.Size(211, 12));
            this.ulblTexteMASSField.Location = new System.Drawing.Point(10, 10);
            this.ulblTexteMASSField.Name = "ulblTexteMASSField";
            this.ulblTexteMASSField.Size = new System.Drawing.Size(117, 14);
            this.ulblTexteMASSField.TabIndex = 20;
            this.ulblTexteMASSField.Text = "eMASS field to update";
            // 
            // ulblUpdateText
            // 
            appearance103.BackColor = System.Drawing.Color.Transparent;
            this.ulblUpdateText.Appearance = appearance103;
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
            this.ultraTabPageControl4.Margin = new System.Windows.Forms.Padding(2);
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
            appearance104.BackColor = System.Drawing.Color.Transparent;
            this.ulblColemassField.Appearance = appearance104;
            this.ulblColemassField.AutoSize = true;
            gridBagConstraint13.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint13.OriginX = 0;
            gridBagConstraint13.OriginY = 0;
            this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblColemassField, gridBagConstraint13);
            this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblColemassField, new System.Drawing.Size(117, 14));
            this.ulblColemassField.Location = new System.Drawing.Point(10, 10);
            this.ulblColemassField.Name = "ulblColemassField";
            this.ulblColemassField.Size = new System.Drawing.Size(117, 14);
            this.ulblColemassField.TabIndex = 27;
            this.ulblColemassField.Text = "eMASS field to update";
            // 
            // ulblColSpreadsheetCol
            // 
            appearance105.BackColor = System.Drawing.Color.Transparent;
            this.ulblColSpreadsheetCol.Appearance = appearance105;
            this.ulblColSpreadsheetCol.AutoSize = true;
            gridBagConstraint14.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint14.Insets.Left = 20;
            gridBagConstraint14.OriginX = 1;
            gridBagConstraint14.OriginY = 0;
            this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ulblColSpreadsheetCol, gridBagConstraint14);
            this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ulblColSpreadsheetCol, new System.Drawing.Size(196, 14));
            this.ulblColSpreadsheetCol.Location = new System.Drawing.Point(429, 10);
            this.ulblColSpreadsheetCol.Name = "ulblColSpreadsheetCol";
            this.ulblColSpreadsheetCol.Size = new System.Drawing.Size(196, 14);
            this.ulblColSpreadsheetCol.TabIndex = 28;
            this.ulblColSpreadsheetCol.Text = "Spreadsheet column to use for update";
            // 
            // ucmboColemassField
            // 
            this.ucmboColemassField.DataSource = this.ultraDataSource1;
            appearance106.BackColor = System.Drawing.SystemColors.Window;
            appearance106.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboColemassField.DisplayLayout.Appearance = appearance106;
            FieldName6.Header.VisiblePosition = 0;
            FieldName6.Width = 14;
            appearance110.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance110.Header.VisiblePosition = 1;
            appearance110.Width = 270;
            ultraGridBand6.Columns.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
            FieldName6,
            appearance110});
            this.ucmboColemassField.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ucmboColemassField.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboColemassField.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance111.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance111.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance111.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance111.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboColemassField.DisplayLayout.GroupByBox.Appearance = appearance111;
            appearance112.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboColemassField.DisplayLayout.GroupByBox.BandLabelAppearance = appearance112;
            this.ucmboColemassField.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance113.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance113.BackColor2 = System.Drawing.SystemColors.Control;
            appearance113.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance113.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboColemassField.DisplayLayout.GroupByBox.PromptAppearance = appearance113;
            this.ucmboColemassField.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboColemassField.DisplayLayout.MaxRowScrollRegions = 1;
            appearance114.BackColor = System.Drawing.SystemColors.Window;
            appearance114.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboColemassField.DisplayLayout.Override.ActiveCellAppearance = appearance114;
            appearance115.BackColor = System.Drawing.SystemColors.Highlight;
            appearance115.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboColemassField.DisplayLayout.Override.ActiveRowAppearance = appearance115;
            this.ucmboColemassField.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboColemassField.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance116.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboColemassField.DisplayLayout.Override.CardAreaAppearance = appearance116;
            appearance117.BorderColor = System.Drawing.Color.Silver;
            appearance117.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboColemassField.DisplayLayout.Override.CellAppearance = appearance117;
            this.ucmboColemassField.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboColemassField.DisplayLayout.Override.CellPadding = 0;
            appearance118.BackColor = System.Drawing.SystemColors.Control;
            appearance118.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance118.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance118.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance118.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboColemassField.DisplayLayout.Override.GroupByRowAppearance = appearance118;
            appearance119.TextHAlignAsString = "Left";
            this.ucmboColemassField.DisplayLayout.Override.HeaderAppearance = appearance119;
            this.ucmboColemassField.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboColemassField.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance120.BackColor = System.Drawing.SystemColors.Window;
            appearance120.BorderColor = System.Drawing.Color.Silver;
            this.ucmboColemassField.DisplayLayout.Override.RowAppearance = appearance120;
            this.ucmboColemassField.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance121.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboColemassField.DisplayLayout.Override.TemplateAddRowAppearance = appearance121;
            this.ucmboColemassField.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboColemassField.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboColemassField.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gridBagConstraint15.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint15.Insets.Top = 10;
            gridBagConstraint15.OriginX = 0;
            gridBagConstraint15.OriginY = 1;
            this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ucmboColemassField, gridBagConstraint15);
            this.ucmboColemassField.Location = new System.Drawing.Point(10, 34);
            this.ucmboColemassField.Name = "ucmboColemassField";
            this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ucmboColemassField, new System.Drawing.Size(213, 22));
            this.ucmboColemassField.Size = new System.Drawing.Size(399, 22);
            this.ucmboColemassField.TabIndex = 23;
            // 
            // ucmboColSpreadSheetCol
            // 
            gridBagConstraint16.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint16.Insets.Left = 20;
            gridBagConstraint16.Insets.Top = 10;
            gridBagConstraint16.OriginX = 1;
            gridBagConstraint16.OriginY = 1;
            this.ultraGridBagLayoutPanel2.SetGridBagConstraint(this.ucmboColSpreadSheetCol, gridBagConstraint16);
            this.ultraGridBagLayoutPanel2.SetPreferredSize(this.ucmboColSpreadSheetCol, new System.Drawing.Size(240, 21));
            this.ucmboColSpreadSheetCol.Location = new System.Drawing.Point(429, 34);
            this.ucmboColSpreadSheetCol.Name = "ucmboColSpreadSheetCol";
            this.ucmboColSpreadSheetCol.Size = new System.Drawing.Size(468, 21);
            this.ucmboColSpreadSheetCol.TabIndex = 21;
            // 
            // ulblColUpdate
            // 
            appearance122.BackColor = System.Drawing.Color.Transparent;
            this.ulblColUpdate.Appearance = appearance122;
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
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(2);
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
            this.ultraGridBagLayoutPanel3.Padding = new System.Windows.Forms.Padding(10);
            this.ultraGridBagLayoutPanel3.Size = new System.Drawing.Size(897, 122);
            this.ultraGridBagLayoutPanel3.TabIndex = 25;
            // 
            // ucmboMilestoneStatus
            // 
            this.ucmboMilestoneStatus.DataSource = this.uDataSourceMilestoneStatus;
            appearance123.BackColor = System.Drawing.SystemColors.Window;
            appearance123.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboMilestoneStatus.DisplayLayout.Appearance = appearance123;
            Status15.Header.VisiblePosition = 0;
            ultraGridBand7.Columns.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
            Status15});
            this.ucmboMilestoneStatus.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ucmboMilestoneStatus.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboMilestoneStatus.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance124.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance124.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance124.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance124.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboMilestoneStatus.DisplayLayout.GroupByBox.Appearance = appearance124;
            appearance125.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboMilestoneStatus.DisplayLayout.GroupByBox.BandLabelAppearance = appearance125;
            this.ucmboMilestoneStatus.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance126.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance126.BackColor2 = System.Drawing.SystemColors.Control;
            appearance126.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance126.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboMilestoneStatus.DisplayLayout.GroupByBox.PromptAppearance = appearance126;
            this.ucmboMilestoneStatus.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboMilestoneStatus.DisplayLayout.MaxRowScrollRegions = 1;
            appearance127.BackColor = System.Drawing.SystemColors.Window;
            appearance127.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboMilestoneStatus.DisplayLayout.Override.ActiveCellAppearance = appearance127;
            appearance128.BackColor = System.Drawing.SystemColors.Highlight;
            appearance128.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboMilestoneStatus.DisplayLayout.Override.ActiveRowAppearance = appearance128;
            this.ucmboMilestoneStatus.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboMilestoneStatus.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance129.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboMilestoneStatus.DisplayLayout.Override.CardAreaAppearance = appearance129;
            appearance130.BorderColor = System.Drawing.Color.Silver;
            appearance130.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboMilestoneStatus.DisplayLayout.Override.CellAppearance = appearance130;
            this.ucmboMilestoneStatus.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboMilestoneStatus.DisplayLayout.Override.CellPadding = 0;
            appearance131.BackColor = System.Drawing.SystemColors.Control;
            appearance131.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance131.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance131.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance131.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboMilestoneStatus.DisplayLayout.Override.GroupByRowAppearance = appearance131;
            appearance132.TextHAlignAsString = "Left";
            this.ucmboMilestoneStatus.DisplayLayout.Override.HeaderAppearance = appearance132;
            this.ucmboMilestoneStatus.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboMilestoneStatus.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance133.BackColor = System.Drawing.SystemColors.Window;
            appearance133.BorderColor = System.Drawing.Color.Silver;
            this.ucmboMilestoneStatus.DisplayLayout.Override.RowAppearance = appearance133;
            this.ucmboMilestoneStatus.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance134.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboMilestoneStatus.DisplayLayout.Override.TemplateAddRowAppearance = appearance134;
            this.ucmboMilestoneStatus.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboMilestoneStatus.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboMilestoneStatus.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboMilestoneStatus.DisplayMember = "Status";
            gridBagConstraint17.Fill = Infragistics.Win.Layout.FillType.Both;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboMilestoneStatus, gridBagConstraint17);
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
            ultraDataColumn11.DefaultValue = "Open";
            this.uDataSourceMilestoneStatus.Band.Columns.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataColumn[] {
            ultraDataColumn11});
            this.uDataSourceMilestoneStatus.Rows.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataRow[] {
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
            appearance135.BackColor = System.Drawing.Color.Transparent;
            this.ulblDate.Appearance = appearance135;
            this.ulblDate.AutoSize = true;
            gridBagConstraint20.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint20.Insets.Top = 10;
            gridBagConstraint20.OriginX = 0;
            gridBagConstraint20.OriginY = 1;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblDate, gridBagConstraint20);
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblDate, new System.Drawing.Size(28, 14));
            this.ulblDate.Location = new System.Drawing.Point(10, 47);
            this.ulblDate.Name = "ulblDate";
            this.ulblDate.Size = new System.Drawing.Size(28, 14);
            this.ulblDate.TabIndex = 10;
            this.ulblDate.Text = "Date";
            // 
            // chkboxAddMilestoneUseCol
            // 
            this.chkboxAddMilestoneUseCol.AutoSize = true;
            gridBagConstraint21.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint21.Insets.Left = 20;
            gridBagConstraint21.Insets.Top = 10;
            gridBagConstraint21.OriginX = 1;
            gridBagConstraint21.OriginY = 0;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.chkboxAddMilestoneUseCol, gridBagConstraint21);
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.chkboxAddMilestoneUseCol, new System.Drawing.Size(204, 17));
            this.chkboxAddMilestoneUseCol.Location = new System.Drawing.Point(318, 20);
            this.chkboxAddMilestoneUseCol.Name = "chkboxAddMilestoneUseCol";
            this.chkboxAddMilestoneUseCol.Size = new System.Drawing.Size(204, 17);
            this.chkboxAddMilestoneUseCol.TabIndex = 23;
            this.chkboxAddMilestoneUseCol.Text = "Use POA&&M column for milestone text";
            this.chkboxAddMilestoneUseCol.UseVisualStyleBackColor = true;
            this.chkboxAddMilestoneUseCol.CheckedChanged += new System.EventHandler(this.chkboxAddMilestoneUseCol_CheckedChanged);
            // 
            // ucmboMilestoneCol
            // 
            gridBagConstraint22.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint22.Insets.Left = 20;
            gridBagConstraint22.OriginX = 1;
            gridBagConstraint22.OriginY = 3;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboMilestoneCol, gridBagConstraint22);
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboMilestoneCol, new System.Drawing.Size(320, 21));
            this.ucmboMilestoneCol.Location = new System.Drawing.Point(318, 91);
            this.ucmboMilestoneCol.Name = "ucmboMilestoneCol";
            this.ucmboMilestoneCol.Size = new System.Drawing.Size(569, 21);
            this.ucmboMilestoneCol.TabIndex = 24;
            // 
            // txtboxMilestone
            // 
            this.txtboxMilestone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridBagConstraint23.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint23.Insets.Left = 20;
            gridBagConstraint23.Insets.Top = 10;
            gridBagConstraint23.OriginX = 1;
            gridBagConstraint23.OriginY = 2;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.txtboxMilestone, gridBagConstraint23);
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.txtboxMilestone, new System.Drawing.Size(354, 20));
            this.txtboxMilestone.Location = new System.Drawing.Point(318, 71);
            this.txtboxMilestone.Name = "txtboxMilestone";
            this.txtboxMilestone.Size = new System.Drawing.Size(569, 20);
            this.txtboxMilestone.TabIndex = 5;
            // 
            // ulblMilestone
            // 
            appearance136.BackColor = System.Drawing.Color.Transparent;
            this.ulblMilestone.Appearance = appearance136;
            this.ulblMilestone.AutoSize = true;
            gridBagConstraint24.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint24.Insets.Left = 20;
            gridBagConstraint24.Insets.Top = 10;
            gridBagConstraint24.OriginX = 1;
            gridBagConstraint24.OriginY = 1;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblMilestone, gridBagConstraint24);
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblMilestone, new System.Drawing.Size(78, 14));
            this.ulblMilestone.Location = new System.Drawing.Point(318, 47);
            this.ulblMilestone.Name = "ulblMilestone";
            this.ulblMilestone.Size = new System.Drawing.Size(78, 14);
            this.ulblMilestone.TabIndex = 11;
            this.ulblMilestone.Text = "Milestone Text";
            // 
            // dtpAddMilestoneDate
            // 
            this.dtpAddMilestoneDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpAddMilestoneDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            gridBagConstraint25.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint25.Insets.Top = 10;
            gridBagConstraint25.OriginX = 0;
            gridBagConstraint25.OriginY = 2;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.dtpAddMilestoneDate, gridBagConstraint25);
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.dtpAddMilestoneDate, new System.Drawing.Size(183, 20));
            this.dtpAddMilestoneDate.Location = new System.Drawing.Point(10, 71);
            this.dtpAddMilestoneDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpAddMilestoneDate.Name = "dtpAddMilestoneDate";
            this.dtpAddMilestoneDate.Size = new System.Drawing.Size(288, 20);
            this.dtpAddMilestoneDate.TabIndex = 13;
            // 
            // ulblAddMilestone
            // 
            appearance137.BackColor = System.Drawing.Color.Transparent;
            this.ulblAddMilestone.Appearance = appearance137;
            this.ulblAddMilestone.AutoSize = true;
            this.ulblAddMilestone.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblAddMilestone.Location = new System.Drawing.Point(10, 10);
            this.ulblAddMilestone.Margin = new System.Windows.Forms.Padding(2);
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
            this.ultraTabPageControl3.Margin = new System.Windows.Forms.Padding(2);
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
            this.ultraGridBagLayoutPanel4.Padding = new System.Windows.Forms.Padding(10);
            this.ultraGridBagLayoutPanel4.Size = new System.Drawing.Size(902, 64);
            this.ultraGridBagLayoutPanel4.TabIndex = 5;
            // 
            // ulblCloseCompletionDate
            // 
            appearance138.BackColor = System.Drawing.Color.Transparent;
            this.ulblCloseCompletionDate.Appearance = appearance138;
            this.ulblCloseCompletionDate.AutoSize = true;
            gridBagConstraint26.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint26.OriginX = 0;
            gridBagConstraint26.OriginY = 0;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ulblCloseCompletionDate, gridBagConstraint26);
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ulblCloseCompletionDate, new System.Drawing.Size(89, 14));
            this.ulblCloseCompletionDate.Location = new System.Drawing.Point(10, 10);
            this.ulblCloseCompletionDate.Margin = new System.Windows.Forms.Padding(2);
            this.ulblCloseCompletionDate.Name = "ulblCloseCompletionDate";
            this.ulblCloseCompletionDate.Size = new System.Drawing.Size(89, 14);
            this.ulblCloseCompletionDate.TabIndex = 0;
            this.ulblCloseCompletionDate.Text = "Completion Date";
            // 
            // txtboxCloseComment
            // 
            gridBagConstraint27.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint27.Insets.Left = 20;
            gridBagConstraint27.Insets.Top = 10;
            gridBagConstraint27.OriginX = 1;
            gridBagConstraint27.OriginY = 1;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.txtboxCloseComment, gridBagConstraint27);
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.txtboxCloseComment, new System.Drawing.Size(343, 20));
            this.txtboxCloseComment.Location = new System.Drawing.Point(325, 34);
            this.txtboxCloseComment.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxCloseComment.Name = "txtboxCloseComment";
            this.txtboxCloseComment.Size = new System.Drawing.Size(567, 20);
            this.txtboxCloseComment.TabIndex = 2;
            // 
            // ulblCloseComments
            // 
            appearance139.BackColor = System.Drawing.Color.Transparent;
            this.ulblCloseComments.Appearance = appearance139;
            this.ulblCloseComments.AutoSize = true;
            gridBagConstraint28.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint28.Insets.Left = 20;
            gridBagConstraint28.OriginX = 1;
            gridBagConstraint28.OriginY = 0;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ulblCloseComments, gridBagConstraint28);
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ulblCloseComments, new System.Drawing.Size(59, 14));
            this.ulblCloseComments.Location = new System.Drawing.Point(325, 10);
            this.ulblCloseComments.Margin = new System.Windows.Forms.Padding(2);
            this.ulblCloseComments.Name = "ulblCloseComments";
            this.ulblCloseComments.Size = new System.Drawing.Size(59, 14);
            this.ulblCloseComments.TabIndex = 1;
            this.ulblCloseComments.Text = "Comments";
            // 
            // dtpCloseDate
            // 
            this.dtpCloseDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpCloseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            gridBagConstraint29.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint29.Insets.Top = 10;
            gridBagConstraint29.OriginX = 0;
            gridBagConstraint29.OriginY = 1;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.dtpCloseDate, gridBagConstraint29);
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.dtpCloseDate, new System.Drawing.Size(183, 20));
            this.dtpCloseDate.Location = new System.Drawing.Point(10, 34);
            this.dtpCloseDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpCloseDate.Name = "dtpCloseDate";
            this.dtpCloseDate.Size = new System.Drawing.Size(295, 20);
            this.dtpCloseDate.TabIndex = 3;
            // 
            // ulblClose
            // 
            appearance140.BackColor = System.Drawing.Color.Transparent;
            this.ulblClose.Appearance = appearance140;
            this.ulblClose.AutoSize = true;
            this.ulblClose.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblClose.Location = new System.Drawing.Point(10, 10);
            this.ulblClose.Margin = new System.Windows.Forms.Padding(2);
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
            this.ultraGridBagLayoutPanel5.Padding = new System.Windows.Forms.Padding(10);
            this.ultraGridBagLayoutPanel5.Size = new System.Drawing.Size(494, 134);
            this.ultraGridBagLayoutPanel5.TabIndex = 12;
            // 
            // ucmboRAresultingrisk
            // 
            this.ucmboRAresultingrisk.DataSource = this.uDataSrcLevels;
            appearance141.BackColor = System.Drawing.SystemColors.Window;
            appearance141.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRAresultingrisk.DisplayLayout.Appearance = appearance141;
            Value5.Header.VisiblePosition = 1;
            Level.Header.VisiblePosition = 0;
            ultraGridBand8.Columns.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
            Value5,
            Level});
            this.ucmboRAresultingrisk.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ucmboRAresultingrisk.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAresultingrisk.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance142.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance142.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance142.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance142.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAresultingrisk.DisplayLayout.GroupByBox.Appearance = appearance142;
            appearance143.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAresultingrisk.DisplayLayout.GroupByBox.BandLabelAppearance = appearance143;
            this.ucmboRAresultingrisk.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance144.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance144.BackColor2 = System.Drawing.SystemColors.Control;
            appearance144.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance144.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAresultingrisk.DisplayLayout.GroupByBox.PromptAppearance = appearance144;
            this.ucmboRAresultingrisk.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAresultingrisk.DisplayLayout.MaxRowScrollRegions = 1;
            appearance145.BackColor = System.Drawing.SystemColors.Window;
            appearance145.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAresultingrisk.DisplayLayout.Override.ActiveCellAppearance = appearance145;
            appearance146.BackColor = System.Drawing.SystemColors.Highlight;
            appearance146.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAresultingrisk.DisplayLayout.Override.ActiveRowAppearance = appearance146;
            this.ucmboRAresultingrisk.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAresultingrisk.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance147.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAresultingrisk.DisplayLayout.Override.CardAreaAppearance = appearance147;
            appearance148.BorderColor = System.Drawing.Color.Silver;
            appearance148.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAresultingrisk.DisplayLayout.Override.CellAppearance = appearance148;
            this.ucmboRAresultingrisk.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAresultingrisk.DisplayLayout.Override.CellPadding = 0;
            appearance149.BackColor = System.Drawing.SystemColors.Control;
            appearance149.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance149.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance149.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance149.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAresultingrisk.DisplayLayout.Override.GroupByRowAppearance = appearance149;
            appearance150.TextHAlignAsString = "Left";
            this.ucmboRAresultingrisk.DisplayLayout.Override.HeaderAppearance = appearance150;
            this.ucmboRAresultingrisk.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAresultingrisk.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance151.BackColor = System.Drawing.SystemColors.Window;
            appearance151.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAresultingrisk.DisplayLayout.Override.RowAppearance = appearance151;
            this.ucmboRAresultingrisk.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance152.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAresultingrisk.DisplayLayout.Override.TemplateAddRowAppearance = appearance152;
            this.ucmboRAresultingrisk.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAresultingrisk.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAresultingrisk.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboRAresultingrisk.DisplayMember = "Level";
            gridBagConstraint30.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint30.Insets.Left = 20;
            gridBagConstraint30.Insets.Top = 10;
            gridBagConstraint30.OriginX = 2;
            gridBagConstraint30.OriginY = 3;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ucmboRAresultingrisk, gridBagConstraint30);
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
            this.uDataSrcLevels.Band.Columns.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataColumn[] {
            ultraDataColumn12,
            ultraDataColumn13});
            this.uDataSrcLevels.Rows.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataRow[] {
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
            appearance153.TextVAlignAsString = "Bottom";
            this.ulblRAresulting.Appearance = appearance153;
            this.ulblRAresulting.AutoSize = true;
            gridBagConstraint31.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint31.Insets.Left = 20;
            gridBagConstraint31.Insets.Top = 10;
            gridBagConstraint31.OriginX = 2;
            gridBagConstraint31.OriginY = 2;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ulblRAresulting, gridBagConstraint31);
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ulblRAresulting, new System.Drawing.Size(132, 20));
            this.ulblRAresulting.Location = new System.Drawing.Point(335, 72);
            this.ulblRAresulting.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.ulblRAresulting.Name = "ulblRAresulting";
            this.ulblRAresulting.Size = new System.Drawing.Size(124, 14);
            this.ulblRAresulting.TabIndex = 10;
            this.ulblRAresulting.Text = "Resulting Residual Risk";
            // 
            // ucmboRArisk
            // 
            this.ucmboRArisk.DataSource = this.uDataSrcLevels;
            appearance154.BackColor = System.Drawing.SystemColors.Window;
            appearance154.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRArisk.DisplayLayout.Appearance = appearance154;
            Value6.Header.VisiblePosition = 1;
            Level3.Header.VisiblePosition = 0;
            ultraGridBand9.Columns.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
            Value6,
            Level3});
            this.ucmboRArisk.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ucmboRArisk.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRArisk.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance155.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance155.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance155.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance155.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRArisk.DisplayLayout.GroupByBox.Appearance = appearance155;
            appearance156.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRArisk.DisplayLayout.GroupByBox.BandLabelAppearance = appearance156;
            this.ucmboRArisk.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance157.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance157.BackColor2 = System.Drawing.SystemColors.Control;
            appearance157.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance157.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRArisk.DisplayLayout.GroupByBox.PromptAppearance = appearance157;
            this.ucmboRArisk.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRArisk.DisplayLayout.MaxRowScrollRegions = 1;
            appearance158.BackColor = System.Drawing.SystemColors.Window;
            appearance158.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRArisk.DisplayLayout.Override.ActiveCellAppearance = appearance158;
            appearance159.BackColor = System.Drawing.SystemColors.Highlight;
            appearance159.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRArisk.DisplayLayout.Override.ActiveRowAppearance = appearance159;
            this.ucmboRArisk.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRArisk.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance160.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRArisk.DisplayLayout.Override.CardAreaAppearance = appearance160;
            appearance161.BorderColor = System.Drawing.Color.Silver;
            appearance161.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRArisk.DisplayLayout.Override.CellAppearance = appearance161;
            this.ucmboRArisk.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRArisk.DisplayLayout.Override.CellPadding = 0;
            appearance162.BackColor = System.Drawing.SystemColors.Control;
            appearance162.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance162.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance162.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance162.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRArisk.DisplayLayout.Override.GroupByRowAppearance = appearance162;
            appearance163.TextHAlignAsString = "Left";
            this.ucmboRArisk.DisplayLayout.Override.HeaderAppearance = appearance163;
            this.ucmboRArisk.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRArisk.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance164.BackColor = System.Drawing.SystemColors.Window;
            appearance164.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRArisk.DisplayLayout.Override.RowAppearance = appearance164;
            this.ucmboRArisk.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance165.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRArisk.DisplayLayout.Override.TemplateAddRowAppearance = appearance165;
            this.ucmboRArisk.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRArisk.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRArisk.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboRArisk.DisplayMember = "Level";
            gridBagConstraint32.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint32.Insets.Left = 20;
            gridBagConstraint32.Insets.Top = 10;
            gridBagConstraint32.OriginX = 2;
            gridBagConstraint32.OriginY = 1;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ucmboRArisk, gridBagConstraint32);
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
            appearance166.TextVAlignAsString = "Bottom";
            this.ulblRAresidual.Appearance = appearance166;
            this.ulblRAresidual.AutoSize = true;
            gridBagConstraint33.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint33.Insets.Left = 20;
            gridBagConstraint33.OriginX = 2;
            gridBagConstraint33.OriginY = 0;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ulblRAresidual, gridBagConstraint33);
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ulblRAresidual, new System.Drawing.Size(132, 20));
            this.ulblRAresidual.Location = new System.Drawing.Point(335, 10);
            this.ulblRAresidual.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.ulblRAresidual.Name = "ulblRAresidual";
            this.ulblRAresidual.Size = new System.Drawing.Size(73, 14);
            this.ulblRAresidual.TabIndex = 8;
            this.ulblRAresidual.Text = "Residual Risk";
            // 
            // ucmboRAlikelihood
            // 
            this.ucmboRAlikelihood.DataSource = this.uDataSrcLevels;
            appearance167.BackColor = System.Drawing.SystemColors.Window;
            appearance167.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRAlikelihood.DisplayLayout.Appearance = appearance167;
            Value7.Header.VisiblePosition = 1;
            Level4.Header.VisiblePosition = 0;
            ultraGridBand10.Columns.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
            Value7,
            Level4});
            this.ucmboRAlikelihood.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.ucmboRAlikelihood.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAlikelihood.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance168.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance168.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance168.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance168.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAlikelihood.DisplayLayout.GroupByBox.Appearance = appearance168;
            appearance169.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAlikelihood.DisplayLayout.GroupByBox.BandLabelAppearance = appearance169;
            this.ucmboRAlikelihood.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance170.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance170.BackColor2 = System.Drawing.SystemColors.Control;
            appearance170.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance170.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAlikelihood.DisplayLayout.GroupByBox.PromptAppearance = appearance170;
            this.ucmboRAlikelihood.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAlikelihood.DisplayLayout.MaxRowScrollRegions = 1;
            appearance171.BackColor = System.Drawing.SystemColors.Window;
            appearance171.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAlikelihood.DisplayLayout.Override.ActiveCellAppearance = appearance171;
            appearance172.BackColor = System.Drawing.SystemColors.Highlight;
            appearance172.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAlikelihood.DisplayLayout.Override.ActiveRowAppearance = appearance172;
            this.ucmboRAlikelihood.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAlikelihood.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance173.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAlikelihood.DisplayLayout.Override.CardAreaAppearance = appearance173;
            appearance174.BorderColor = System.Drawing.Color.Silver;
            appearance174.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAlikelihood.DisplayLayout.Override.CellAppearance = appearance174;
            this.ucmboRAlikelihood.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAlikelihood.DisplayLayout.Override.CellPadding = 0;
            appearance175.BackColor = System.Drawing.SystemColors.Control;
            appearance175.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance175.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance175.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance175.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAlikelihood.DisplayLayout.Override.GroupByRowAppearance = appearance175;
            appearance176.TextHAlignAsString = "Left";
            this.ucmboRAlikelihood.DisplayLayout.Override.HeaderAppearance = appearance176;
            this.ucmboRAlikelihood.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAlikelihood.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance177.BackColor = System.Drawing.SystemColors.Window;
            appearance177.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAlikelihood.DisplayLayout.Override.RowAppearance = appearance177;
            this.ucmboRAlikelihood.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance178.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAlikelihood.DisplayLayout.Override.TemplateAddRowAppearance = appearance178;
            this.ucmboRAlikelihood.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAlikelihood.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAlikelihood.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboRAlikelihood.DisplayMember = "Level";
            gridBagConstraint34.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint34.Insets.Left = 10;
            gridBagConstraint34.Insets.Top = 10;
            gridBagConstraint34.OriginX = 1;
            gridBagConstraint34.OriginY = 1;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ucmboRAlikelihood, gridBagConstraint34);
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
            appearance179.TextVAlignAsString = "Bottom";
            this.ulblRAlike.Appearance = appearance179;
            this.ulblRAlike.AutoSize = true;
            gridBagConstraint35.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint35.Insets.Left = 10;
            gridBagConstraint35.OriginX = 1;
            gridBagConstraint35.OriginY = 0;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ulblRAlike, gridBagConstraint35);
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ulblRAlike, new System.Drawing.Size(132, 20));
            this.ulblRAlike.Location = new System.Drawing.Point(165, 10);
            this.ulblRAlike.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.ulblRAlike.Name = "ulblRAlike";
            this.ulblRAlike.Size = new System.Drawing.Size(55, 14);
            this.ulblRAlike.TabIndex = 4;
            this.ulblRAlike.Text = "Likelihood";
            // 
            // ucmboRArelevance
            // 
            this.ucmboRArelevance.DataSource = this.uDataSrcLevels;
            appearance180.BackColor = System.Drawing.SystemColors.Window;
            appearance180.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRArelevance.DisplayLayout.Appearance = appearance180;
            Value8.Header.VisiblePosition = 1;
            Level5.Header.VisiblePosition = 0;
            ultraGridBand11.Columns.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
            Value8,
            Level5});
            this.ucmboRArelevance.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.ucmboRArelevance.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRArelevance.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance181.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance181.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance181.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance181.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRArelevance.DisplayLayout.GroupByBox.Appearance = appearance181;
            appearance182.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRArelevance.DisplayLayout.GroupByBox.BandLabelAppearance = appearance182;
            this.ucmboRArelevance.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance183.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance183.BackColor2 = System.Drawing.SystemColors.Control;
            appearance183.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance183.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRArelevance.DisplayLayout.GroupByBox.PromptAppearance = appearance183;
            this.ucmboRArelevance.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRArelevance.DisplayLayout.MaxRowScrollRegions = 1;
            appearance184.BackColor = System.Drawing.SystemColors.Window;
            appearance184.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRArelevance.DisplayLayout.Override.ActiveCellAppearance = appearance184;
            appearance185.BackColor = System.Drawing.SystemColors.Highlight;
            appearance185.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRArelevance.DisplayLayout.Override.ActiveRowAppearance = appearance185;
            this.ucmboRArelevance.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRArelevance.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance186.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRArelevance.DisplayLayout.Override.CardAreaAppearance = appearance186;
            appearance187.BorderColor = System.Drawing.Color.Silver;
            appearance187.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRArelevance.DisplayLayout.Override.CellAppearance = appearance187;
            this.ucmboRArelevance.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRArelevance.DisplayLayout.Override.CellPadding = 0;
            appearance188.BackColor = System.Drawing.SystemColors.Control;
            appearance188.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance188.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance188.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance188.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRArelevance.DisplayLayout.Override.GroupByRowAppearance = appearance188;
            appearance189.TextHAlignAsString = "Left";
            this.ucmboRArelevance.DisplayLayout.Override.HeaderAppearance = appearance189;
            this.ucmboRArelevance.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRArelevance.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance190.BackColor = System.Drawing.SystemColors.Window;
            appearance190.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRArelevance.DisplayLayout.Override.RowAppearance = appearance190;
            this.ucmboRArelevance.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance191.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRArelevance.DisplayLayout.Override.TemplateAddRowAppearance = appearance191;
            this.ucmboRArelevance.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRArelevance.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRArelevance.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboRArelevance.DisplayMember = "Level";
            gridBagConstraint36.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint36.Insets.Top = 10;
            gridBagConstraint36.OriginX = 0;
            gridBagConstraint36.OriginY = 3;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ucmboRArelevance, gridBagConstraint36);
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
            appearance192.TextVAlignAsString = "Bottom";
            this.ulblRArel.Appearance = appearance192;
            this.ulblRArel.AutoSize = true;
            gridBagConstraint37.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint37.Insets.Top = 10;
            gridBagConstraint37.OriginX = 0;
            gridBagConstraint37.OriginY = 2;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ulblRArel, gridBagConstraint37);
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ulblRArel, new System.Drawing.Size(132, 20));
            this.ulblRArel.Location = new System.Drawing.Point(10, 72);
            this.ulblRArel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ulblRArel.Name = "ulblRArel";
            this.ulblRArel.Size = new System.Drawing.Size(58, 14);
            this.ulblRArel.TabIndex = 2;
            this.ulblRArel.Text = "Relevance";
            // 
            // ucmboRAseverity
            // 
            this.ucmboRAseverity.DataSource = this.uDataSrcLevels;
            appearance193.BackColor = System.Drawing.SystemColors.Window;
            appearance193.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRAseverity.DisplayLayout.Appearance = appearance193;
            Value9.Header.VisiblePosition = 1;
            Level6.Header.VisiblePosition = 0;
            ultraGridBand12.Columns.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
            Value9,
            Level6});
            this.ucmboRAseverity.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.ucmboRAseverity.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAseverity.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance194.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance194.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance194.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance194.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAseverity.DisplayLayout.GroupByBox.Appearance = appearance194;
            appearance195.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAseverity.DisplayLayout.GroupByBox.BandLabelAppearance = appearance195;
            this.ucmboRAseverity.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance196.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance196.BackColor2 = System.Drawing.SystemColors.Control;
            appearance196.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance196.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAseverity.DisplayLayout.GroupByBox.PromptAppearance = appearance196;
            this.ucmboRAseverity.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAseverity.DisplayLayout.MaxRowScrollRegions = 1;
            appearance197.BackColor = System.Drawing.SystemColors.Window;
            appearance197.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAseverity.DisplayLayout.Override.ActiveCellAppearance = appearance197;
            appearance198.BackColor = System.Drawing.SystemColors.Highlight;
            appearance198.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAseverity.DisplayLayout.Override.ActiveRowAppearance = appearance198;
            this.ucmboRAseverity.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAseverity.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance199.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAseverity.DisplayLayout.Override.CardAreaAppearance = appearance199;
            appearance200.BorderColor = System.Drawing.Color.Silver;
            appearance200.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAseverity.DisplayLayout.Override.CellAppearance = appearance200;
            this.ucmboRAseverity.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAseverity.DisplayLayout.Override.CellPadding = 0;
            appearance201.BackColor = System.Drawing.SystemColors.Control;
            appearance201.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance201.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance201.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance201.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAseverity.DisplayLayout.Override.GroupByRowAppearance = appearance201;
            appearance202.TextHAlignAsString = "Left";
            this.ucmboRAseverity.DisplayLayout.Override.HeaderAppearance = appearance202;
            this.ucmboRAseverity.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAseverity.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance203.BackColor = System.Drawing.SystemColors.Window;
            appearance203.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAseverity.DisplayLayout.Override.RowAppearance = appearance203;
            this.ucmboRAseverity.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance204.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAseverity.DisplayLayout.Override.TemplateAddRowAppearance = appearance204;
            this.ucmboRAseverity.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAseverity.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAseverity.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboRAseverity.DisplayMember = "Level";
            gridBagConstraint38.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint38.Insets.Top = 10;
            gridBagConstraint38.OriginX = 0;
            gridBagConstraint38.OriginY = 1;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ucmboRAseverity, gridBagConstraint38);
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
            appearance205.TextVAlignAsString = "Bottom";
            this.ulblRAsev.Appearance = appearance205;
            this.ulblRAsev.AutoSize = true;
            gridBagConstraint39.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint39.OriginX = 0;
            gridBagConstraint39.OriginY = 0;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ulblRAsev, gridBagConstraint39);
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ulblRAsev, new System.Drawing.Size(132, 20));
            this.ulblRAsev.Location = new System.Drawing.Point(10, 10);
            this.ulblRAsev.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ulblRAsev.Name = "ulblRAsev";
            this.ulblRAsev.Size = new System.Drawing.Size(45, 14);
            this.ulblRAsev.TabIndex = 0;
            this.ulblRAsev.Text = "Severity";
            // 
            // ulblRAimpact
            // 
            appearance206.TextVAlignAsString = "Bottom";
            this.ulblRAimpact.Appearance = appearance206;
            this.ulblRAimpact.AutoSize = true;
            gridBagConstraint40.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint40.Insets.Left = 10;
            gridBagConstraint40.Insets.Top = 10;
            gridBagConstraint40.OriginX = 1;
            gridBagConstraint40.OriginY = 2;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ulblRAimpact, gridBagConstraint40);
            this.ultraGridBagLayoutPanel5.SetPreferredSize(this.ulblRAimpact, new System.Drawing.Size(132, 20));
            this.ulblRAimpact.Location = new System.Drawing.Point(165, 72);
            this.ulblRAimpact.Name = "ulblRAimpact";
            this.ulblRAimpact.Size = new System.Drawing.Size(38, 14);
            this.ulblRAimpact.TabIndex = 6;
            this.ulblRAimpact.Text = "Impact";
            // 
            // ucmboRAimpact
            // 
            this.ucmboRAimpact.DataSource = this.uDataSrcLevels;
            appearance207.BackColor = System.Drawing.SystemColors.Window;
            appearance207.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRAimpact.DisplayLayout.Appearance = appearance207;
            Value10.Header.VisiblePosition = 1;
            Level7.Header.VisiblePosition = 0;
            ultraGridBand13.Columns.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
            Value10,
            Level7});
            this.ucmboRAimpact.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.ucmboRAimpact.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAimpact.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance208.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance208.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance208.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance208.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAimpact.DisplayLayout.GroupByBox.Appearance = appearance208;
            appearance209.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAimpact.DisplayLayout.GroupByBox.BandLabelAppearance = appearance209;
            this.ucmboRAimpact.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance210.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance210.BackColor2 = System.Drawing.SystemColors.Control;
            appearance210.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance210.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAimpact.DisplayLayout.GroupByBox.PromptAppearance = appearance210;
            this.ucmboRAimpact.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAimpact.DisplayLayout.MaxRowScrollRegions = 1;
            appearance211.BackColor = System.Drawing.SystemColors.Window;
            appearance211.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAimpact.DisplayLayout.Override.ActiveCellAppearance = appearance211;
            appearance212.BackColor = System.Drawing.SystemColors.Highlight;
            appearance212.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAimpact.DisplayLayout.Override.ActiveRowAppearance = appearance212;
            this.ucmboRAimpact.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAimpact.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance213.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAimpact.DisplayLayout.Override.CardAreaAppearance = appearance213;
            appearance214.BorderColor = System.Drawing.Color.Silver;
            appearance214.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAimpact.DisplayLayout.Override.CellAppearance = appearance214;
            this.ucmboRAimpact.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAimpact.DisplayLayout.Override.CellPadding = 0;
            appearance215.BackColor = System.Drawing.SystemColors.Control;
            appearance215.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance215.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance215.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance215.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAimpact.DisplayLayout.Override.GroupByRowAppearance = appearance215;
            appearance216.TextHAlignAsString = "Left";
            this.ucmboRAimpact.DisplayLayout.Override.HeaderAppearance = appearance216;
            this.ucmboRAimpact.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAimpact.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance217.BackColor = System.Drawing.SystemColors.Window;
            appearance217.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAimpact.DisplayLayout.Override.RowAppearance = appearance217;
            this.ucmboRAimpact.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance218.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAimpact.DisplayLayout.Override.TemplateAddRowAppearance = appearance218;
            this.ucmboRAimpact.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAimpact.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAimpact.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboRAimpact.DisplayMember = "Level";
            gridBagConstraint41.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint41.Insets.Left = 10;
            gridBagConstraint41.Insets.Top = 10;
            gridBagConstraint41.OriginX = 1;
            gridBagConstraint41.OriginY = 3;
            this.ultraGridBagLayoutPanel5.SetGridBagConstraint(this.ucmboRAimpact, gridBagConstraint41);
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
            this.dtpNewCompletionDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpNewCompletionDate.Name = "dtpNewCompletionDate";
            this.dtpNewCompletionDate.Size = new System.Drawing.Size(234, 20);
            this.dtpNewCompletionDate.TabIndex = 3;
            // 
            // ulblCompletionSub
            // 
            appearance263.BackColor = System.Drawing.Color.Transparent;
            this.ulblCompletionSub.Appearance = appearance263;
            this.ulblCompletionSub.AutoSize = true;
            this.ulblCompletionSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblCompletionSub.Location = new System.Drawing.Point(10, 34);
            this.ulblCompletionSub.Margin = new System.Windows.Forms.Padding(2);
            this.ulblCompletionSub.Name = "ulblCompletionSub";
            this.ulblCompletionSub.Padding = new System.Drawing.Size(10, 5);
            this.ulblCompletionSub.Size = new System.Drawing.Size(902, 24);
            this.ulblCompletionSub.TabIndex = 0;
            this.ulblCompletionSub.Text = "Completion Date";
            // 
            // ulblCompletion
            // 
            appearance264.BackColor = System.Drawing.Color.Transparent;
            this.ulblCompletion.Appearance = appearance264;
            this.ulblCompletion.AutoSize = true;
            this.ulblCompletion.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblCompletion.Location = new System.Drawing.Point(10, 10);
            this.ulblCompletion.Margin = new System.Windows.Forms.Padding(2);
            this.ulblCompletion.Name = "ulblCompletion";
            this.ulblCompletion.Padding = new System.Drawing.Size(0, 5);
            this.ulblCompletion.Size = new System.Drawing.Size(902, 24);
            this.ulblCompletion.TabIndex = 6;
            this.ulblCompletion.Text = "Change the selected POA&&M item scheduled completion date";
            // 
            // uDataSrcColumns
            // 
            this.uDataSrcColumns.Band.Columns.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataColumn[] {
            ultraDataColumn14});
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
            appearance265.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ultraTabControl1.SelectedTabAppearance = appearance265;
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
            appearance266.BackColor = System.Drawing.SystemColors.Window;
            appearance266.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugPOAM.DisplayLayout.Appearance = appearance266;
            this.ugPOAM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugPOAM.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPOAM.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPOAM.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ugPOAM.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPOAM.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ugPOAM.DisplayLayout.MaxColScrollRegions = 1;
            this.ugPOAM.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugPOAM.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugPOAM.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ugPOAM.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugPOAM.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ugPOAM.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugPOAM.DisplayLayout.Override.CellAppearance = appearance7;
            this.ugPOAM.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugPOAM.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPOAM.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ugPOAM.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugPOAM.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugPOAM.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ugPOAM.DisplayLayout.Override.RowAppearance = appearance10;
            this.ugPOAM.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugPOAM.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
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
            appearance277.Image = global::ZentaTia.Properties.Resources.columnchooserblack;
            appearance277.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance277.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnColumnChoose.Appearance = appearance277;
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
            appearance278.Image = global::ZentaTia.Properties.Resources.clearfilterblack;
            appearance278.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance278.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance278;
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
            appearance295.Image = global::ZentaTia.Properties.Resources.reset;
            appearance295.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance295.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance295;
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
            ultraToolTipInfo12.ToolTipTitle = "Grid is filtered";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbFilter, ultraToolTipInfo12);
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
            appearance296.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance296.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance296.FontData.Name = "Webdings";
            appearance296.TextHAlignAsString = "Center";
            appearance296.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance296;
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
            this.utcUpdateType.Margin = new System.Windows.Forms.Padding(2);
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
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "Add Milestone";
            ultraTab5.TabPage = this.ultraTabPageControl3;
            ultraTab5.Text = "Close Item";
            ultraTab6.TabPage = this.ultraTabPageControl5;
            ultraTab6.Text = "Risk Analysis";
            ultraTab10.TabPage = this.ultraTabPageControl6;
            ultraTab10.Text = "Scheduled Completion";
            this.utcUpdateType.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab10});
            this.utcUpdateType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.utcUpdateType.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Margin = new System.Windows.Forms.Padding(2);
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
            this.flowLayoutPanel3.SetFlowBreak(this.ubtnSave, true);
            this.ubtnSave.Location = new System.Drawing.Point(20, 50);
            this.ubtnSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnSave.Name = "ubtnSave";
            this.ubtnSave.Size = new System.Drawing.Size(78, 31);
            this.ubtnSave.TabIndex = 12;
            this.ubtnSave.Text = "Save";
            this.ubtnSave.Click += new System.EventHandler(this.ubtnSave_Click);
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
            this.flowLayoutPanel3.SetFlowBreak(this.chkboxAuto, true);
            this.chkboxAuto.Location = new System.Drawing.Point(13, 127);
            this.chkboxAuto.Name = "chkboxAuto";
            this.chkboxAuto.Size = new System.Drawing.Size(125, 17);
            this.chkboxAuto.TabIndex = 8;
            this.chkboxAuto.Text = "Continue to next item";
            this.chkboxAuto.UseVisualStyleBackColor = true;
            // 
            // ubtnStop
            // 
            appearance279.BackColor = System.Drawing.Color.Red;
            appearance279.BorderColor = System.Drawing.Color.White;
            appearance279.ForeColor = System.Drawing.Color.White;
            this.ubtnStop.Appearance = appearance279;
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
    }
}
