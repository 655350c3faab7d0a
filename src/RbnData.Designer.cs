namespace QuataVex
{
    partial class RbnData : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpQA;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox cmbPerf;
        internal Microsoft.Office.Tools.Ribbon.RibbonGallery gallery1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpSystemModel;
        internal Microsoft.Office.Tools.Ribbon.RibbonButtonGroup buttonGroup2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCube;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFormula;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnDim;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFact;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpWbAction;
        internal Microsoft.Office.Tools.Ribbon.RibbonButtonGroup buttonGroup3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnEdit;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSave;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSaveDiscard;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnRefresh;
        internal Microsoft.Office.Tools.Ribbon.RibbonButtonGroup buttonGroup1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnRecord;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton BtnPausePlay;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnStop;
        internal Microsoft.Office.Tools.Ribbon.RibbonButtonGroup buttonGroup5;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button9;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button10;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button11;
        internal Microsoft.Office.Tools.Ribbon.RibbonButtonGroup buttonGroup4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFieldList;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu menuPackageListForWB;
        internal Microsoft.Office.Tools.Ribbon.RibbonButtonGroup buttonGroup6;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnPackagesConfig;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSSASConfig;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupDebug;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnConnect;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnPvtdetect;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button1;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel lblConnection;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpWB;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnOpenWB;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSaveWB;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpETL;
        internal Microsoft.Office.Tools.Ribbon.RibbonButtonGroup buttonGroup7;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnShowPanel;
    }
}
