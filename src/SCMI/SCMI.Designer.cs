namespace TelnoZo.UsbDevices.SCMI
{
    partial class SCMI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCMI));
            this.panAll = new System.Windows.Forms.Panel();
            this.gbOil = new System.Windows.Forms.GroupBox();
            this.panOilRecovery = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.nudOilPeriod = new System.Windows.Forms.NumericUpDown();
            this.nudOilMinSpeed = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.nudOilActionTime = new System.Windows.Forms.NumericUpDown();
            this.nudOilActionSpeed = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.chbOilActive = new System.Windows.Forms.CheckBox();
            this.gbMinComp = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.nudCompMinDuration = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nudCompMinSpeed = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.gbDcFan = new System.Windows.Forms.GroupBox();
            this.chbDcFanOdu = new System.Windows.Forms.CheckBox();
            this.chbDcFanStopDefr = new System.Windows.Forms.CheckBox();
            this.panDcFanFixed = new System.Windows.Forms.Panel();
            this.nudDcFanFixSpeed = new System.Windows.Forms.NumericUpDown();
            this.cbDcFanFixOption = new System.Windows.Forms.ComboBox();
            this.rbDcFanOff = new System.Windows.Forms.RadioButton();
            this.rbDcFanFixed = new System.Windows.Forms.RadioButton();
            this.rbDcFanAuto2 = new System.Windows.Forms.RadioButton();
            this.rbDcFanAuto1 = new System.Windows.Forms.RadioButton();
            this.panDcFanAuto2 = new System.Windows.Forms.Panel();
            this.nudDcFanAuto2 = new System.Windows.Forms.NumericUpDown();
            this.lbMultiplier = new System.Windows.Forms.Label();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.btWriteLangs = new System.Windows.Forms.Button();
            this.lbVersionX = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.Label();
            this.lbUpdates = new System.Windows.Forms.Label();
            this.gbPassw = new System.Windows.Forms.GroupBox();
            this.chbPassExcGoalC = new System.Windows.Forms.CheckBox();
            this.chbPassExcGoalH = new System.Windows.Forms.CheckBox();
            this.chbAntifreeze = new System.Windows.Forms.CheckBox();
            this.hbPassword = new TelnoZo.UsbDevices.Common.HexBox();
            this.chbUsingPassword = new System.Windows.Forms.CheckBox();
            this.gbErrors = new System.Windows.Forms.GroupBox();
            this.btDeleteAllErrors = new System.Windows.Forms.Button();
            this.libErrMeanings = new System.Windows.Forms.ListBox();
            this.libErrList = new System.Windows.Forms.ListBox();
            this.btWriteSettings = new System.Windows.Forms.Button();
            this.btReadSettings = new System.Windows.Forms.Button();
            this.gbDisplay = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.trbDispContrast = new System.Windows.Forms.TrackBar();
            this.trbDispGlow = new System.Windows.Forms.TrackBar();
            this.lbDispContrast = new System.Windows.Forms.Label();
            this.lbDispGlow = new System.Windows.Forms.Label();
            this.nudDispTimeout = new System.Windows.Forms.NumericUpDown();
            this.lbDispIdle = new System.Windows.Forms.Label();
            this.gbRegulation = new System.Windows.Forms.GroupBox();
            this.nudRegI = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.lbRegI = new System.Windows.Forms.Label();
            this.nudRegD = new System.Windows.Forms.NumericUpDown();
            this.lbRegD = new System.Windows.Forms.Label();
            this.nudRegP = new System.Windows.Forms.NumericUpDown();
            this.lbRegP = new System.Windows.Forms.Label();
            this.nudRegPeriod = new System.Windows.Forms.NumericUpDown();
            this.lbRegPeriod = new System.Windows.Forms.Label();
            this.gbRelays = new System.Windows.Forms.GroupBox();
            this.cbRel3Logic = new System.Windows.Forms.ComboBox();
            this.cbRel3Function = new System.Windows.Forms.ComboBox();
            this.lbRel3 = new System.Windows.Forms.Label();
            this.cbRel2Logic = new System.Windows.Forms.ComboBox();
            this.cbRel2Function = new System.Windows.Forms.ComboBox();
            this.lbRel2 = new System.Windows.Forms.Label();
            this.cbRel1Logic = new System.Windows.Forms.ComboBox();
            this.cbRel1Function = new System.Windows.Forms.ComboBox();
            this.lbRel1 = new System.Windows.Forms.Label();
            this.lbRelLogic = new System.Windows.Forms.Label();
            this.lbRelFunction = new System.Windows.Forms.Label();
            this.gbDefrost = new System.Windows.Forms.GroupBox();
            this.nudDefLength = new System.Windows.Forms.NumericUpDown();
            this.lbDefLength = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudDefStop = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudDefStart = new System.Windows.Forms.NumericUpDown();
            this.nudDefPeriod = new System.Windows.Forms.NumericUpDown();
            this.lbDefStop = new System.Windows.Forms.Label();
            this.lbDefStart = new System.Windows.Forms.Label();
            this.lbDefPeriod = new System.Windows.Forms.Label();
            this.cbDefMode = new System.Windows.Forms.ComboBox();
            this.lbDefMode = new System.Windows.Forms.Label();
            this.gbOperation = new System.Windows.Forms.GroupBox();
            this.lbC = new System.Windows.Forms.Label();
            this.lbH = new System.Windows.Forms.Label();
            this.nudGoalC = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.nudGoal = new System.Windows.Forms.NumericUpDown();
            this.lbGoal = new System.Windows.Forms.Label();
            this.lbFunction = new System.Windows.Forms.Label();
            this.cbFunction = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudDeltaC = new System.Windows.Forms.NumericUpDown();
            this.nudDeltaH = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panAll.SuspendLayout();
            this.gbOil.SuspendLayout();
            this.panOilRecovery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOilPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOilMinSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOilActionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOilActionSpeed)).BeginInit();
            this.gbMinComp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCompMinDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCompMinSpeed)).BeginInit();
            this.gbDcFan.SuspendLayout();
            this.panDcFanFixed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDcFanFixSpeed)).BeginInit();
            this.panDcFanAuto2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDcFanAuto2)).BeginInit();
            this.gbInfo.SuspendLayout();
            this.gbPassw.SuspendLayout();
            this.gbErrors.SuspendLayout();
            this.gbDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbDispContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbDispGlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDispTimeout)).BeginInit();
            this.gbRegulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegPeriod)).BeginInit();
            this.gbRelays.SuspendLayout();
            this.gbDefrost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefPeriod)).BeginInit();
            this.gbOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoalC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeltaC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeltaH)).BeginInit();
            this.SuspendLayout();
            // 
            // panAll
            // 
            this.panAll.Controls.Add(this.gbOil);
            this.panAll.Controls.Add(this.gbMinComp);
            this.panAll.Controls.Add(this.gbDcFan);
            this.panAll.Controls.Add(this.gbInfo);
            this.panAll.Controls.Add(this.gbPassw);
            this.panAll.Controls.Add(this.gbErrors);
            this.panAll.Controls.Add(this.btWriteSettings);
            this.panAll.Controls.Add(this.btReadSettings);
            this.panAll.Controls.Add(this.gbDisplay);
            this.panAll.Controls.Add(this.gbRegulation);
            this.panAll.Controls.Add(this.gbRelays);
            this.panAll.Controls.Add(this.gbDefrost);
            this.panAll.Controls.Add(this.gbOperation);
            resources.ApplyResources(this.panAll, "panAll");
            this.panAll.Name = "panAll";
            // 
            // gbOil
            // 
            this.gbOil.Controls.Add(this.panOilRecovery);
            this.gbOil.Controls.Add(this.chbOilActive);
            resources.ApplyResources(this.gbOil, "gbOil");
            this.gbOil.Name = "gbOil";
            this.gbOil.TabStop = false;
            // 
            // panOilRecovery
            // 
            this.panOilRecovery.Controls.Add(this.label18);
            this.panOilRecovery.Controls.Add(this.label23);
            this.panOilRecovery.Controls.Add(this.nudOilPeriod);
            this.panOilRecovery.Controls.Add(this.nudOilMinSpeed);
            this.panOilRecovery.Controls.Add(this.label17);
            this.panOilRecovery.Controls.Add(this.label24);
            this.panOilRecovery.Controls.Add(this.label20);
            this.panOilRecovery.Controls.Add(this.label21);
            this.panOilRecovery.Controls.Add(this.nudOilActionTime);
            this.panOilRecovery.Controls.Add(this.nudOilActionSpeed);
            this.panOilRecovery.Controls.Add(this.label19);
            this.panOilRecovery.Controls.Add(this.label22);
            resources.ApplyResources(this.panOilRecovery, "panOilRecovery");
            this.panOilRecovery.Name = "panOilRecovery";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // nudOilPeriod
            // 
            this.nudOilPeriod.DecimalPlaces = 1;
            resources.ApplyResources(this.nudOilPeriod, "nudOilPeriod");
            this.nudOilPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.nudOilPeriod.Name = "nudOilPeriod";
            this.nudOilPeriod.ValueChanged += new System.EventHandler(this.nudOilPeriod_ValueChanged);
            // 
            // nudOilMinSpeed
            // 
            resources.ApplyResources(this.nudOilMinSpeed, "nudOilMinSpeed");
            this.nudOilMinSpeed.Name = "nudOilMinSpeed";
            this.nudOilMinSpeed.ValueChanged += new System.EventHandler(this.nudOilMinSpeed_ValueChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // nudOilActionTime
            // 
            this.nudOilActionTime.DecimalPlaces = 1;
            resources.ApplyResources(this.nudOilActionTime, "nudOilActionTime");
            this.nudOilActionTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.nudOilActionTime.Name = "nudOilActionTime";
            this.nudOilActionTime.ValueChanged += new System.EventHandler(this.nudOilActionTime_ValueChanged);
            // 
            // nudOilActionSpeed
            // 
            resources.ApplyResources(this.nudOilActionSpeed, "nudOilActionSpeed");
            this.nudOilActionSpeed.Name = "nudOilActionSpeed";
            this.nudOilActionSpeed.ValueChanged += new System.EventHandler(this.nudOilActionSpeed_ValueChanged);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // chbOilActive
            // 
            resources.ApplyResources(this.chbOilActive, "chbOilActive");
            this.chbOilActive.Name = "chbOilActive";
            this.chbOilActive.UseVisualStyleBackColor = true;
            this.chbOilActive.CheckedChanged += new System.EventHandler(this.chbOilActive_CheckedChanged);
            // 
            // gbMinComp
            // 
            this.gbMinComp.Controls.Add(this.label11);
            this.gbMinComp.Controls.Add(this.nudCompMinDuration);
            this.gbMinComp.Controls.Add(this.label12);
            this.gbMinComp.Controls.Add(this.label9);
            this.gbMinComp.Controls.Add(this.nudCompMinSpeed);
            this.gbMinComp.Controls.Add(this.label10);
            resources.ApplyResources(this.gbMinComp, "gbMinComp");
            this.gbMinComp.Name = "gbMinComp";
            this.gbMinComp.TabStop = false;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // nudCompMinDuration
            // 
            this.nudCompMinDuration.DecimalPlaces = 1;
            resources.ApplyResources(this.nudCompMinDuration, "nudCompMinDuration");
            this.nudCompMinDuration.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.nudCompMinDuration.Name = "nudCompMinDuration";
            this.nudCompMinDuration.ValueChanged += new System.EventHandler(this.nudCompMinDuration_ValueChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // nudCompMinSpeed
            // 
            resources.ApplyResources(this.nudCompMinSpeed, "nudCompMinSpeed");
            this.nudCompMinSpeed.Name = "nudCompMinSpeed";
            this.nudCompMinSpeed.ValueChanged += new System.EventHandler(this.nudCompMinSpeed_ValueChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // gbDcFan
            // 
            this.gbDcFan.Controls.Add(this.chbDcFanOdu);
            this.gbDcFan.Controls.Add(this.chbDcFanStopDefr);
            this.gbDcFan.Controls.Add(this.panDcFanFixed);
            this.gbDcFan.Controls.Add(this.rbDcFanOff);
            this.gbDcFan.Controls.Add(this.rbDcFanFixed);
            this.gbDcFan.Controls.Add(this.rbDcFanAuto2);
            this.gbDcFan.Controls.Add(this.rbDcFanAuto1);
            this.gbDcFan.Controls.Add(this.panDcFanAuto2);
            resources.ApplyResources(this.gbDcFan, "gbDcFan");
            this.gbDcFan.Name = "gbDcFan";
            this.gbDcFan.TabStop = false;
            // 
            // chbDcFanOdu
            // 
            resources.ApplyResources(this.chbDcFanOdu, "chbDcFanOdu");
            this.chbDcFanOdu.Name = "chbDcFanOdu";
            this.chbDcFanOdu.UseVisualStyleBackColor = true;
            this.chbDcFanOdu.CheckedChanged += new System.EventHandler(this.chbDcFanOdu_CheckedChanged);
            // 
            // chbDcFanStopDefr
            // 
            resources.ApplyResources(this.chbDcFanStopDefr, "chbDcFanStopDefr");
            this.chbDcFanStopDefr.Name = "chbDcFanStopDefr";
            this.chbDcFanStopDefr.UseVisualStyleBackColor = true;
            this.chbDcFanStopDefr.CheckedChanged += new System.EventHandler(this.chbDcFanStopDefr_CheckedChanged);
            // 
            // panDcFanFixed
            // 
            this.panDcFanFixed.Controls.Add(this.nudDcFanFixSpeed);
            this.panDcFanFixed.Controls.Add(this.cbDcFanFixOption);
            resources.ApplyResources(this.panDcFanFixed, "panDcFanFixed");
            this.panDcFanFixed.Name = "panDcFanFixed";
            // 
            // nudDcFanFixSpeed
            // 
            resources.ApplyResources(this.nudDcFanFixSpeed, "nudDcFanFixSpeed");
            this.nudDcFanFixSpeed.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudDcFanFixSpeed.Name = "nudDcFanFixSpeed";
            this.nudDcFanFixSpeed.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudDcFanFixSpeed.ValueChanged += new System.EventHandler(this.nudDcFanFixSpeed_ValueChanged);
            // 
            // cbDcFanFixOption
            // 
            this.cbDcFanFixOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDcFanFixOption.FormattingEnabled = true;
            this.cbDcFanFixOption.Items.AddRange(new object[] {
            resources.GetString("cbDcFanFixOption.Items"),
            resources.GetString("cbDcFanFixOption.Items1"),
            resources.GetString("cbDcFanFixOption.Items2")});
            resources.ApplyResources(this.cbDcFanFixOption, "cbDcFanFixOption");
            this.cbDcFanFixOption.Name = "cbDcFanFixOption";
            this.cbDcFanFixOption.SelectedIndexChanged += new System.EventHandler(this.cbDcFanFixOption_SelectedIndexChanged);
            // 
            // rbDcFanOff
            // 
            resources.ApplyResources(this.rbDcFanOff, "rbDcFanOff");
            this.rbDcFanOff.Name = "rbDcFanOff";
            this.rbDcFanOff.TabStop = true;
            this.rbDcFanOff.UseVisualStyleBackColor = true;
            this.rbDcFanOff.CheckedChanged += new System.EventHandler(this.rbDcFanOff_CheckedChanged);
            // 
            // rbDcFanFixed
            // 
            resources.ApplyResources(this.rbDcFanFixed, "rbDcFanFixed");
            this.rbDcFanFixed.Name = "rbDcFanFixed";
            this.rbDcFanFixed.TabStop = true;
            this.rbDcFanFixed.UseVisualStyleBackColor = true;
            this.rbDcFanFixed.CheckedChanged += new System.EventHandler(this.rbDcFanFixed_CheckedChanged);
            // 
            // rbDcFanAuto2
            // 
            resources.ApplyResources(this.rbDcFanAuto2, "rbDcFanAuto2");
            this.rbDcFanAuto2.Name = "rbDcFanAuto2";
            this.rbDcFanAuto2.TabStop = true;
            this.rbDcFanAuto2.UseVisualStyleBackColor = true;
            this.rbDcFanAuto2.CheckedChanged += new System.EventHandler(this.rbDcFanAuto2_CheckedChanged);
            // 
            // rbDcFanAuto1
            // 
            resources.ApplyResources(this.rbDcFanAuto1, "rbDcFanAuto1");
            this.rbDcFanAuto1.Name = "rbDcFanAuto1";
            this.rbDcFanAuto1.TabStop = true;
            this.rbDcFanAuto1.UseVisualStyleBackColor = true;
            this.rbDcFanAuto1.CheckedChanged += new System.EventHandler(this.rbDcFanAuto1_CheckedChanged);
            // 
            // panDcFanAuto2
            // 
            this.panDcFanAuto2.Controls.Add(this.nudDcFanAuto2);
            this.panDcFanAuto2.Controls.Add(this.lbMultiplier);
            resources.ApplyResources(this.panDcFanAuto2, "panDcFanAuto2");
            this.panDcFanAuto2.Name = "panDcFanAuto2";
            // 
            // nudDcFanAuto2
            // 
            resources.ApplyResources(this.nudDcFanAuto2, "nudDcFanAuto2");
            this.nudDcFanAuto2.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudDcFanAuto2.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudDcFanAuto2.Name = "nudDcFanAuto2";
            this.nudDcFanAuto2.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudDcFanAuto2.ValueChanged += new System.EventHandler(this.nudDcFanAuto2_ValueChanged);
            // 
            // lbMultiplier
            // 
            resources.ApplyResources(this.lbMultiplier, "lbMultiplier");
            this.lbMultiplier.Name = "lbMultiplier";
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.btWriteLangs);
            this.gbInfo.Controls.Add(this.lbVersionX);
            this.gbInfo.Controls.Add(this.lbVersion);
            this.gbInfo.Controls.Add(this.lbUpdates);
            resources.ApplyResources(this.gbInfo, "gbInfo");
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.TabStop = false;
            // 
            // btWriteLangs
            // 
            resources.ApplyResources(this.btWriteLangs, "btWriteLangs");
            this.btWriteLangs.Name = "btWriteLangs";
            this.btWriteLangs.UseVisualStyleBackColor = true;
            this.btWriteLangs.Click += new System.EventHandler(this.btWriteLangs_Click);
            // 
            // lbVersionX
            // 
            resources.ApplyResources(this.lbVersionX, "lbVersionX");
            this.lbVersionX.Name = "lbVersionX";
            // 
            // lbVersion
            // 
            resources.ApplyResources(this.lbVersion, "lbVersion");
            this.lbVersion.Name = "lbVersion";
            // 
            // lbUpdates
            // 
            resources.ApplyResources(this.lbUpdates, "lbUpdates");
            this.lbUpdates.Name = "lbUpdates";
            // 
            // gbPassw
            // 
            this.gbPassw.Controls.Add(this.chbPassExcGoalC);
            this.gbPassw.Controls.Add(this.chbPassExcGoalH);
            this.gbPassw.Controls.Add(this.chbAntifreeze);
            this.gbPassw.Controls.Add(this.hbPassword);
            this.gbPassw.Controls.Add(this.chbUsingPassword);
            resources.ApplyResources(this.gbPassw, "gbPassw");
            this.gbPassw.Name = "gbPassw";
            this.gbPassw.TabStop = false;
            // 
            // chbPassExcGoalC
            // 
            resources.ApplyResources(this.chbPassExcGoalC, "chbPassExcGoalC");
            this.chbPassExcGoalC.Name = "chbPassExcGoalC";
            this.chbPassExcGoalC.UseVisualStyleBackColor = true;
            this.chbPassExcGoalC.CheckedChanged += new System.EventHandler(this.chbPassExcGoalC_CheckedChanged);
            // 
            // chbPassExcGoalH
            // 
            resources.ApplyResources(this.chbPassExcGoalH, "chbPassExcGoalH");
            this.chbPassExcGoalH.Name = "chbPassExcGoalH";
            this.chbPassExcGoalH.UseVisualStyleBackColor = true;
            this.chbPassExcGoalH.CheckedChanged += new System.EventHandler(this.chbPassExcGoalH_CheckedChanged);
            // 
            // chbAntifreeze
            // 
            resources.ApplyResources(this.chbAntifreeze, "chbAntifreeze");
            this.chbAntifreeze.Name = "chbAntifreeze";
            this.chbAntifreeze.UseVisualStyleBackColor = true;
            this.chbAntifreeze.CheckedChanged += new System.EventHandler(this.chbAntifreeze_CheckedChanged);
            // 
            // hbPassword
            // 
            resources.ApplyResources(this.hbPassword, "hbPassword");
            this.hbPassword.Name = "hbPassword";
            this.hbPassword.TextChanged += new System.EventHandler(this.hbPassword_TextChanged);
            // 
            // chbUsingPassword
            // 
            resources.ApplyResources(this.chbUsingPassword, "chbUsingPassword");
            this.chbUsingPassword.Name = "chbUsingPassword";
            this.chbUsingPassword.UseVisualStyleBackColor = true;
            this.chbUsingPassword.CheckedChanged += new System.EventHandler(this.chbUsingPassword_CheckedChanged);
            // 
            // gbErrors
            // 
            this.gbErrors.Controls.Add(this.btDeleteAllErrors);
            this.gbErrors.Controls.Add(this.libErrMeanings);
            this.gbErrors.Controls.Add(this.libErrList);
            resources.ApplyResources(this.gbErrors, "gbErrors");
            this.gbErrors.Name = "gbErrors";
            this.gbErrors.TabStop = false;
            // 
            // btDeleteAllErrors
            // 
            resources.ApplyResources(this.btDeleteAllErrors, "btDeleteAllErrors");
            this.btDeleteAllErrors.Name = "btDeleteAllErrors";
            this.btDeleteAllErrors.UseVisualStyleBackColor = true;
            this.btDeleteAllErrors.Click += new System.EventHandler(this.btDeleteAllErrors_Click);
            // 
            // libErrMeanings
            // 
            resources.ApplyResources(this.libErrMeanings, "libErrMeanings");
            this.libErrMeanings.FormattingEnabled = true;
            this.libErrMeanings.Name = "libErrMeanings";
            // 
            // libErrList
            // 
            resources.ApplyResources(this.libErrList, "libErrList");
            this.libErrList.FormattingEnabled = true;
            this.libErrList.Name = "libErrList";
            this.libErrList.SelectedIndexChanged += new System.EventHandler(this.libErrList_SelectedIndexChanged);
            // 
            // btWriteSettings
            // 
            resources.ApplyResources(this.btWriteSettings, "btWriteSettings");
            this.btWriteSettings.Name = "btWriteSettings";
            this.btWriteSettings.UseVisualStyleBackColor = true;
            this.btWriteSettings.Click += new System.EventHandler(this.btWriteSettings_Click);
            this.btWriteSettings.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btWriteSettings_KeyPress);
            // 
            // btReadSettings
            // 
            resources.ApplyResources(this.btReadSettings, "btReadSettings");
            this.btReadSettings.Name = "btReadSettings";
            this.btReadSettings.UseVisualStyleBackColor = true;
            this.btReadSettings.Click += new System.EventHandler(this.btReadSettings_Click);
            // 
            // gbDisplay
            // 
            this.gbDisplay.Controls.Add(this.label7);
            this.gbDisplay.Controls.Add(this.trbDispContrast);
            this.gbDisplay.Controls.Add(this.trbDispGlow);
            this.gbDisplay.Controls.Add(this.lbDispContrast);
            this.gbDisplay.Controls.Add(this.lbDispGlow);
            this.gbDisplay.Controls.Add(this.nudDispTimeout);
            this.gbDisplay.Controls.Add(this.lbDispIdle);
            resources.ApplyResources(this.gbDisplay, "gbDisplay");
            this.gbDisplay.Name = "gbDisplay";
            this.gbDisplay.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // trbDispContrast
            // 
            resources.ApplyResources(this.trbDispContrast, "trbDispContrast");
            this.trbDispContrast.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trbDispContrast.Maximum = 16;
            this.trbDispContrast.Minimum = 1;
            this.trbDispContrast.Name = "trbDispContrast";
            this.trbDispContrast.Value = 1;
            this.trbDispContrast.Scroll += new System.EventHandler(this.trbDispContrast_Scroll);
            // 
            // trbDispGlow
            // 
            resources.ApplyResources(this.trbDispGlow, "trbDispGlow");
            this.trbDispGlow.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trbDispGlow.Maximum = 16;
            this.trbDispGlow.Minimum = 1;
            this.trbDispGlow.Name = "trbDispGlow";
            this.trbDispGlow.Value = 1;
            this.trbDispGlow.Scroll += new System.EventHandler(this.trbDispGlow_Scroll);
            // 
            // lbDispContrast
            // 
            resources.ApplyResources(this.lbDispContrast, "lbDispContrast");
            this.lbDispContrast.Name = "lbDispContrast";
            // 
            // lbDispGlow
            // 
            resources.ApplyResources(this.lbDispGlow, "lbDispGlow");
            this.lbDispGlow.Name = "lbDispGlow";
            // 
            // nudDispTimeout
            // 
            resources.ApplyResources(this.nudDispTimeout, "nudDispTimeout");
            this.nudDispTimeout.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudDispTimeout.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDispTimeout.Name = "nudDispTimeout";
            this.nudDispTimeout.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDispTimeout.ValueChanged += new System.EventHandler(this.nudDispTimeout_ValueChanged);
            // 
            // lbDispIdle
            // 
            resources.ApplyResources(this.lbDispIdle, "lbDispIdle");
            this.lbDispIdle.Name = "lbDispIdle";
            // 
            // gbRegulation
            // 
            this.gbRegulation.Controls.Add(this.nudRegI);
            this.gbRegulation.Controls.Add(this.label6);
            this.gbRegulation.Controls.Add(this.lbRegI);
            this.gbRegulation.Controls.Add(this.nudRegD);
            this.gbRegulation.Controls.Add(this.lbRegD);
            this.gbRegulation.Controls.Add(this.nudRegP);
            this.gbRegulation.Controls.Add(this.lbRegP);
            this.gbRegulation.Controls.Add(this.nudRegPeriod);
            this.gbRegulation.Controls.Add(this.lbRegPeriod);
            resources.ApplyResources(this.gbRegulation, "gbRegulation");
            this.gbRegulation.Name = "gbRegulation";
            this.gbRegulation.TabStop = false;
            // 
            // nudRegI
            // 
            resources.ApplyResources(this.nudRegI, "nudRegI");
            this.nudRegI.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudRegI.Name = "nudRegI";
            this.nudRegI.ValueChanged += new System.EventHandler(this.nudRegI_ValueChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lbRegI
            // 
            resources.ApplyResources(this.lbRegI, "lbRegI");
            this.lbRegI.Name = "lbRegI";
            // 
            // nudRegD
            // 
            resources.ApplyResources(this.nudRegD, "nudRegD");
            this.nudRegD.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudRegD.Name = "nudRegD";
            this.nudRegD.ValueChanged += new System.EventHandler(this.nudRegD_ValueChanged);
            // 
            // lbRegD
            // 
            resources.ApplyResources(this.lbRegD, "lbRegD");
            this.lbRegD.Name = "lbRegD";
            // 
            // nudRegP
            // 
            resources.ApplyResources(this.nudRegP, "nudRegP");
            this.nudRegP.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudRegP.Name = "nudRegP";
            this.nudRegP.ValueChanged += new System.EventHandler(this.nudRegP_ValueChanged);
            // 
            // lbRegP
            // 
            resources.ApplyResources(this.lbRegP, "lbRegP");
            this.lbRegP.Name = "lbRegP";
            // 
            // nudRegPeriod
            // 
            resources.ApplyResources(this.nudRegPeriod, "nudRegPeriod");
            this.nudRegPeriod.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudRegPeriod.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudRegPeriod.Name = "nudRegPeriod";
            this.nudRegPeriod.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudRegPeriod.ValueChanged += new System.EventHandler(this.nudRegPeriod_ValueChanged);
            // 
            // lbRegPeriod
            // 
            resources.ApplyResources(this.lbRegPeriod, "lbRegPeriod");
            this.lbRegPeriod.Name = "lbRegPeriod";
            // 
            // gbRelays
            // 
            this.gbRelays.Controls.Add(this.cbRel3Logic);
            this.gbRelays.Controls.Add(this.cbRel3Function);
            this.gbRelays.Controls.Add(this.lbRel3);
            this.gbRelays.Controls.Add(this.cbRel2Logic);
            this.gbRelays.Controls.Add(this.cbRel2Function);
            this.gbRelays.Controls.Add(this.lbRel2);
            this.gbRelays.Controls.Add(this.cbRel1Logic);
            this.gbRelays.Controls.Add(this.cbRel1Function);
            this.gbRelays.Controls.Add(this.lbRel1);
            this.gbRelays.Controls.Add(this.lbRelLogic);
            this.gbRelays.Controls.Add(this.lbRelFunction);
            resources.ApplyResources(this.gbRelays, "gbRelays");
            this.gbRelays.Name = "gbRelays";
            this.gbRelays.TabStop = false;
            // 
            // cbRel3Logic
            // 
            this.cbRel3Logic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRel3Logic.FormattingEnabled = true;
            this.cbRel3Logic.Items.AddRange(new object[] {
            resources.GetString("cbRel3Logic.Items"),
            resources.GetString("cbRel3Logic.Items1")});
            resources.ApplyResources(this.cbRel3Logic, "cbRel3Logic");
            this.cbRel3Logic.Name = "cbRel3Logic";
            this.cbRel3Logic.SelectedIndexChanged += new System.EventHandler(this.cbRel3Logic_SelectedIndexChanged);
            // 
            // cbRel3Function
            // 
            this.cbRel3Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRel3Function.FormattingEnabled = true;
            this.cbRel3Function.Items.AddRange(new object[] {
            resources.GetString("cbRel3Function.Items"),
            resources.GetString("cbRel3Function.Items1"),
            resources.GetString("cbRel3Function.Items2"),
            resources.GetString("cbRel3Function.Items3"),
            resources.GetString("cbRel3Function.Items4")});
            resources.ApplyResources(this.cbRel3Function, "cbRel3Function");
            this.cbRel3Function.Name = "cbRel3Function";
            this.cbRel3Function.SelectedIndexChanged += new System.EventHandler(this.cbRel3Function_SelectedIndexChanged);
            // 
            // lbRel3
            // 
            resources.ApplyResources(this.lbRel3, "lbRel3");
            this.lbRel3.Name = "lbRel3";
            // 
            // cbRel2Logic
            // 
            this.cbRel2Logic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRel2Logic.FormattingEnabled = true;
            this.cbRel2Logic.Items.AddRange(new object[] {
            resources.GetString("cbRel2Logic.Items"),
            resources.GetString("cbRel2Logic.Items1")});
            resources.ApplyResources(this.cbRel2Logic, "cbRel2Logic");
            this.cbRel2Logic.Name = "cbRel2Logic";
            this.cbRel2Logic.SelectedIndexChanged += new System.EventHandler(this.cbRel2Logic_SelectedIndexChanged);
            // 
            // cbRel2Function
            // 
            this.cbRel2Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRel2Function.FormattingEnabled = true;
            this.cbRel2Function.Items.AddRange(new object[] {
            resources.GetString("cbRel2Function.Items"),
            resources.GetString("cbRel2Function.Items1"),
            resources.GetString("cbRel2Function.Items2"),
            resources.GetString("cbRel2Function.Items3"),
            resources.GetString("cbRel2Function.Items4")});
            resources.ApplyResources(this.cbRel2Function, "cbRel2Function");
            this.cbRel2Function.Name = "cbRel2Function";
            this.cbRel2Function.SelectedIndexChanged += new System.EventHandler(this.cbRel2Function_SelectedIndexChanged);
            // 
            // lbRel2
            // 
            resources.ApplyResources(this.lbRel2, "lbRel2");
            this.lbRel2.Name = "lbRel2";
            // 
            // cbRel1Logic
            // 
            this.cbRel1Logic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRel1Logic.FormattingEnabled = true;
            this.cbRel1Logic.Items.AddRange(new object[] {
            resources.GetString("cbRel1Logic.Items"),
            resources.GetString("cbRel1Logic.Items1")});
            resources.ApplyResources(this.cbRel1Logic, "cbRel1Logic");
            this.cbRel1Logic.Name = "cbRel1Logic";
            this.cbRel1Logic.SelectedIndexChanged += new System.EventHandler(this.cbRel1Logic_SelectedIndexChanged);
            // 
            // cbRel1Function
            // 
            this.cbRel1Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRel1Function.FormattingEnabled = true;
            this.cbRel1Function.Items.AddRange(new object[] {
            resources.GetString("cbRel1Function.Items"),
            resources.GetString("cbRel1Function.Items1"),
            resources.GetString("cbRel1Function.Items2"),
            resources.GetString("cbRel1Function.Items3"),
            resources.GetString("cbRel1Function.Items4")});
            resources.ApplyResources(this.cbRel1Function, "cbRel1Function");
            this.cbRel1Function.Name = "cbRel1Function";
            this.cbRel1Function.SelectedIndexChanged += new System.EventHandler(this.cbRel1Function_SelectedIndexChanged);
            // 
            // lbRel1
            // 
            resources.ApplyResources(this.lbRel1, "lbRel1");
            this.lbRel1.Name = "lbRel1";
            // 
            // lbRelLogic
            // 
            resources.ApplyResources(this.lbRelLogic, "lbRelLogic");
            this.lbRelLogic.Name = "lbRelLogic";
            // 
            // lbRelFunction
            // 
            resources.ApplyResources(this.lbRelFunction, "lbRelFunction");
            this.lbRelFunction.Name = "lbRelFunction";
            // 
            // gbDefrost
            // 
            this.gbDefrost.Controls.Add(this.nudDefLength);
            this.gbDefrost.Controls.Add(this.lbDefLength);
            this.gbDefrost.Controls.Add(this.label3);
            this.gbDefrost.Controls.Add(this.label5);
            this.gbDefrost.Controls.Add(this.label2);
            this.gbDefrost.Controls.Add(this.nudDefStop);
            this.gbDefrost.Controls.Add(this.label4);
            this.gbDefrost.Controls.Add(this.nudDefStart);
            this.gbDefrost.Controls.Add(this.nudDefPeriod);
            this.gbDefrost.Controls.Add(this.lbDefStop);
            this.gbDefrost.Controls.Add(this.lbDefStart);
            this.gbDefrost.Controls.Add(this.lbDefPeriod);
            this.gbDefrost.Controls.Add(this.cbDefMode);
            this.gbDefrost.Controls.Add(this.lbDefMode);
            resources.ApplyResources(this.gbDefrost, "gbDefrost");
            this.gbDefrost.Name = "gbDefrost";
            this.gbDefrost.TabStop = false;
            // 
            // nudDefLength
            // 
            this.nudDefLength.DecimalPlaces = 1;
            this.nudDefLength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudDefLength, "nudDefLength");
            this.nudDefLength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.nudDefLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDefLength.Name = "nudDefLength";
            this.nudDefLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDefLength.ValueChanged += new System.EventHandler(this.nudDefLength_ValueChanged);
            // 
            // lbDefLength
            // 
            resources.ApplyResources(this.lbDefLength, "lbDefLength");
            this.lbDefLength.Name = "lbDefLength";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // nudDefStop
            // 
            this.nudDefStop.DecimalPlaces = 1;
            this.nudDefStop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudDefStop, "nudDefStop");
            this.nudDefStop.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudDefStop.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudDefStop.Name = "nudDefStop";
            this.nudDefStop.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudDefStop.ValueChanged += new System.EventHandler(this.nudDefStop_ValueChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // nudDefStart
            // 
            this.nudDefStart.DecimalPlaces = 1;
            this.nudDefStart.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudDefStart, "nudDefStart");
            this.nudDefStart.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDefStart.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.nudDefStart.Name = "nudDefStart";
            this.nudDefStart.ValueChanged += new System.EventHandler(this.nudDefStart_ValueChanged);
            // 
            // nudDefPeriod
            // 
            this.nudDefPeriod.DecimalPlaces = 1;
            this.nudDefPeriod.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudDefPeriod, "nudDefPeriod");
            this.nudDefPeriod.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.nudDefPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDefPeriod.Name = "nudDefPeriod";
            this.nudDefPeriod.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDefPeriod.ValueChanged += new System.EventHandler(this.nudDefPeriod_ValueChanged);
            // 
            // lbDefStop
            // 
            resources.ApplyResources(this.lbDefStop, "lbDefStop");
            this.lbDefStop.Name = "lbDefStop";
            // 
            // lbDefStart
            // 
            resources.ApplyResources(this.lbDefStart, "lbDefStart");
            this.lbDefStart.Name = "lbDefStart";
            // 
            // lbDefPeriod
            // 
            resources.ApplyResources(this.lbDefPeriod, "lbDefPeriod");
            this.lbDefPeriod.Name = "lbDefPeriod";
            // 
            // cbDefMode
            // 
            this.cbDefMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDefMode.FormattingEnabled = true;
            this.cbDefMode.Items.AddRange(new object[] {
            resources.GetString("cbDefMode.Items"),
            resources.GetString("cbDefMode.Items1"),
            resources.GetString("cbDefMode.Items2")});
            resources.ApplyResources(this.cbDefMode, "cbDefMode");
            this.cbDefMode.Name = "cbDefMode";
            this.cbDefMode.SelectedIndexChanged += new System.EventHandler(this.cbDefMode_SelectedIndexChanged);
            // 
            // lbDefMode
            // 
            resources.ApplyResources(this.lbDefMode, "lbDefMode");
            this.lbDefMode.Name = "lbDefMode";
            // 
            // gbOperation
            // 
            this.gbOperation.Controls.Add(this.nudDeltaC);
            this.gbOperation.Controls.Add(this.nudDeltaH);
            this.gbOperation.Controls.Add(this.nudGoalC);
            this.gbOperation.Controls.Add(this.label8);
            this.gbOperation.Controls.Add(this.nudGoal);
            this.gbOperation.Controls.Add(this.lbGoal);
            this.gbOperation.Controls.Add(this.lbFunction);
            this.gbOperation.Controls.Add(this.cbFunction);
            this.gbOperation.Controls.Add(this.label1);
            this.gbOperation.Controls.Add(this.label13);
            this.gbOperation.Controls.Add(this.label14);
            this.gbOperation.Controls.Add(this.lbC);
            this.gbOperation.Controls.Add(this.lbH);
            resources.ApplyResources(this.gbOperation, "gbOperation");
            this.gbOperation.Name = "gbOperation";
            this.gbOperation.TabStop = false;
            // 
            // lbC
            // 
            resources.ApplyResources(this.lbC, "lbC");
            this.lbC.Name = "lbC";
            // 
            // lbH
            // 
            resources.ApplyResources(this.lbH, "lbH");
            this.lbH.Name = "lbH";
            // 
            // nudGoalC
            // 
            this.nudGoalC.DecimalPlaces = 1;
            this.nudGoalC.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudGoalC, "nudGoalC");
            this.nudGoalC.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudGoalC.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.nudGoalC.Name = "nudGoalC";
            this.nudGoalC.ValueChanged += new System.EventHandler(this.nudGoalC_ValueChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // nudGoal
            // 
            this.nudGoal.DecimalPlaces = 1;
            this.nudGoal.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudGoal, "nudGoal");
            this.nudGoal.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudGoal.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.nudGoal.Name = "nudGoal";
            this.nudGoal.ValueChanged += new System.EventHandler(this.nudGoal_ValueChanged);
            // 
            // lbGoal
            // 
            resources.ApplyResources(this.lbGoal, "lbGoal");
            this.lbGoal.Name = "lbGoal";
            // 
            // lbFunction
            // 
            resources.ApplyResources(this.lbFunction, "lbFunction");
            this.lbFunction.Name = "lbFunction";
            // 
            // cbFunction
            // 
            this.cbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunction.FormattingEnabled = true;
            this.cbFunction.Items.AddRange(new object[] {
            resources.GetString("cbFunction.Items"),
            resources.GetString("cbFunction.Items1"),
            resources.GetString("cbFunction.Items2"),
            resources.GetString("cbFunction.Items3")});
            resources.ApplyResources(this.cbFunction, "cbFunction");
            this.cbFunction.Name = "cbFunction";
            this.cbFunction.SelectedIndexChanged += new System.EventHandler(this.cbFunction_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // nudDeltaC
            // 
            this.nudDeltaC.DecimalPlaces = 1;
            this.nudDeltaC.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudDeltaC, "nudDeltaC");
            this.nudDeltaC.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudDeltaC.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.nudDeltaC.Name = "nudDeltaC";
            // 
            // nudDeltaH
            // 
            this.nudDeltaH.DecimalPlaces = 1;
            this.nudDeltaH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudDeltaH, "nudDeltaH");
            this.nudDeltaH.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudDeltaH.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.nudDeltaH.Name = "nudDeltaH";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // SCMI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panAll);
            this.MinimumSize = new System.Drawing.Size(784, 486);
            this.Name = "SCMI";
            this.panAll.ResumeLayout(false);
            this.gbOil.ResumeLayout(false);
            this.gbOil.PerformLayout();
            this.panOilRecovery.ResumeLayout(false);
            this.panOilRecovery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOilPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOilMinSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOilActionTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOilActionSpeed)).EndInit();
            this.gbMinComp.ResumeLayout(false);
            this.gbMinComp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCompMinDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCompMinSpeed)).EndInit();
            this.gbDcFan.ResumeLayout(false);
            this.gbDcFan.PerformLayout();
            this.panDcFanFixed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDcFanFixSpeed)).EndInit();
            this.panDcFanAuto2.ResumeLayout(false);
            this.panDcFanAuto2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDcFanAuto2)).EndInit();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbPassw.ResumeLayout(false);
            this.gbPassw.PerformLayout();
            this.gbErrors.ResumeLayout(false);
            this.gbDisplay.ResumeLayout(false);
            this.gbDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbDispContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbDispGlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDispTimeout)).EndInit();
            this.gbRegulation.ResumeLayout(false);
            this.gbRegulation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegPeriod)).EndInit();
            this.gbRelays.ResumeLayout(false);
            this.gbRelays.PerformLayout();
            this.gbDefrost.ResumeLayout(false);
            this.gbDefrost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefPeriod)).EndInit();
            this.gbOperation.ResumeLayout(false);
            this.gbOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoalC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeltaC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeltaH)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panAll;
        private System.Windows.Forms.Label lbFunction;
        private System.Windows.Forms.ComboBox cbFunction;
        private System.Windows.Forms.GroupBox gbOperation;
        private System.Windows.Forms.NumericUpDown nudGoal;
        private System.Windows.Forms.Label lbGoal;
        private System.Windows.Forms.GroupBox gbRelays;
        private System.Windows.Forms.GroupBox gbRegulation;
        private System.Windows.Forms.GroupBox gbDefrost;
        private System.Windows.Forms.NumericUpDown nudDefPeriod;
        private System.Windows.Forms.Label lbDefStop;
        private System.Windows.Forms.Label lbDefStart;
        private System.Windows.Forms.Label lbDefPeriod;
        private System.Windows.Forms.ComboBox cbDefMode;
        private System.Windows.Forms.Label lbDefMode;
        private System.Windows.Forms.ComboBox cbRel3Logic;
        private System.Windows.Forms.ComboBox cbRel3Function;
        private System.Windows.Forms.Label lbRel3;
        private System.Windows.Forms.ComboBox cbRel2Logic;
        private System.Windows.Forms.ComboBox cbRel2Function;
        private System.Windows.Forms.Label lbRel2;
        private System.Windows.Forms.ComboBox cbRel1Logic;
        private System.Windows.Forms.ComboBox cbRel1Function;
        private System.Windows.Forms.Label lbRel1;
        private System.Windows.Forms.Label lbRelLogic;
        private System.Windows.Forms.Label lbRelFunction;
        private System.Windows.Forms.NumericUpDown nudDefStop;
        private System.Windows.Forms.NumericUpDown nudDefStart;
        private System.Windows.Forms.NumericUpDown nudRegPeriod;
        private System.Windows.Forms.Label lbRegPeriod;
        private System.Windows.Forms.NumericUpDown nudRegD;
        private System.Windows.Forms.Label lbRegD;
        private System.Windows.Forms.NumericUpDown nudRegP;
        private System.Windows.Forms.Label lbRegP;
        private System.Windows.Forms.NumericUpDown nudRegI;
        private System.Windows.Forms.Label lbRegI;
        private System.Windows.Forms.GroupBox gbDisplay;
        private System.Windows.Forms.Label lbDispContrast;
        private System.Windows.Forms.Label lbDispGlow;
        private System.Windows.Forms.NumericUpDown nudDispTimeout;
        private System.Windows.Forms.Label lbDispIdle;
        private System.Windows.Forms.Button btWriteSettings;
        private System.Windows.Forms.Button btReadSettings;
        private System.Windows.Forms.TrackBar trbDispContrast;
        private System.Windows.Forms.TrackBar trbDispGlow;
        private System.Windows.Forms.NumericUpDown nudDefLength;
        private System.Windows.Forms.Label lbDefLength;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gbErrors;
        private System.Windows.Forms.ListBox libErrMeanings;
        private System.Windows.Forms.ListBox libErrList;
        private System.Windows.Forms.GroupBox gbPassw;
        private System.Windows.Forms.CheckBox chbUsingPassword;
        private TelnoZo.UsbDevices.Common.HexBox hbPassword;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.Label lbVersionX;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.Button btWriteLangs;
        private System.Windows.Forms.Label lbUpdates;
        private System.Windows.Forms.GroupBox gbDcFan;
        private System.Windows.Forms.Panel panDcFanFixed;
        private System.Windows.Forms.NumericUpDown nudDcFanFixSpeed;
        private System.Windows.Forms.ComboBox cbDcFanFixOption;
        private System.Windows.Forms.RadioButton rbDcFanOff;
        private System.Windows.Forms.RadioButton rbDcFanFixed;
        private System.Windows.Forms.RadioButton rbDcFanAuto2;
        private System.Windows.Forms.RadioButton rbDcFanAuto1;
        private System.Windows.Forms.Panel panDcFanAuto2;
        private System.Windows.Forms.NumericUpDown nudDcFanAuto2;
        private System.Windows.Forms.Label lbMultiplier;
        private System.Windows.Forms.Button btDeleteAllErrors;
        private System.Windows.Forms.CheckBox chbAntifreeze;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudGoalC;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbC;
        private System.Windows.Forms.Label lbH;
        private System.Windows.Forms.CheckBox chbDcFanStopDefr;
        private System.Windows.Forms.CheckBox chbPassExcGoalC;
        private System.Windows.Forms.CheckBox chbPassExcGoalH;
        private System.Windows.Forms.GroupBox gbMinComp;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nudCompMinSpeed;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nudCompMinDuration;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox gbOil;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown nudOilPeriod;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown nudOilActionTime;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown nudOilMinSpeed;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown nudOilActionSpeed;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox chbOilActive;
        private System.Windows.Forms.Panel panOilRecovery;
        private System.Windows.Forms.CheckBox chbDcFanOdu;
        private System.Windows.Forms.NumericUpDown nudDeltaC;
        private System.Windows.Forms.NumericUpDown nudDeltaH;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
    }
}
