// Three Infragistics names clash with WinForms names; in every place the code uses them the Infragistics type is meant.
global using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
global using Appearance = Infragistics.Win.Appearance;
global using AutoCompleteMode = Infragistics.Win.AutoCompleteMode;
