using System;
using System.Windows.Forms;
namespace BradeVel.Drivers.MOD_SIOM
{
    partial class MachineSIOControl
    {
        private System.ComponentModel.IContainer components;

        #region フィールド
        private System.Windows.Forms.ComboBox cbDWord;
        private System.Windows.Forms.Label lbDWord;
        private System.Windows.Forms.Label lbWtHRFC;
        private System.Windows.Forms.Label lbRdHRFC;
        private System.Windows.Forms.Label lbRdIRFC;
        private System.Windows.Forms.Label lbRdDIFC;
        private System.Windows.Forms.Label lbWtCoilFC;
        private System.Windows.Forms.Label lbRdCoilFC;
        private System.Windows.Forms.Label lbMaxQuery;
        private System.Windows.Forms.Label lbFCode;
        private System.Windows.Forms.Label lbAddr;
        private System.Windows.Forms.Label lbWords3;
        private System.Windows.Forms.Label lbWtHR;
        private System.Windows.Forms.NumericUpDown udWtHR;
        private System.Windows.Forms.Label lbWords2;
        private System.Windows.Forms.Label lbRdHR;
        private System.Windows.Forms.NumericUpDown udRdHR;
        private System.Windows.Forms.Label lbWords1;
        private System.Windows.Forms.Label lbRdIR;
        private System.Windows.Forms.NumericUpDown udRdIR;
        private System.Windows.Forms.Label lbBits3;
        private System.Windows.Forms.Label lbRdDI;
        private System.Windows.Forms.NumericUpDown udRdDI;
        private System.Windows.Forms.Label lbBits2;
        private System.Windows.Forms.Label lbWtCoil;
        private System.Windows.Forms.NumericUpDown udWtCoil;
        private System.Windows.Forms.Label lbBits1;
        private System.Windows.Forms.Label lbRdCoil;
        private System.Windows.Forms.NumericUpDown udRdCoil;
        private System.Windows.Forms.NumericUpDown udSlaveAddr;
        private System.Windows.Forms.Label lbSlaveAddr;
        private System.Windows.Forms.GroupBox grVariables;
        private System.Windows.Forms.GroupBox grAddress;
        private System.Windows.Forms.Button bnDefault;
        private System.Windows.Forms.GroupBox grBitWriteMode;
        private System.Windows.Forms.Label lbCaution1;
        private System.Windows.Forms.Label lbBitWtMode;
        private System.Windows.Forms.RadioButton rdClear;
        private System.Windows.Forms.RadioButton rdNotClear;
        private System.Windows.Forms.TabControl tabSetting;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabMaxQuery;
        private System.Windows.Forms.CheckBox chBitAccess;
        private System.Windows.Forms.GroupBox gpIEC;
        private System.Windows.Forms.CheckBox chIEC61131;
        private System.Windows.Forms.CheckBox cbSecLevel;
        private System.Windows.Forms.CheckBox chSOMACHINE;
        private Label lbIecNotes;
        private Label lbAddMode;
        private ComboBox cbAddMode;
        #endregion
        #region Public Methods
        #region Initialize
        #region コンストラクタ
        public MachineSIOControl()
        {
            this.InitializeComponent();
            //dtxAPD-1469-----------------------------START
            this.Group = "guimachinesio";
            //dtxAPD-1469-----------------------------END
            String strName = this.GetType().Namespace + ".String";
            System.Resources.ResourceManager resMan = new System.Resources.ResourceManager(strName, System.Reflection.Assembly.GetExecutingAssembly());
            this.m_TitleTbl[string.Format("[node],{0}", "SlvAddr")] = lbSlaveAddr.Text;
            this.m_TitleTbl[string.Format("[node],{0}", "RdCoil")] = lbRdCoil.Text + " " + lbRdCoilFC.Text;
            this.m_TitleTbl[string.Format("[node],{0}", "WtCoil")] = lbWtCoil.Text + " " + lbWtCoilFC.Text;
            this.m_TitleTbl[string.Format("[node],{0}", "RdDI")] = lbRdDI.Text + " " + lbRdDIFC.Text;
            this.m_TitleTbl[string.Format("[node],{0}", "RdIR")] = lbRdIR.Text + " " + lbRdIRFC.Text;
            this.m_TitleTbl[string.Format("[node],{0}", "RdHR")] = lbRdHR.Text + " " + lbRdHRFC.Text;
            this.m_TitleTbl[string.Format("[node],{0}", "WtHR")] = lbWtHR.Text + " " + lbWtHRFC.Text;
            this.m_TitleTbl[string.Format("[node],{0}", "DWOdr")] = lbDWord.Text;
            this.m_TitleTbl[string.Format("[node],{0}", "BitWtHR")] = lbBitWtMode.Text;
            this.cbAddMode.Items.Clear();
            cbAddMode.Items.AddRange( new object[] { resMan.GetString( "ZERO_Base" ), resMan.GetString( "ONE_Base" ) } );
            this.cbDWord.Items.Clear();
            cbDWord.Items.AddRange(new object[] { resMan.GetString("LowWFirst"), resMan.GetString("HighWFirst") });

            _tabPageManager = new TabPageManager(tabSetting);
        }
        #endregion
        #region dispose
        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 地道に落とし込んだコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineSIOControl));
            this.grVariables = new System.Windows.Forms.GroupBox();
            this.cbDWord = new System.Windows.Forms.ComboBox();
            this.lbDWord = new System.Windows.Forms.Label();
            this.lbWtHRFC = new System.Windows.Forms.Label();
            this.lbRdHRFC = new System.Windows.Forms.Label();
            this.lbRdIRFC = new System.Windows.Forms.Label();
            this.lbRdDIFC = new System.Windows.Forms.Label();
            this.lbWtCoilFC = new System.Windows.Forms.Label();
            this.lbRdCoilFC = new System.Windows.Forms.Label();
            this.lbMaxQuery = new System.Windows.Forms.Label();
            this.lbFCode = new System.Windows.Forms.Label();
            this.lbAddr = new System.Windows.Forms.Label();
            this.lbWords3 = new System.Windows.Forms.Label();
            this.lbWtHR = new System.Windows.Forms.Label();
            this.udWtHR = new System.Windows.Forms.NumericUpDown();
            this.lbWords2 = new System.Windows.Forms.Label();
            this.lbRdHR = new System.Windows.Forms.Label();
            this.udRdHR = new System.Windows.Forms.NumericUpDown();
            this.lbWords1 = new System.Windows.Forms.Label();
            this.lbRdIR = new System.Windows.Forms.Label();
            this.udRdIR = new System.Windows.Forms.NumericUpDown();
            this.lbBits3 = new System.Windows.Forms.Label();
            this.lbRdDI = new System.Windows.Forms.Label();
            this.udRdDI = new System.Windows.Forms.NumericUpDown();
            this.lbBits2 = new System.Windows.Forms.Label();
            this.lbWtCoil = new System.Windows.Forms.Label();
            this.udWtCoil = new System.Windows.Forms.NumericUpDown();
            this.lbBits1 = new System.Windows.Forms.Label();
            this.lbRdCoil = new System.Windows.Forms.Label();
            this.udRdCoil = new System.Windows.Forms.NumericUpDown();
            this.udSlaveAddr = new System.Windows.Forms.NumericUpDown();
            this.lbSlaveAddr = new System.Windows.Forms.Label();
            this.grAddress = new System.Windows.Forms.GroupBox();
            this.bnDefault = new System.Windows.Forms.Button();
            this.grBitWriteMode = new System.Windows.Forms.GroupBox();
            this.rdNotClear = new System.Windows.Forms.RadioButton();
            this.rdClear = new System.Windows.Forms.RadioButton();
            this.lbBitWtMode = new System.Windows.Forms.Label();
            this.lbCaution1 = new System.Windows.Forms.Label();
            this.tabSetting = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cbSecLevel = new System.Windows.Forms.CheckBox();
            this.gpIEC = new System.Windows.Forms.GroupBox();
            this.chSOMACHINE = new System.Windows.Forms.CheckBox();
            this.lbIecNotes = new System.Windows.Forms.Label();
            this.chIEC61131 = new System.Windows.Forms.CheckBox();
            this.lbAddMode = new System.Windows.Forms.Label();
            this.cbAddMode = new System.Windows.Forms.ComboBox();
            this.tabMaxQuery = new System.Windows.Forms.TabPage();
            this.chBitAccess = new System.Windows.Forms.CheckBox();
            this.grVariables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udWtHR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRdHR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRdIR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRdDI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udWtCoil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRdCoil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSlaveAddr)).BeginInit();
            this.grAddress.SuspendLayout();
            this.grBitWriteMode.SuspendLayout();
            this.tabSetting.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gpIEC.SuspendLayout();
            this.tabMaxQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // grVariables
            // 
            resources.ApplyResources(this.grVariables, "grVariables");
            this.grVariables.Controls.Add(this.cbDWord);
            this.grVariables.Controls.Add(this.lbDWord);
            this.grVariables.Name = "grVariables";
            this.grVariables.TabStop = false;
            // 
            // cbDWord
            // 
            this.cbDWord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbDWord, "cbDWord");
            this.cbDWord.Name = "cbDWord";
            // 
            // lbDWord
            // 
            resources.ApplyResources(this.lbDWord, "lbDWord");
            this.lbDWord.Name = "lbDWord";
            // 
            // lbWtHRFC
            // 
            resources.ApplyResources(this.lbWtHRFC, "lbWtHRFC");
            this.lbWtHRFC.Name = "lbWtHRFC";
            // 
            // lbRdHRFC
            // 
            resources.ApplyResources(this.lbRdHRFC, "lbRdHRFC");
            this.lbRdHRFC.Name = "lbRdHRFC";
            // 
            // lbRdIRFC
            // 
            resources.ApplyResources(this.lbRdIRFC, "lbRdIRFC");
            this.lbRdIRFC.Name = "lbRdIRFC";
            // 
            // lbRdDIFC
            // 
            resources.ApplyResources(this.lbRdDIFC, "lbRdDIFC");
            this.lbRdDIFC.Name = "lbRdDIFC";
            // 
            // lbWtCoilFC
            // 
            resources.ApplyResources(this.lbWtCoilFC, "lbWtCoilFC");
            this.lbWtCoilFC.Name = "lbWtCoilFC";
            // 
            // lbRdCoilFC
            // 
            resources.ApplyResources(this.lbRdCoilFC, "lbRdCoilFC");
            this.lbRdCoilFC.Name = "lbRdCoilFC";
            // 
            // lbMaxQuery
            // 
            resources.ApplyResources(this.lbMaxQuery, "lbMaxQuery");
            this.lbMaxQuery.Name = "lbMaxQuery";
            // 
            // lbFCode
            // 
            resources.ApplyResources(this.lbFCode, "lbFCode");
            this.lbFCode.Name = "lbFCode";
            // 
            // lbAddr
            // 
            resources.ApplyResources(this.lbAddr, "lbAddr");
            this.lbAddr.Name = "lbAddr";
            // 
            // lbWords3
            // 
            resources.ApplyResources(this.lbWords3, "lbWords3");
            this.lbWords3.Name = "lbWords3";
            // 
            // lbWtHR
            // 
            resources.ApplyResources(this.lbWtHR, "lbWtHR");
            this.lbWtHR.Name = "lbWtHR";
            // 
            // udWtHR
            // 
            resources.ApplyResources(this.udWtHR, "udWtHR");
            this.udWtHR.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udWtHR.Name = "udWtHR";
            this.udWtHR.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lbWords2
            // 
            resources.ApplyResources(this.lbWords2, "lbWords2");
            this.lbWords2.Name = "lbWords2";
            // 
            // lbRdHR
            // 
            resources.ApplyResources(this.lbRdHR, "lbRdHR");
            this.lbRdHR.Name = "lbRdHR";
            // 
            // udRdHR
            // 
            resources.ApplyResources(this.udRdHR, "udRdHR");
            this.udRdHR.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.udRdHR.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udRdHR.Name = "udRdHR";
            this.udRdHR.Value = new decimal(new int[] {
            125,
            0,
            0,
            0});
            // 
            // lbWords1
            // 
            resources.ApplyResources(this.lbWords1, "lbWords1");
            this.lbWords1.Name = "lbWords1";
            // 
            // lbRdIR
            // 
            resources.ApplyResources(this.lbRdIR, "lbRdIR");
            this.lbRdIR.Name = "lbRdIR";
            // 
            // udRdIR
            // 
            resources.ApplyResources(this.udRdIR, "udRdIR");
            this.udRdIR.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.udRdIR.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udRdIR.Name = "udRdIR";
            this.udRdIR.Value = new decimal(new int[] {
            125,
            0,
            0,
            0});
            // 
            // lbBits3
            // 
            resources.ApplyResources(this.lbBits3, "lbBits3");
            this.lbBits3.Name = "lbBits3";
            // 
            // lbRdDI
            // 
            resources.ApplyResources(this.lbRdDI, "lbRdDI");
            this.lbRdDI.Name = "lbRdDI";
            // 
            // udRdDI
            // 
            resources.ApplyResources(this.udRdDI, "udRdDI");
            this.udRdDI.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.udRdDI.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.udRdDI.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.udRdDI.Name = "udRdDI";
            this.udRdDI.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.udRdDI.Leave += new System.EventHandler(this.udRdDI_Leave);
            // 
            // lbBits2
            // 
            resources.ApplyResources(this.lbBits2, "lbBits2");
            this.lbBits2.Name = "lbBits2";
            // 
            // lbWtCoil
            // 
            resources.ApplyResources(this.lbWtCoil, "lbWtCoil");
            this.lbWtCoil.Name = "lbWtCoil";
            // 
            // udWtCoil
            // 
            resources.ApplyResources(this.udWtCoil, "udWtCoil");
            this.udWtCoil.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.udWtCoil.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.udWtCoil.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udWtCoil.Name = "udWtCoil";
            this.udWtCoil.Value = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.udWtCoil.ValueChanged += new System.EventHandler(this.udWtCoil_ValueChanged);
            this.udWtCoil.Leave += new System.EventHandler(this.udWtCoil_Leave);
            // 
            // lbBits1
            // 
            resources.ApplyResources(this.lbBits1, "lbBits1");
            this.lbBits1.Name = "lbBits1";
            // 
            // lbRdCoil
            // 
            resources.ApplyResources(this.lbRdCoil, "lbRdCoil");
            this.lbRdCoil.Name = "lbRdCoil";
            // 
            // udRdCoil
            // 
            resources.ApplyResources(this.udRdCoil, "udRdCoil");
            this.udRdCoil.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.udRdCoil.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.udRdCoil.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.udRdCoil.Name = "udRdCoil";
            this.udRdCoil.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.udRdCoil.Leave += new System.EventHandler(this.udRdCoil_Leave);
            // 
            // udSlaveAddr
            // 
            resources.ApplyResources(this.udSlaveAddr, "udSlaveAddr");
            this.udSlaveAddr.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.udSlaveAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udSlaveAddr.Name = "udSlaveAddr";
            this.udSlaveAddr.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // lbSlaveAddr
            // 
            resources.ApplyResources(this.lbSlaveAddr, "lbSlaveAddr");
            this.lbSlaveAddr.Name = "lbSlaveAddr";
            // 
            // grAddress
            // 
            resources.ApplyResources(this.grAddress, "grAddress");
            this.grAddress.Controls.Add(this.udSlaveAddr);
            this.grAddress.Controls.Add(this.lbSlaveAddr);
            this.grAddress.Name = "grAddress";
            this.grAddress.TabStop = false;
            // 
            // bnDefault
            // 
            resources.ApplyResources(this.bnDefault, "bnDefault");
            this.bnDefault.Name = "bnDefault";
            this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
            // 
            // grBitWriteMode
            // 
            resources.ApplyResources(this.grBitWriteMode, "grBitWriteMode");
            this.grBitWriteMode.Controls.Add(this.rdNotClear);
            this.grBitWriteMode.Controls.Add(this.rdClear);
            this.grBitWriteMode.Controls.Add(this.lbBitWtMode);
            this.grBitWriteMode.Controls.Add(this.lbCaution1);
            this.grBitWriteMode.Name = "grBitWriteMode";
            this.grBitWriteMode.TabStop = false;
            // 
            // rdNotClear
            // 
            resources.ApplyResources(this.rdNotClear, "rdNotClear");
            this.rdNotClear.Name = "rdNotClear";
            // 
            // rdClear
            // 
            resources.ApplyResources(this.rdClear, "rdClear");
            this.rdClear.Name = "rdClear";
            // 
            // lbBitWtMode
            // 
            resources.ApplyResources(this.lbBitWtMode, "lbBitWtMode");
            this.lbBitWtMode.Name = "lbBitWtMode";
            // 
            // lbCaution1
            // 
            resources.ApplyResources(this.lbCaution1, "lbCaution1");
            this.lbCaution1.Name = "lbCaution1";
            // 
            // tabSetting
            // 
            resources.ApplyResources(this.tabSetting, "tabSetting");
            this.tabSetting.Controls.Add(this.tabPage1);
            this.tabSetting.Controls.Add(this.tabMaxQuery);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cbSecLevel);
            this.tabPage1.Controls.Add(this.gpIEC);
            this.tabPage1.Controls.Add(this.grBitWriteMode);
            this.tabPage1.Controls.Add(this.grAddress);
            this.tabPage1.Controls.Add(this.grVariables);
            this.tabPage1.Name = "tabPage1";
            resources.ApplyResources(this.tabPage1, "tabPage1");
            // 
            // cbSecLevel
            // 
            resources.ApplyResources(this.cbSecLevel, "cbSecLevel");
            this.cbSecLevel.Name = "cbSecLevel";
            // 
            // gpIEC
            // 
            this.gpIEC.Controls.Add(this.chSOMACHINE);
            this.gpIEC.Controls.Add(this.lbIecNotes);
            this.gpIEC.Controls.Add(this.chIEC61131);
            this.gpIEC.Controls.Add(this.lbAddMode);
            this.gpIEC.Controls.Add(this.cbAddMode);
            this.gpIEC.Name = "gpIEC";
            this.gpIEC.TabStop = false;
            resources.ApplyResources(this.gpIEC, "gpIEC");
            // 
            // chSOMACHINE
            // 
            resources.ApplyResources(this.chSOMACHINE, "chSOMACHINE");
            this.chSOMACHINE.Name = "chSOMACHINE";
            this.chSOMACHINE.CheckedChanged += new System.EventHandler(this.chSOMACHINE_CheckedChanged);
            // 
            // lbIecNotes
            // 
            resources.ApplyResources(this.lbIecNotes, "lbIecNotes");
            this.lbIecNotes.Name = "lbIecNotes";
            // 
            // chIEC61131
            // 
            resources.ApplyResources(this.chIEC61131, "chIEC61131");
            this.chIEC61131.Name = "chIEC61131";
            this.chIEC61131.CheckedChanged += new System.EventHandler(this.chIEC61131_CheckedChanged);
            // 
            // lbAddMode
            // 
            resources.ApplyResources(this.lbAddMode, "lbAddMode");
            this.lbAddMode.Name = "lbAddMode";
            // 
            // cbAddMode
            // 
            this.cbAddMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbAddMode, "cbAddMode");
            this.cbAddMode.Name = "cbAddMode";
            // 
            // tabMaxQuery
            // 
            this.tabMaxQuery.Controls.Add(this.chBitAccess);
            this.tabMaxQuery.Controls.Add(this.lbRdIR);
            this.tabMaxQuery.Controls.Add(this.udRdIR);
            this.tabMaxQuery.Controls.Add(this.lbBits3);
            this.tabMaxQuery.Controls.Add(this.lbBits2);
            this.tabMaxQuery.Controls.Add(this.lbRdDI);
            this.tabMaxQuery.Controls.Add(this.lbWtCoil);
            this.tabMaxQuery.Controls.Add(this.udRdCoil);
            this.tabMaxQuery.Controls.Add(this.udWtCoil);
            this.tabMaxQuery.Controls.Add(this.lbWtHRFC);
            this.tabMaxQuery.Controls.Add(this.lbBits1);
            this.tabMaxQuery.Controls.Add(this.lbRdHRFC);
            this.tabMaxQuery.Controls.Add(this.lbRdCoil);
            this.tabMaxQuery.Controls.Add(this.lbRdIRFC);
            this.tabMaxQuery.Controls.Add(this.udRdDI);
            this.tabMaxQuery.Controls.Add(this.lbRdDIFC);
            this.tabMaxQuery.Controls.Add(this.lbWtCoilFC);
            this.tabMaxQuery.Controls.Add(this.lbRdCoilFC);
            this.tabMaxQuery.Controls.Add(this.lbMaxQuery);
            this.tabMaxQuery.Controls.Add(this.lbFCode);
            this.tabMaxQuery.Controls.Add(this.lbAddr);
            this.tabMaxQuery.Controls.Add(this.lbWords3);
            this.tabMaxQuery.Controls.Add(this.lbWtHR);
            this.tabMaxQuery.Controls.Add(this.udWtHR);
            this.tabMaxQuery.Controls.Add(this.lbWords2);
            this.tabMaxQuery.Controls.Add(this.lbRdHR);
            this.tabMaxQuery.Controls.Add(this.udRdHR);
            this.tabMaxQuery.Controls.Add(this.lbWords1);
            this.tabMaxQuery.Name = "tabMaxQuery";
            resources.ApplyResources(this.tabMaxQuery, "tabMaxQuery");
            // 
            // chBitAccess
            // 
            resources.ApplyResources(this.chBitAccess, "chBitAccess");
            this.chBitAccess.Name = "chBitAccess";
            this.chBitAccess.Click += new System.EventHandler(this.chBitAccess_Click);
            // 
            // MachineSIOControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabSetting);
            this.Controls.Add(this.bnDefault);
            this.Name = "MachineSIOControl";
            this.grVariables.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udWtHR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRdHR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRdIR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRdDI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udWtCoil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRdCoil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSlaveAddr)).EndInit();
            this.grAddress.ResumeLayout(false);
            this.grBitWriteMode.ResumeLayout(false);
            this.tabSetting.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.gpIEC.ResumeLayout(false);
            this.tabMaxQuery.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        bool bAccessChangeMsgDisplay=false;
        
        #endregion

        /// <summary>
        /// 指定したデータの転送を行う
        /// </summary>
        /// <param name="bSave">True:保存 / False:取得</param>
        /// <returns>0:OK / 0xFFFFFFFF:NG</returns>
        public override uint DoDataExchange(bool bSave)
        {
            //通信パラメータ-通信設定タブに属する情報にて共通
            //dtxAPD-313.2 change:3-8改造 -------->
            //スレーブアドレスUP/DOWNボックス変更に伴う変更
            SetSlaveAddress(bSave);
            //dtxAPD-313.2 change:3-8改造 <--------
            
            #region MachineSIO特有の追加する項目のもろもろ
            SetBitWriteMode(bSave);//dtxRSC-721
            bool bSyntaxCheck = SetIecSyntax( bSave );
            SetSoMachineBasicSyntax(bSave);
            SetDWordOrder( bSave );
            DDX_Check( bSave, cbSecLevel, string.Format("[node],{0}", "SecLevel") );
            //通信パラメータ-MaxQueryタブに属する情報
            bool bConfirm = SetPreferredFrmLength(false, bSave);
            SetBitAccess(bSave);
            SetPlcModel( bSave );
            #endregion

            #region dtxAPD-108-72起動時SIOM一覧にModel型式 控除項目
            if( !m_IsSummary )
            {
                if( bSave )
                {
                    if( bSyntaxCheck )
                    {
                        System.Resources.ResourceManager resMan = new System.Resources.ResourceManager(this.GetType().Namespace + ".String", System.Reflection.Assembly.GetExecutingAssembly());
                        string msgIECChanged = string.Format( resMan.GetString( "IEC_Changed_Format" ), chIEC61131.Checked ? resMan.GetString( "IEC_Changed_To_IEC" ) : resMan.GetString( "IEC_Changed_To_Modicon" ));
                        if( MessageBox.Show( this,
                            msgIECChanged + "\n" + resMan.GetString( "IEC_Changed_Msg2" ),
                            resMan.GetString( "Name" ),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button2 ) == DialogResult.No )
                        {
                            return 0xFFFFFFFF;
                        }
                    }
                }
            }
            #endregion

            return bConfirm ? 0 : 0xFFFFFFFF;
        }
        #endregion
        #region Dependent Methods
        #region 通信パラメータ移植
        //dtxAPD-313.2 change:3-8改造 -------->
        //スレーブアドレスUP/DOWNボックス変更に伴う変更
        /// <summary>
        /// 通信パラメータのスレーブアドレス設定を行う
        /// </summary>
        /// <param name="bSave">true:取得 / false:設定</param>
        private void SetSlaveAddress(bool bSave)
        {
            // スレーブアドレスを取得する
            DDX_Text( bSave, udSlaveAddr, string.Format("[node],{0}", "SlvAddr") );
        }
        //dtxAPD-313.2 change:3-8改造 <--------
        #endregion
        #region 通信パラメータ-MaxQueryタブに属する情報
        /// <summary>
        /// 通信パラメータ-MaxQueryタブに属する情報を設定する
        /// </summary>
        /// <param name="bSave">true:保存 / false:取得</param>
        /// <returns>true:保存において制御可能 / false:保存において制御不能</returns>
        private bool SetPreferredFrmLength( bool bSingleBitCheck, bool bSave )
        {
            //dtxRSC-1453 change: added return type bool
            bool isReadCoilInRange = this.SetReadCoil( bSingleBitCheck, bSave );
            bool isWriteCoilInRange = this.SetWriteCoil( bSingleBitCheck, bSave );
            bool isReadDIInRange = this.SetReadDI( bSingleBitCheck, bSave );
            this.SetReadIR( bSave );
            this.SetReadHR( bSave );
            this.SetWriteHR( bSave );
            return isReadCoilInRange &&
                isWriteCoilInRange &&
                isReadDIInRange;
        }
        /// <summary>
        /// コイル/ビット(読込)の設定を行う
        /// </summary>
        /// <param name="bSave">true:取得 / false:設定</param>
        private bool SetReadCoil( bool bSingleBitCheck, bool bSave )
        {
            //dtxRSC-1453 chang added return type
            //dtxRSC-721 注意：State = ArgumentCheckingStateにおいて0 < udRdCoil.Text.Lengthだとチェックできない。
            bool isTextLengthInRange = (1 <= udRdCoil.Text.Length && udRdCoil.Text.Length <= 4);
            // コイル/ビット(読込)ビット長設定を行う

            if (isTextLengthInRange)
            {
                uint maxReadCoil = uint.Parse(udRdCoil.Text);
                uint bitWeight = 16;
                if (this.chBitAccess.Checked ||
                    ((String)m_api[string.Format("[node],{0}", "BitAcce")]).ToString() == "1" && !bSingleBitCheck)
                {
                    bitWeight = 1;
                }
                if (bSingleBitCheck)
                {
                    if (maxReadCoil % bitWeight > 0)
                    {
                        if (!this.bAccessChangeMsgDisplay)
                        {
                            this.DispAccessChangeWarningMsg();
                            this.bAccessChangeMsgDisplay = true;
                        }

                        //統合後テストバグ#303 -リード値の更新不正-
                        if(uint.Parse((string)m_api[string.Format("[node],{0}", "RdCoil")]) % bitWeight == 0 )
                        {
                            udRdCoil.Text = (string)m_api[string.Format("[node],{0}", "RdCoil")];
                        }
                        else
                        {
                            m_api[string.Format("[node],{0}", "RdCoil")] = udRdCoil.Maximum.ToString();
                            udRdCoil.Text = udRdCoil.Maximum.ToString();
                        }

                    }
                }
                else if (bitWeight <= maxReadCoil &&
                        maxReadCoil <= 2000 &&
                        maxReadCoil % bitWeight != 0)
                {
                    DispWarningMsg(udRdCoil, maxReadCoil);
                    return false;
                }

                //dtxAPD-708 2012/10/09
                //コイル/離散入力ビットアクセス時のデータ範囲・増減量をビット単位に変更
                this.udRdCoil.Minimum = bitWeight;
                this.udRdCoil.Increment = bitWeight;

                //通信パラメータ-コイル/ビット(読込)にスレーブアドレスを設定する
                DDX_Text(bSave, udRdCoil, string.Format("[node],{0}", "RdCoil"));

                if (!bSave && m_IsSummary)
                {
                    if (!udRdCoil.Visible)
                    {
                        AddSummary(string.Format("[node],{0}", "RdCoil"), udRdCoil.Text);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// コイル/ビット(書込)の設定を行う
        /// </summary>
        /// <param name="bSave">true:取得 / false:設定</param>
        private bool SetWriteCoil( bool bSingleBitCheck, bool bSave )
        {
            //dtxRSC-1453 chang added return type
            //dtxRSC-721 注意：State = ArgumentCheckingStateにおいて0 < udWtCoil.Text.Lengthだとチェックできない。
            bool isTextLengthInRange = (1 <= udWtCoil.Text.Length && udWtCoil.Text.Length <= 3);
            // コイル/ビット(書込)ビット長設定を行う
            if (isTextLengthInRange)
            {
                uint maxWriteCoil = uint.Parse(udWtCoil.Text);
                uint bitWeight = 16;
                if( this.chBitAccess.Checked ||
                    ((String)m_api[string.Format("[node],{0}", "BitAcce")]).ToString() == "1" && !bSingleBitCheck )
                {
                    bitWeight = 1;
                }

                if (1 <= maxWriteCoil && maxWriteCoil <= 800 &&  maxWriteCoil % bitWeight > 0 && maxWriteCoil != 1)
                {
                    if (bSingleBitCheck)
                    {
                        if (!this.bAccessChangeMsgDisplay)
                        {
                            this.DispAccessChangeWarningMsg();
                            this.bAccessChangeMsgDisplay = true;
                        }
                        uint writeCoil = uint.Parse((string)m_api[string.Format("[node],{0}", "WtCoil")]);
                        
                        if ( writeCoil == 1 || writeCoil % bitWeight == 0)
                        {
                            udWtCoil.Text = (String)m_api[string.Format("[node],{0}", "WtCoil")];
                        }
                        else
                        {
                            m_api[string.Format("[node],{0}", "WtCoil")] = udWtCoil.Maximum.ToString();
                            udWtCoil.Text = udWtCoil.Maximum.ToString();
                        }
                    }
                    else
                    {
                        DispWarningMsg(udWtCoil, maxWriteCoil);
                        return false;
                    }
                }

                //dtxAPD-708 2012/10/09
                //コイル/離散入力ビットアクセス時のデータ範囲・増減量をビット単位に変更
                this.udWtCoil.Increment = bitWeight;
                //通信パラメータ-Maxqueryにコイル/ビット(書込)を設定する
                DDX_Text(bSave, udWtCoil, string.Format("[node],{0}", "WtCoil"));

                if (!bSave && m_IsSummary)
                {
                    if (!udWtCoil.Visible)
                    {
                        AddSummary(string.Format("[node],{0}", "WtCoil"), udWtCoil.Text);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 離散入力ビット(読込)の設定を行う
        /// </summary>
        /// <param name="bSave">true:取得 / false:設定</param>
        private bool SetReadDI(bool bSingleBitCheck, bool bSave)
        {
            //dtxRSC-1453 change: added return type bool
            //dtxRSC-721 注意：State = ArgumentCheckingStateにおいて、0 < udRdDI.Text.Lengthだとチェックできない。
            bool isTextLengthInRange = (1 <= udRdDI.Text.Length && udRdDI.Text.Length <= 4);
            // 離散入力ビット(読込)ビット長設定を行う
            if (isTextLengthInRange)
            {
                uint maxReadDi = uint.Parse(udRdDI.Text);
                uint bitWeight = 16;
                if (this.chBitAccess.Checked ||
                    ((String)m_api[string.Format("[node],{0}", "BitAcce")]).ToString() == "1" && !bSingleBitCheck)
                {
                    bitWeight = 1;
                }
                if (bSingleBitCheck)
                {
                    if (maxReadDi % bitWeight > 0)
                    {
                        if (!this.bAccessChangeMsgDisplay)
                        {
                            this.DispAccessChangeWarningMsg();
                            this.bAccessChangeMsgDisplay = true;
                        }

                        //統合後テストバグ#303 -リード値の更新不正-
                        if( uint.Parse((string)m_api[string.Format("[node],{0}", "RdDI")])  % bitWeight == 0 )
                        {
                            udRdDI.Text = (string)m_api[string.Format("[node],{0}", "RdDI")];
                        }
                        else
                        {
                            m_api[string.Format("[node],{0}", "RdDI")] = udRdDI.Maximum.ToString();
                            udRdDI.Text = udRdDI.Maximum.ToString();
                        }
                    }
                }
                else if (bitWeight <= maxReadDi &&
                        maxReadDi <= 2000 &&
                        maxReadDi % bitWeight != 0)
                {
                    DispWarningMsg(udRdDI, maxReadDi);
                    return false;
                }

                //dtxAPD-708 2012/10/09
                //コイル/離散入力ビットアクセス時のデータ範囲・増減量をビット単位に変更
                this.udRdDI.Minimum = bitWeight;
                this.udRdDI.Increment = bitWeight;

                //通信パラメータ-離散入力ビット(読込)を設定する
                DDX_Text(bSave, udRdDI, string.Format("[node],{0}", "RdDI"));

                if (!bSave && m_IsSummary)
                {
                    if (!udRdDI.Visible)
                    {
                        AddSummary(string.Format("[node],{0}", "RdDI"), udRdDI.Text);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 入力レジスタ(読込)の設定を行う
        /// </summary>
        /// <param name="bSave">true:取得 / false:設定</param>
        private void SetReadIR( bool bSave )
        {
            //通信パラメータ-入力レジスタ(読込)を設定する
            DDX_Text(bSave, udRdIR, string.Format("[node],{0}", "RdIR"));

            if (!bSave && m_IsSummary)
            {
                if (!udRdIR.Visible)
                {
                    AddSummary(string.Format("[node],{0}", "RdIR"), udRdIR.Text);
                }
            }
        }
        /// <summary>
        /// 保持レジスタ(読込)の設定を行う
        /// </summary>
        /// <param name="bSave">true:取得 / false:設定</param>
        private void SetReadHR( bool bSave )
        {
            //通信パラメータ-保持レジスタ(読込)を設定する
            DDX_Text(bSave, udRdHR, string.Format("[node],{0}", "RdHR"));

            if (!bSave && m_IsSummary)
            {
                if (!udRdHR.Visible)
                {
                    AddSummary(string.Format("[node],{0}", "RdHR"), udRdHR.Text);
                }
            }
        }
        /// <summary>
        /// 保持レジスタ(書込)の設定を行う
        /// </summary>
        /// <param name="bSave">true:取得 / false:設定</param>
        private void SetWriteHR( bool bSave )
        {
            //通信パラメータ-保持レジスタ(書込)を設定する
            DDX_Text(bSave, udWtHR, string.Format("[node],{0}", "WtHR"));

            if (!bSave && m_IsSummary)
            {
                if (!udWtHR.Visible)
                {
                    AddSummary(string.Format("[node],{0}", "WtHR"), udWtHR.Text);
                }
            }
        }
        /// <summary>
        /// Min,MAX範囲エラー表示
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="uiValue">取得データ</param>
        private void DispWarningMsg(object sender, uint uiValue )
        {
            String strMsg;

            strMsg = m_rmString.GetString("MsgRange1");
            MessageBox.Show(this, strMsg,
            m_rmString.GetString("TitleRange"),
            MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation);

            Control ctrl = sender as Control;
            DDX_Text(false, ctrl, this.m_Event[sender].ToString());
        }
        /// <summary>
        /// ビットアクセス変更警告表示
        /// </summary>
        private void DispAccessChangeWarningMsg()
        {
            String strName = this.GetType().Namespace + ".String";
            System.Resources.ResourceManager resMan = new System.Resources.ResourceManager(strName, System.Reflection.Assembly.GetExecutingAssembly());
            string strMsg = resMan.GetString("BIT_ACCESS_CHANGE");
            string secondMsg = resMan.GetString("BIT_ACCESS_CHANGE2");
            strMsg = strMsg + '\n' + secondMsg;
            MessageBox.Show(this, strMsg,
            m_rmString.GetString("TitleRange"),
            MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// ビットアクセス設定
        /// </summary>
        /// <param name="bSave"></param>
        private void SetBitAccess(bool bSave)
        {
            DDX_Check(bSave, chBitAccess, string.Format("[node],{0}", "BitAcce"));

            if (!bSave && m_IsSummary)
            {
                string mode;
                if (chBitAccess.Checked)
                {
                    mode = "ON";
                }
                else
                {
                    mode = "OFF";
                }
                AddSummary(this.chBitAccess.Text, mode);
            }
        }
        /// <summary>
        /// ビット書き込みモード設定
        /// </summary>
        /// <param name="bSave"></param>
        private void SetBitWriteMode(bool bSave)
        {
            DDX_Radio(bSave, rdClear, string.Format("[node],{0}", "BitWtHR"), "0");
            DDX_Radio(bSave, rdNotClear, string.Format("[node],{0}", "BitWtHR"), "1");
        }
        private void SetSoMachineBasicSyntax(bool bSave)
        {
            DDX_Check(bSave, this.chSOMACHINE, string.Format("[node],{0}", "SoMaFlg"));
        }
        // dtxMantis#912
        // IEC61131-3オプションを可変
        private bool SetIecSyntax( bool bSave )
        {
            string strIECOdrPropName = string.Format("[node],{0}", "IECOdr");
            if (bSave)
            {
                // 通信パラメータ-IEC61131-3オプションを設定する
                int iecOdr;
                if( chIEC61131.Checked )
                {
                    iecOdr = this.cbAddMode.SelectedIndex + 1;
                    m_api[strIECOdrPropName] = iecOdr.ToString();
                }
                else
                {
                    m_api[strIECOdrPropName] = "0";
                }

                if( chIEC61131.Checked == m_bSyntax ){ return false; }
                return true;
            }
            if ((string)m_api[strIECOdrPropName] == null)
            {
                m_api[strIECOdrPropName] = GetDefaultProperty( strIECOdrPropName );
            }
            if ((string)m_api[strIECOdrPropName] == null ) return false;
            
            int iecOdrVal = 0;
            try
            {
                iecOdrVal = int.Parse((string)m_api[strIECOdrPropName]);
            }
            catch
            {
                iecOdrVal = 0;
            }
            if( iecOdrVal <= 0 )
            {
                this.chIEC61131.Checked = false;
            }
            else
            {
                this.chIEC61131.Checked = true;
                this.chSOMACHINE.Checked = false;
                this.cbAddMode.SelectedIndex = iecOdrVal-1;
            }
            if( !m_bDefault )
            {
                m_bSyntax = this.chIEC61131.Checked;
            }

            if( m_IsSummary && this.chIEC61131.Visible )
            {
                this.AddSummary(this.chIEC61131.Text, this.chIEC61131.Checked ? this.cbAddMode.SelectedItem.ToString() : "OFF" );
            }
            return false;
        }

        private void SetDWordOrder( bool bSave )
        {
            //dtxAPD-609
            this.DDX_Combo( bSave, "cbDWord", string.Format("[node],{0}", "DWOdr"), new string[] { "0", "1" } );
        }
        #region dtxAPD-2497 旧Model機種指定差異の暫定対処
        private void SetPlcModel( bool bSave )
        {
            uint modelValue = 0;
            string model;
            if( bSave )
            {
                if( this.chIEC61131.Checked ) { modelValue |= 0x02;}
                if( this.cbDWord.SelectedIndex != 0 ) { modelValue |= 0x04;}
                if( this.rdNotClear.Checked) { modelValue |= 0x08;}
                if (this.cbAddMode.SelectedIndex != 0) { modelValue |= 0x10; }
                if( this.chBitAccess.Checked) { modelValue |= 0x20;}
                if( this.chSOMACHINE.Checked) { modelValue |= 0x40;}
                model = DDX_PlcModel( bSave, string.Format("[node],{0}", "model"), string.Format( "{0:D3}", modelValue ) );
            }
            else
            {
                model = DDX_PlcModel( bSave, string.Format("[node],{0}", "model"), modelValue.ToString() );
                modelValue = 0;
                try
                {
                    modelValue = uint.Parse( model );
                }
                catch
                {
                    modelValue = 0;
                }
                this.chIEC61131.Checked = ( modelValue & 0x02 ) == 0 ? false : true;
                chIEC61131_CheckedChanged();
                this.cbDWord.SelectedIndex = ( modelValue & 0x04 ) == 0 ? 0 : 1;
                if( ( modelValue & 0x08 ) == 0 )
                {
                    rdClear.Checked = true;
                    rdNotClear.Checked = false;
                }
                else
                {
                    rdClear.Checked = false;
                    rdNotClear.Checked = true;
                }
                this.cbAddMode.SelectedIndex = ( modelValue & 0x10 ) == 0 ? 0 : 1;
                
                if( (modelValue & 0x20) == 0 )
                {
                    this.chBitAccess.Checked = false;
                }
                else
                {
                    this.chBitAccess.Checked = true;
                }
                
                if( (modelValue & 0x40) == 0 )
                {
                    chSOMACHINE.Checked = false;
                }
                else
                {
                    chSOMACHINE.Checked = true;
                }
                
            }
        }
        //------------START V-ILD01 2013/10/10
        public virtual string DDX_PlcModel( bool bSave, string strPropertyName, string strValue )
        {
            //IPAddress(7.54版)
            if ( bSave )
            {
                m_api[strPropertyName] = strValue;
                return strValue;
            }
            else
            {
                string strComValue;
                strComValue = (string)m_api[strPropertyName];
                if ( strComValue == null )
                {
                    strComValue = GetDefaultProperty( strPropertyName );
                    m_api[strPropertyName] = strComValue;

                    return (string)m_api[strPropertyName];
                }
                else
                {
                    return (string)m_api[strPropertyName];
                }
            }
        }
    public virtual string GetDefaultProperty(string strPropertyName)
    {
        //IPAddress(7.54版)
        if ( m_api == null )
        {
            return null;
        }
        string strDefaultValue = null;
        m_api.GetDefaultProperty( strPropertyName, out strDefaultValue );
        return strDefaultValue;
    }
        //------------ EnD V-ILD01 2013/10/10
        #endregion

        #endregion
        #endregion
        #endregion
        /// <summary>
        /// デフォルトボタンクリック時（SET_DEFAULTイベント）
        /// </summary>
        private void bnDefault_Click( object sender, EventArgs e )
        {
            m_bDefault = true;
            SetDefaultValue(true);
            m_bDefault = false;
        }

        private void udRdCoil_Leave(object sender, EventArgs e)
        {
            //dtxRSC-1453 change:added udRdCoil.Text.Length == 0
            //dtxRSC-721 注意：State = ArgumentCheckingStateにおいて、0 < udRdCoil.Text.Lengthだとチェックできない。
            bool isTextLengthInRange = (1 <= udRdCoil.Text.Length && udRdCoil.Text.Length <= 4);
            if (isTextLengthInRange)
            {
                uint bitWeight = 16;
                if (this.chBitAccess.Checked)
                {
                    bitWeight = 1;
                }
                uint maxReadCoil = uint.Parse(udRdCoil.Text);
                if (bitWeight <= maxReadCoil &&
                        maxReadCoil <= 2000 &&
                        maxReadCoil % bitWeight != 0)
                {
                    DispWarningMsg(sender, maxReadCoil);
                }
            }
        }

        private void udRdDI_Leave(object sender, EventArgs e)
        {
            //dtxRSC-1453 change:added udRdDI.Text.Length == 0
            //dtxRSC-721 注意：State = ArgumentCheckingStateにおいて、0 < udRdDI.Text.Lengthだとチェックできない。
            bool isTextLengthInRange = (1 <= udRdDI.Text.Length && udRdDI.Text.Length <= 4);
            if (isTextLengthInRange)
            {
                uint bitWeight = 16;
                if (this.chBitAccess.Checked)
                {
                    bitWeight = 1;
                }
                uint maxReadDi = uint.Parse(udRdDI.Text);
                if (bitWeight <= maxReadDi &&
                        maxReadDi <= 2000 &&
                        maxReadDi % bitWeight != 0)
                {
                    DispWarningMsg(sender, maxReadDi);
                }
            }
        }

        private void udWtCoil_Leave(object sender, EventArgs e)
        {
            //dtxRSC-1453 change:added udRdCoil.Text.Length == 0
            //dtxRSC-721 注意：State = ArgumentCheckingStateにおいて、0 < udWtCoil.Text.Lengthだとチェックできない。
            bool isTextLengthInRange = (1 <= udWtCoil.Text.Length && udWtCoil.Text.Length <= 3);
            if (isTextLengthInRange)
            {
                uint bitWeight = 16;
                if (this.chBitAccess.Checked)
                {
                    bitWeight = 1;
                }
                uint maxWriteCoil = uint.Parse(udWtCoil.Text);
                if (1 <= maxWriteCoil &&
                        maxWriteCoil <= 800 &&
                        maxWriteCoil % bitWeight != 0 &&
                        maxWriteCoil != 1)
                {
                    DispWarningMsg(sender, maxWriteCoil);
                }
            }
        }

        //dtxFSS01 -------->
        /// <summary>
        /// コイル/ビット(書込) 値変更時の処理=>2重ビットアクセスして場合にMax800(16bit)を書き込んだ場合にMax800(16bit)→1に書き換わる対策
        /// </summary>
        private void udWtCoil_ValueChanged(object sender, EventArgs e)
        {
            //dtxRSC-1453 change:added udRdCoil.Text.Length == 0
            //dtxRSC-721 注意：State = ArgumentCheckingStateにおいて、0 < udRdCoil.Text.Lengthだとチェックできない。
            bool isTextLengthInRange = (1 <= udWtCoil.Text.Length && udWtCoil.Text.Length <= 3);
            if (isTextLengthInRange)
            {
                //dtxAPD-90 -------->
                //変更処理が無限ループになる為、判定処理を変更
                // 現在 = 書込み最大値である
                uint WtCoil = uint.Parse((string)m_api[string.Format("[node],{0}", "WtCoil")]);

                // 改良 = ボタン操作による変更
                uint p_WtCoil = (uint)udWtCoil.Value;

                if ( p_WtCoil == 17 && p_WtCoil != WtCoil )
                {
                    uint model = 0;
                    string modelText = ((String)m_api[string.Format("[node],{0}", "model")]).ToString();
                    string bitAccess = ((String)m_api[string.Format("[node],{0}", "BitAcce")]).ToString();
                    try
                    {
                        model = uint.Parse(modelText);
                    }
                    catch
                    {
                        model = 0;
                    }
                    if (bBitChecked == -1)
                    {
                        if (((model & 0x20) == 0x20) || bitAccess == "1")
                        {
                            bBitChecked = 1;
                        }
                        else
                        {
                            bBitChecked = 0;
                        }
                    }
                    if (bBitChecked == 0)
                    {
                        udWtCoil.Value = 16;
                        bBitChecked = -1;
                    }
                }
                //dtxAPD-90 <--------

            }
        }
        //dtxFSS01 <--------

        private void chIEC61131_CheckedChanged( object sender, EventArgs e )
        {
            chIEC61131_CheckedChanged();

        }
        private void chIEC61131_CheckedChanged()
        {
            try
            {
                if (this.chIEC61131.Checked == false) this.chSOMACHINE.Checked = false;
                this.chSOMACHINE.Enabled = this.chIEC61131.Checked;

                this.lbAddMode.Enabled = this.chIEC61131.Checked;
                this.cbAddMode.Enabled = this.chIEC61131.Checked;

            }
            catch
            {

            }
        }

        private void chBitAccess_Click( object sender, EventArgs e )
        {
            try
            {
                if (this.chBitAccess.Checked)
                {
                    this.bBitChecked = 1;
                }
                else
                {
                    this.bBitChecked = 0;
                    this.bAccessChangeMsgDisplay = false;
                }
                SetPreferredFrmLength( true, true );

            }
            catch
            {

            }
        }

        private void chSOMACHINE_CheckedChanged( object sender, EventArgs e )
        {
            try
            {
                if( this.chSOMACHINE.Checked)
                {
                    this._tabPageManager.ChangeTabPageVisible(1,false);
                    this.cbSecLevel.Visible = false;

                }
                else
                {
                    this._tabPageManager.ChangeTabPageVisible(1, true);
                    this.cbSecLevel.Visible = true;
                }
            }
            catch
            {

            }

        }

    



        #region TabPageManager
        public class TabPageManager
        {
            class TabPageInfo
            {
                public TabPage TabPage;
                public bool Visible;
                public TabPageInfo( TabPage page, bool v )
                {
                    this.TabPage = page;
                    this.Visible = v;
                }

            }
            TabControl _tabControl;
            TabPageInfo[] _tabPageInfos;

            public TabPageManager( TabControl crl )
            {
                this._tabControl = crl;
                _tabPageInfos = new TabPageInfo[this._tabControl.TabPages.Count];
                for( int i = 0; i < this._tabControl.TabPages.Count; i++ )
                {
                    _tabPageInfos[i] = new TabPageInfo( this._tabControl.TabPages[i],true);
                }

            }
            public void ChangeTabPageVisible( int index, bool v )
            {
                if( this._tabPageInfos == null ) return;
                if( this._tabPageInfos[index].Visible == v ) return;
                this._tabPageInfos[index].Visible = v;
                _tabControl.SuspendLayout();
                _tabControl.TabPages.Clear();

                for (int i = 0; i < _tabPageInfos.Length; i++)
                {
                    if (_tabPageInfos[i].Visible )
                    {
                        _tabControl.TabPages.Add(_tabPageInfos[i].TabPage);
                    }
                }
                _tabControl.ResumeLayout(); 
            }
        }
        #endregion //TabPageManager
        private TabPageManager _tabPageManager;

        private bool m_bSyntax;

        private bool m_bDefault;

        private int bBitChecked = -1;
    }

    

    }
