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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.groupDebug = this.Factory.CreateRibbonGroup();
            this.btnConnect = this.Factory.CreateRibbonButton();
            this.btnPvtdetect = this.Factory.CreateRibbonButton();
            this.btnAbout = this.Factory.CreateRibbonButton();
            this.btnShowConnection = this.Factory.CreateRibbonButton();
            this.separator1 = this.Factory.CreateRibbonSeparator();
            this.lblConnection = this.Factory.CreateRibbonLabel();
            this.grpWB = this.Factory.CreateRibbonGroup();
            this.btnOpenWB = this.Factory.CreateRibbonButton();
            this.separator2 = this.Factory.CreateRibbonSeparator();
            this.btnSaveWB = this.Factory.CreateRibbonButton();
            this.menuPackageListForWB = this.Factory.CreateRibbonMenu();
            this.grpSystemModel = this.Factory.CreateRibbonGroup();
            this.buttonGroup2 = this.Factory.CreateRibbonButtonGroup();
            this.btnCube = this.Factory.CreateRibbonButton();
            this.btnFormula = this.Factory.CreateRibbonButton();
            this.btnDim = this.Factory.CreateRibbonButton();
            this.btnFact = this.Factory.CreateRibbonButton();
            this.btnSSASConfig = this.Factory.CreateRibbonButton();
            this.buttonGroup6 = this.Factory.CreateRibbonButtonGroup();
            this.btnPackagesConfig = this.Factory.CreateRibbonButton();
            this.grpWbAction = this.Factory.CreateRibbonGroup();
            this.buttonGroup3 = this.Factory.CreateRibbonButtonGroup();
            this.btnEdit = this.Factory.CreateRibbonButton();
            this.btnSave = this.Factory.CreateRibbonButton();
            this.btnSaveDiscard = this.Factory.CreateRibbonButton();
            this.btnRefresh = this.Factory.CreateRibbonButton();
            this.buttonGroup1 = this.Factory.CreateRibbonButtonGroup();
            this.btnRecord = this.Factory.CreateRibbonButton();
            this.BtnPausePlay = this.Factory.CreateRibbonButton();
            this.btnStop = this.Factory.CreateRibbonButton();
            this.buttonGroup4 = this.Factory.CreateRibbonButtonGroup();
            this.btnFieldList = this.Factory.CreateRibbonButton();
            this.buttonGroup5 = this.Factory.CreateRibbonButtonGroup();
            this.button9 = this.Factory.CreateRibbonButton();
            this.button10 = this.Factory.CreateRibbonButton();
            this.button11 = this.Factory.CreateRibbonButton();
            this.grpETL = this.Factory.CreateRibbonGroup();
            this.buttonGroup7 = this.Factory.CreateRibbonButtonGroup();
            this.btnShowPanel = this.Factory.CreateRibbonButton();
            this.grpQA = this.Factory.CreateRibbonGroup();
            this.cmbPerf = this.Factory.CreateRibbonComboBox();
            this.gallery1 = this.Factory.CreateRibbonGallery();
            // 
            // tab1
            // 
            this.tab1.Groups.Add(this.groupDebug);
            this.tab1.Groups.Add(this.grpWB);
            this.tab1.Groups.Add(this.grpSystemModel);
            this.tab1.Groups.Add(this.grpWbAction);
            this.tab1.Groups.Add(this.grpETL);
            this.tab1.Groups.Add(this.grpQA);
            this.tab1.Label = "QuataVex";
            this.tab1.Name = "tab1";
            // 
            // groupDebug
            // 
            this.groupDebug.Items.Add(this.btnConnect);
            this.groupDebug.Items.Add(this.btnPvtdetect);
            this.groupDebug.Items.Add(this.btnAbout);
            this.groupDebug.Items.Add(this.btnShowConnection);
            this.groupDebug.Items.Add(this.separator1);
            this.groupDebug.Items.Add(this.lblConnection);
            this.groupDebug.Label = "Debug";
            this.groupDebug.Name = "groupDebug";
            // 
            // btnConnect
            // 
            this.btnConnect.Label = "Connect";
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnConnect_Click);
            // 
            // btnPvtdetect
            // 
            this.btnPvtdetect.Label = "Pivot Detect";
            this.btnPvtdetect.Name = "btnPvtdetect";
            this.btnPvtdetect.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnPvtdetect_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Label = "About";
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnAbout_Click);
            // 
            // btnShowConnection
            // 
            this.btnShowConnection.Label = "Connection";
            this.btnShowConnection.Name = "btnShowConnection";
            this.btnShowConnection.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnShowConnection_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            // 
            // lblConnection
            // 
            this.lblConnection.Label = "Connection";
            this.lblConnection.Name = "lblConnection";
            // 
            // grpWB
            // 
            this.grpWB.Items.Add(this.btnOpenWB);
            this.grpWB.Items.Add(this.separator2);
            this.grpWB.Items.Add(this.btnSaveWB);
            this.grpWB.Items.Add(this.menuPackageListForWB);
            this.grpWB.Label = "Workbook";
            this.grpWB.Name = "grpWB";
            // 
            // btnOpenWB
            // 
            this.btnOpenWB.Label = "Open Workbook";
            this.btnOpenWB.Name = "btnOpenWB";
            this.btnOpenWB.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnOpenWB_Click);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            // 
            // btnSaveWB
            // 
            this.btnSaveWB.Label = "Save Workbook";
            this.btnSaveWB.Name = "btnSaveWB";
            this.btnSaveWB.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSaveWB_Click);
            // 
            // menuPackageListForWB
            // 
            this.menuPackageListForWB.Label = "Packages";
            this.menuPackageListForWB.Name = "menuPackageListForWB";
            // 
            // grpSystemModel
            // 
            this.grpSystemModel.Items.Add(this.buttonGroup2);
            this.grpSystemModel.Items.Add(this.btnSSASConfig);
            this.grpSystemModel.Items.Add(this.buttonGroup6);
            this.grpSystemModel.Label = "System Model";
            this.grpSystemModel.Name = "grpSystemModel";
            // 
            // buttonGroup2
            // 
            this.buttonGroup2.Items.Add(this.btnCube);
            this.buttonGroup2.Items.Add(this.btnFormula);
            this.buttonGroup2.Items.Add(this.btnDim);
            this.buttonGroup2.Items.Add(this.btnFact);
            this.buttonGroup2.Name = "buttonGroup2";
            // 
            // btnCube
            // 
            this.btnCube.Label = "Cube";
            this.btnCube.Name = "btnCube";
            this.btnCube.Tag = "Designer/Cube";
            this.btnCube.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OpenDesignerLink);
            // 
            // btnFormula
            // 
            this.btnFormula.Label = "Formula";
            this.btnFormula.Name = "btnFormula";
            this.btnFormula.Tag = "Designer/Formula";
            this.btnFormula.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OpenDesignerLink);
            // 
            // btnDim
            // 
            this.btnDim.Label = "Dimension";
            this.btnDim.Name = "btnDim";
            this.btnDim.Tag = "Designer/Dimension";
            this.btnDim.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OpenDesignerLink);
            // 
            // btnFact
            // 
            this.btnFact.Label = "Fact";
            this.btnFact.Name = "btnFact";
            this.btnFact.Tag = "Designer/Fact";
            this.btnFact.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OpenDesignerLink);
            // 
            // btnSSASConfig
            // 
            this.btnSSASConfig.Label = "SSAS Config";
            this.btnSSASConfig.Name = "btnSSASConfig";
            this.btnSSASConfig.Tag = "Designer/SSAS";
            this.btnSSASConfig.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OpenDesignerLink);
            // 
            // buttonGroup6
            // 
            this.buttonGroup6.Items.Add(this.btnPackagesConfig);
            this.buttonGroup6.Name = "buttonGroup6";
            // 
            // btnPackagesConfig
            // 
            this.btnPackagesConfig.Label = "Packages Config";
            this.btnPackagesConfig.Name = "btnPackagesConfig";
            this.btnPackagesConfig.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.pkgbtn_Click);
            // 
            // grpWbAction
            // 
            this.grpWbAction.Items.Add(this.buttonGroup3);
            this.grpWbAction.Items.Add(this.buttonGroup1);
            this.grpWbAction.Items.Add(this.buttonGroup4);
            this.grpWbAction.Items.Add(this.buttonGroup5);
            this.grpWbAction.Label = "Workbook Action";
            this.grpWbAction.Name = "grpWbAction";
            // 
            // buttonGroup3
            // 
            this.buttonGroup3.Items.Add(this.btnEdit);
            this.buttonGroup3.Items.Add(this.btnSave);
            this.buttonGroup3.Items.Add(this.btnSaveDiscard);
            this.buttonGroup3.Items.Add(this.btnRefresh);
            this.buttonGroup3.Name = "buttonGroup3";
            // 
            // btnEdit
            // 
            this.btnEdit.Label = "Edit";
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Label = "Save";
            this.btnSave.Name = "btnSave";
            this.btnSave.Tag = "Save";
            this.btnSave.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSave_Click);
            // 
            // btnSaveDiscard
            // 
            this.btnSaveDiscard.Label = "Discard";
            this.btnSaveDiscard.Name = "btnSaveDiscard";
            this.btnSaveDiscard.Tag = "Discard";
            this.btnSaveDiscard.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSave_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Label = "Refresh";
            this.btnRefresh.Name = "btnRefresh";
            // 
            // buttonGroup1
            // 
            this.buttonGroup1.Items.Add(this.btnRecord);
            this.buttonGroup1.Items.Add(this.BtnPausePlay);
            this.buttonGroup1.Items.Add(this.btnStop);
            this.buttonGroup1.Name = "buttonGroup1";
            // 
            // btnRecord
            // 
            this.btnRecord.Label = "Record";
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnRecord_Click);
            // 
            // BtnPausePlay
            // 
            this.BtnPausePlay.Label = "Pause";
            this.BtnPausePlay.Name = "BtnPausePlay";
            // 
            // btnStop
            // 
            this.btnStop.Label = "Stop";
            this.btnStop.Name = "btnStop";
            this.btnStop.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnStop_Click);
            // 
            // buttonGroup4
            // 
            this.buttonGroup4.Items.Add(this.btnFieldList);
            this.buttonGroup4.Name = "buttonGroup4";
            // 
            // btnFieldList
            // 
            this.btnFieldList.Label = "Field List";
            this.btnFieldList.Name = "btnFieldList";
            this.btnFieldList.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnFieldList_Click);
            // 
            // buttonGroup5
            // 
            this.buttonGroup5.Items.Add(this.button9);
            this.buttonGroup5.Items.Add(this.button10);
            this.buttonGroup5.Items.Add(this.button11);
            this.buttonGroup5.Name = "buttonGroup5";
            // 
            // button9
            // 
            this.button9.Label = "button9";
            this.button9.Name = "button9";
            // 
            // button10
            // 
            this.button10.Label = "button10";
            this.button10.Name = "button10";
            // 
            // button11
            // 
            this.button11.Label = "button11";
            this.button11.Name = "button11";
            // 
            // grpETL
            // 
            this.grpETL.Items.Add(this.buttonGroup7);
            this.grpETL.Label = "ETL";
            this.grpETL.Name = "grpETL";
            // 
            // buttonGroup7
            // 
            this.buttonGroup7.Items.Add(this.btnShowPanel);
            this.buttonGroup7.Name = "buttonGroup7";
            // 
            // btnShowPanel
            // 
            this.btnShowPanel.Label = "ETL Panel";
            this.btnShowPanel.Name = "btnShowPanel";
            this.btnShowPanel.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnShowPanel_Click);
            // 
            // grpQA
            // 
            this.grpQA.Items.Add(this.cmbPerf);
            this.grpQA.Items.Add(this.gallery1);
            this.grpQA.Label = "QA";
            this.grpQA.Name = "grpQA";
            this.grpQA.Visible = false;
            // 
            // cmbPerf
            // 
            this.cmbPerf.Label = "Performance";
            this.cmbPerf.Name = "cmbPerf";
            // 
            // gallery1
            // 
            this.gallery1.Label = "gallery1";
            this.gallery1.Name = "gallery1";
            // 
            // RbnData
            // 
            this.Name = "RbnData";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.RbnData_Load);

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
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
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnShowConnection;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSSASConfig;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupDebug;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnConnect;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnPvtdetect;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAbout;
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
