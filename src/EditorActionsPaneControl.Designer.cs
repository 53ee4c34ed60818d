namespace WelreBex
{
    partial class EditorActionsPaneControl
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlActionsPane = new System.Windows.Forms.TabControl();
            this.tabPageEntry = new System.Windows.Forms.TabPage();
            this.buttonGetEntryTeams = new System.Windows.Forms.Button();
            this.checkBoxAssignTurnAuto = new System.Windows.Forms.CheckBox();
            this.buttonLoadTeamInfo = new System.Windows.Forms.Button();
            this.comboBoxDivisionForTeamRegist = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxContestForTeamRegist = new System.Windows.Forms.ComboBox();
            this.buttonOpenFileDialogForContestAndTeams = new System.Windows.Forms.Button();
            this.textBoxContestAndTeamsFileName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxGameSpec = new System.Windows.Forms.ComboBox();
            this.checkBoxCourceReverse = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonClearEntryInfo = new System.Windows.Forms.Button();
            this.buttonFixTurnRunner = new System.Windows.Forms.Button();
            this.buttonEntryTeam = new System.Windows.Forms.Button();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.buttonEditRearrange = new System.Windows.Forms.Button();
            this.checkBoxReverseRound2 = new System.Windows.Forms.CheckBox();
            this.checkBoxReverseRound1 = new System.Windows.Forms.CheckBox();
            this.buttonReverseResult = new System.Windows.Forms.Button();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonShow = new System.Windows.Forms.Button();
            this.tabPageResult = new System.Windows.Forms.TabPage();
            this.checkBoxCalc = new System.Windows.Forms.CheckBox();
            this.buttonUpdateTotalResults = new System.Windows.Forms.Button();
            this.buttonShowResult = new System.Windows.Forms.Button();
            this.tabPageModelResultCopy = new System.Windows.Forms.TabPage();
            this.buttonModelResultCopyUpdate = new System.Windows.Forms.Button();
            this.buttonModelResultCopyShow = new System.Windows.Forms.Button();
            this.tabPageAnalysis = new System.Windows.Forms.TabPage();
            this.buttonAnalysisShow = new System.Windows.Forms.Button();
            this.tabPageConfig = new System.Windows.Forms.TabPage();
            this.tabPageGameSpec = new System.Windows.Forms.TabPage();
            this.comboBoxGameSpecName = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonLoadGameSpecXML = new System.Windows.Forms.Button();
            this.buttonOpenGSDefFile = new System.Windows.Forms.Button();
            this.textBoxGameSpecDefFileName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonClearGameSpec = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxCourceNameForGameSpec = new System.Windows.Forms.ComboBox();
            this.buttonGetGameSpec = new System.Windows.Forms.Button();
            this.buttonUpdateGameSpec = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxGameSpecForGameSpec = new System.Windows.Forms.ComboBox();
            this.tabPageContest = new System.Windows.Forms.TabPage();
            this.textBoxContestNameForTeamInfo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonUploadTeamInfo = new System.Windows.Forms.Button();
            this.buttonOpenFileDialogTeamInfoDefFile = new System.Windows.Forms.Button();
            this.textBoxTeamInfoDefFileName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonUpdateContestInfo = new System.Windows.Forms.Button();
            this.buttonContestInfo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxGameSelect = new System.Windows.Forms.ComboBox();
            this.comboBoxContestSelect = new System.Windows.Forms.ComboBox();
            this.buttonGetGames = new System.Windows.Forms.Button();
            this.tabControlActionsPane.SuspendLayout();
            this.tabPageEntry.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.tabPageResult.SuspendLayout();
            this.tabPageModelResultCopy.SuspendLayout();
            this.tabPageAnalysis.SuspendLayout();
            this.tabPageGameSpec.SuspendLayout();
            this.tabPageContest.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlActionsPane
            // 
            this.tabControlActionsPane.Controls.Add(this.tabPageEntry);
            this.tabControlActionsPane.Controls.Add(this.tabPageMain);
            this.tabControlActionsPane.Controls.Add(this.tabPageResult);
            this.tabControlActionsPane.Controls.Add(this.tabPageModelResultCopy);
            this.tabControlActionsPane.Controls.Add(this.tabPageAnalysis);
            this.tabControlActionsPane.Controls.Add(this.tabPageConfig);
            this.tabControlActionsPane.Controls.Add(this.tabPageGameSpec);
            this.tabControlActionsPane.Controls.Add(this.tabPageContest);
            this.tabControlActionsPane.Location = new System.Drawing.Point(4, 105);
            this.tabControlActionsPane.Name = "tabControlActionsPane";
            this.tabControlActionsPane.SelectedIndex = 0;
            this.tabControlActionsPane.Size = new System.Drawing.Size(200, 320);
            this.tabControlActionsPane.TabIndex = 0;
            // 
            // tabPageEntry
            // 
            this.tabPageEntry.Controls.Add(this.buttonGetEntryTeams);
            this.tabPageEntry.Controls.Add(this.checkBoxAssignTurnAuto);
            this.tabPageEntry.Controls.Add(this.buttonLoadTeamInfo);
            this.tabPageEntry.Controls.Add(this.comboBoxDivisionForTeamRegist);
            this.tabPageEntry.Controls.Add(this.label12);
            this.tabPageEntry.Controls.Add(this.label11);
            this.tabPageEntry.Controls.Add(this.comboBoxContestForTeamRegist);
            this.tabPageEntry.Controls.Add(this.buttonOpenFileDialogForContestAndTeams);
            this.tabPageEntry.Controls.Add(this.textBoxContestAndTeamsFileName);
            this.tabPageEntry.Controls.Add(this.label10);
            this.tabPageEntry.Controls.Add(this.comboBoxGameSpec);
            this.tabPageEntry.Controls.Add(this.checkBoxCourceReverse);
            this.tabPageEntry.Controls.Add(this.label3);
            this.tabPageEntry.Controls.Add(this.buttonClearEntryInfo);
            this.tabPageEntry.Controls.Add(this.buttonFixTurnRunner);
            this.tabPageEntry.Controls.Add(this.buttonEntryTeam);
            this.tabPageEntry.Location = new System.Drawing.Point(4, 22);
            this.tabPageEntry.Name = "tabPageEntry";
            this.tabPageEntry.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEntry.Size = new System.Drawing.Size(192, 294);
            this.tabPageEntry.TabIndex = 3;
            this.tabPageEntry.Text = "Entry";
            this.tabPageEntry.ToolTipText = "エグジビッションのチームの場合、チーム名の最後に\'*\'をつけてください";
            this.tabPageEntry.UseVisualStyleBackColor = true;
            // 
            // buttonGetEntryTeams
            // 
            this.buttonGetEntryTeams.Location = new System.Drawing.Point(111, 11);
            this.buttonGetEntryTeams.Name = "buttonGetEntryTeams";
            this.buttonGetEntryTeams.Size = new System.Drawing.Size(75, 23);
            this.buttonGetEntryTeams.TabIndex = 18;
            this.buttonGetEntryTeams.Text = "Show";
            this.buttonGetEntryTeams.UseVisualStyleBackColor = true;
            this.buttonGetEntryTeams.Click += new System.EventHandler(this.buttonGetEntryTeams_Click);
            // 
            // checkBoxAssignTurnAuto
            // 
            this.checkBoxAssignTurnAuto.AutoSize = true;
            this.checkBoxAssignTurnAuto.Location = new System.Drawing.Point(78, 269);
            this.checkBoxAssignTurnAuto.Name = "checkBoxAssignTurnAuto";
            this.checkBoxAssignTurnAuto.Size = new System.Drawing.Size(114, 16);
            this.checkBoxAssignTurnAuto.TabIndex = 17;
            this.checkBoxAssignTurnAuto.Text = "Assign Turn Auto";
            this.checkBoxAssignTurnAuto.UseVisualStyleBackColor = true;
            // 
            // buttonLoadTeamInfo
            // 
            this.buttonLoadTeamInfo.Location = new System.Drawing.Point(8, 265);
            this.buttonLoadTeamInfo.Name = "buttonLoadTeamInfo";
            this.buttonLoadTeamInfo.Size = new System.Drawing.Size(61, 23);
            this.buttonLoadTeamInfo.TabIndex = 16;
            this.buttonLoadTeamInfo.Text = "Load";
            this.buttonLoadTeamInfo.UseVisualStyleBackColor = true;
            this.buttonLoadTeamInfo.Click += new System.EventHandler(this.buttonLoadTeamInfo_Click);
            // 
            // comboBoxDivisionForTeamRegist
            // 
            this.comboBoxDivisionForTeamRegist.FormattingEnabled = true;
            this.comboBoxDivisionForTeamRegist.Items.AddRange(new object[] {
            "RCX",
            "NXT"});
            this.comboBoxDivisionForTeamRegist.Location = new System.Drawing.Point(96, 238);
            this.comboBoxDivisionForTeamRegist.Name = "comboBoxDivisionForTeamRegist";
            this.comboBoxDivisionForTeamRegist.Size = new System.Drawing.Size(90, 20);
            this.comboBoxDivisionForTeamRegist.TabIndex = 14;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 241);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 12);
            this.label12.TabIndex = 13;
            this.label12.Text = "Division:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 212);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 12);
            this.label11.TabIndex = 12;
            this.label11.Text = "Contest:";
            // 
            // comboBoxContestForTeamRegist
            // 
            this.comboBoxContestForTeamRegist.FormattingEnabled = true;
            this.comboBoxContestForTeamRegist.Location = new System.Drawing.Point(59, 209);
            this.comboBoxContestForTeamRegist.Name = "comboBoxContestForTeamRegist";
            this.comboBoxContestForTeamRegist.Size = new System.Drawing.Size(127, 20);
            this.comboBoxContestForTeamRegist.TabIndex = 11;
            // 
            // buttonOpenFileDialogForContestAndTeams
            // 
            this.buttonOpenFileDialogForContestAndTeams.Location = new System.Drawing.Point(164, 180);
            this.buttonOpenFileDialogForContestAndTeams.Name = "buttonOpenFileDialogForContestAndTeams";
            this.buttonOpenFileDialogForContestAndTeams.Size = new System.Drawing.Size(22, 23);
            this.buttonOpenFileDialogForContestAndTeams.TabIndex = 10;
            this.buttonOpenFileDialogForContestAndTeams.Text = "...";
            this.buttonOpenFileDialogForContestAndTeams.UseVisualStyleBackColor = true;
            this.buttonOpenFileDialogForContestAndTeams.Click += new System.EventHandler(this.buttonOpenFileDialogForContestAndTeams_Click);
            // 
            // textBoxContestAndTeamsFileName
            // 
            this.textBoxContestAndTeamsFileName.Location = new System.Drawing.Point(7, 184);
            this.textBoxContestAndTeamsFileName.Name = "textBoxContestAndTeamsFileName";
            this.textBoxContestAndTeamsFileName.Size = new System.Drawing.Size(151, 19);
            this.textBoxContestAndTeamsFileName.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 168);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(117, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "Load Contest & Teams:";
            // 
            // comboBoxGameSpec
            // 
            this.comboBoxGameSpec.FormattingEnabled = true;
            this.comboBoxGameSpec.Location = new System.Drawing.Point(12, 102);
            this.comboBoxGameSpec.Name = "comboBoxGameSpec";
            this.comboBoxGameSpec.Size = new System.Drawing.Size(167, 20);
            this.comboBoxGameSpec.TabIndex = 4;
            // 
            // checkBoxCourceReverse
            // 
            this.checkBoxCourceReverse.AutoSize = true;
            this.checkBoxCourceReverse.Location = new System.Drawing.Point(7, 69);
            this.checkBoxCourceReverse.Name = "checkBoxCourceReverse";
            this.checkBoxCourceReverse.Size = new System.Drawing.Size(151, 16);
            this.checkBoxCourceReverse.TabIndex = 7;
            this.checkBoxCourceReverse.Text = "Out - In : reverse cource";
            this.checkBoxCourceReverse.UseVisualStyleBackColor = true;
            this.checkBoxCourceReverse.CheckedChanged += new System.EventHandler(this.checkBoxCourceReverse_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "GameSpec";
            // 
            // buttonClearEntryInfo
            // 
            this.buttonClearEntryInfo.Location = new System.Drawing.Point(7, 128);
            this.buttonClearEntryInfo.Name = "buttonClearEntryInfo";
            this.buttonClearEntryInfo.Size = new System.Drawing.Size(75, 23);
            this.buttonClearEntryInfo.TabIndex = 2;
            this.buttonClearEntryInfo.Text = "Clear";
            this.buttonClearEntryInfo.UseVisualStyleBackColor = true;
            this.buttonClearEntryInfo.Click += new System.EventHandler(this.buttonClearEntryInfo_Click);
            // 
            // buttonFixTurnRunner
            // 
            this.buttonFixTurnRunner.Enabled = false;
            this.buttonFixTurnRunner.Location = new System.Drawing.Point(11, 40);
            this.buttonFixTurnRunner.Name = "buttonFixTurnRunner";
            this.buttonFixTurnRunner.Size = new System.Drawing.Size(75, 23);
            this.buttonFixTurnRunner.TabIndex = 1;
            this.buttonFixTurnRunner.Text = "Fix";
            this.buttonFixTurnRunner.UseVisualStyleBackColor = true;
            this.buttonFixTurnRunner.Click += new System.EventHandler(this.buttonFixTurnRunner_Click);
            // 
            // buttonEntryTeam
            // 
            this.buttonEntryTeam.Location = new System.Drawing.Point(11, 11);
            this.buttonEntryTeam.Name = "buttonEntryTeam";
            this.buttonEntryTeam.Size = new System.Drawing.Size(75, 23);
            this.buttonEntryTeam.TabIndex = 0;
            this.buttonEntryTeam.Text = "Update";
            this.buttonEntryTeam.UseVisualStyleBackColor = true;
            this.buttonEntryTeam.Click += new System.EventHandler(this.buttonEntryTeam_Click);
            // 
            // tabPageMain
            // 
            this.tabPageMain.Controls.Add(this.buttonEditRearrange);
            this.tabPageMain.Controls.Add(this.checkBoxReverseRound2);
            this.tabPageMain.Controls.Add(this.checkBoxReverseRound1);
            this.tabPageMain.Controls.Add(this.buttonReverseResult);
            this.tabPageMain.Controls.Add(this.buttonUpdate);
            this.tabPageMain.Controls.Add(this.buttonShow);
            this.tabPageMain.Location = new System.Drawing.Point(4, 22);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(192, 294);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = "Edit";
            this.tabPageMain.UseVisualStyleBackColor = true;
            // 
            // buttonEditRearrange
            // 
            this.buttonEditRearrange.Location = new System.Drawing.Point(7, 207);
            this.buttonEditRearrange.Name = "buttonEditRearrange";
            this.buttonEditRearrange.Size = new System.Drawing.Size(75, 23);
            this.buttonEditRearrange.TabIndex = 10;
            this.buttonEditRearrange.Text = "Re-Arrange";
            this.buttonEditRearrange.UseVisualStyleBackColor = true;
            this.buttonEditRearrange.Click += new System.EventHandler(this.buttonEditRearrange_Click);
            // 
            // checkBoxReverseRound2
            // 
            this.checkBoxReverseRound2.AutoSize = true;
            this.checkBoxReverseRound2.Enabled = false;
            this.checkBoxReverseRound2.Location = new System.Drawing.Point(7, 158);
            this.checkBoxReverseRound2.Name = "checkBoxReverseRound2";
            this.checkBoxReverseRound2.Size = new System.Drawing.Size(62, 16);
            this.checkBoxReverseRound2.TabIndex = 9;
            this.checkBoxReverseRound2.Text = "Round2";
            this.checkBoxReverseRound2.UseVisualStyleBackColor = true;
            // 
            // checkBoxReverseRound1
            // 
            this.checkBoxReverseRound1.AutoSize = true;
            this.checkBoxReverseRound1.Enabled = false;
            this.checkBoxReverseRound1.Location = new System.Drawing.Point(7, 136);
            this.checkBoxReverseRound1.Name = "checkBoxReverseRound1";
            this.checkBoxReverseRound1.Size = new System.Drawing.Size(62, 16);
            this.checkBoxReverseRound1.TabIndex = 8;
            this.checkBoxReverseRound1.Text = "Round1";
            this.checkBoxReverseRound1.UseVisualStyleBackColor = true;
            // 
            // buttonReverseResult
            // 
            this.buttonReverseResult.Enabled = false;
            this.buttonReverseResult.Location = new System.Drawing.Point(6, 106);
            this.buttonReverseResult.Name = "buttonReverseResult";
            this.buttonReverseResult.Size = new System.Drawing.Size(75, 23);
            this.buttonReverseResult.TabIndex = 7;
            this.buttonReverseResult.Text = "Reverse";
            this.buttonReverseResult.UseVisualStyleBackColor = true;
            this.buttonReverseResult.Click += new System.EventHandler(this.buttonReverseResult_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Enabled = false;
            this.buttonUpdate.Location = new System.Drawing.Point(6, 34);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdate.TabIndex = 6;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonShow
            // 
            this.buttonShow.Enabled = false;
            this.buttonShow.Location = new System.Drawing.Point(6, 5);
            this.buttonShow.Name = "buttonShow";
            this.buttonShow.Size = new System.Drawing.Size(75, 23);
            this.buttonShow.TabIndex = 5;
            this.buttonShow.Text = "Show";
            this.buttonShow.UseVisualStyleBackColor = true;
            this.buttonShow.Click += new System.EventHandler(this.buttonShow_Click);
            // 
            // tabPageResult
            // 
            this.tabPageResult.Controls.Add(this.checkBoxCalc);
            this.tabPageResult.Controls.Add(this.buttonUpdateTotalResults);
            this.tabPageResult.Controls.Add(this.buttonShowResult);
            this.tabPageResult.Location = new System.Drawing.Point(4, 22);
            this.tabPageResult.Name = "tabPageResult";
            this.tabPageResult.Size = new System.Drawing.Size(192, 294);
            this.tabPageResult.TabIndex = 2;
            this.tabPageResult.Text = "Result";
            this.tabPageResult.UseVisualStyleBackColor = true;
            // 
            // checkBoxCalc
            // 
            this.checkBoxCalc.AutoSize = true;
            this.checkBoxCalc.Location = new System.Drawing.Point(4, 88);
            this.checkBoxCalc.Name = "checkBoxCalc";
            this.checkBoxCalc.Size = new System.Drawing.Size(103, 16);
            this.checkBoxCalc.TabIndex = 2;
            this.checkBoxCalc.Text = "Calcurate Rank";
            this.checkBoxCalc.UseVisualStyleBackColor = true;
            // 
            // buttonUpdateTotalResults
            // 
            this.buttonUpdateTotalResults.Location = new System.Drawing.Point(4, 33);
            this.buttonUpdateTotalResults.Name = "buttonUpdateTotalResults";
            this.buttonUpdateTotalResults.Size = new System.Drawing.Size(140, 23);
            this.buttonUpdateTotalResults.TabIndex = 1;
            this.buttonUpdateTotalResults.Text = " Model Point Update";
            this.buttonUpdateTotalResults.UseVisualStyleBackColor = true;
            this.buttonUpdateTotalResults.Click += new System.EventHandler(this.buttonUpdateTotalResults_Click);
            // 
            // buttonShowResult
            // 
            this.buttonShowResult.Location = new System.Drawing.Point(4, 4);
            this.buttonShowResult.Name = "buttonShowResult";
            this.buttonShowResult.Size = new System.Drawing.Size(140, 23);
            this.buttonShowResult.TabIndex = 0;
            this.buttonShowResult.Text = "Show";
            this.buttonShowResult.UseVisualStyleBackColor = true;
            this.buttonShowResult.Click += new System.EventHandler(this.buttonShowResult_Click);
            // 
            // tabPageModelResultCopy
            // 
            this.tabPageModelResultCopy.Controls.Add(this.buttonModelResultCopyUpdate);
            this.tabPageModelResultCopy.Controls.Add(this.buttonModelResultCopyShow);
            this.tabPageModelResultCopy.Location = new System.Drawing.Point(4, 22);
            this.tabPageModelResultCopy.Name = "tabPageModelResultCopy";
            this.tabPageModelResultCopy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageModelResultCopy.Size = new System.Drawing.Size(192, 294);
            this.tabPageModelResultCopy.TabIndex = 7;
            this.tabPageModelResultCopy.Text = "Model Result Copy";
            this.tabPageModelResultCopy.UseVisualStyleBackColor = true;
            // 
            // buttonModelResultCopyUpdate
            // 
            this.buttonModelResultCopyUpdate.Location = new System.Drawing.Point(3, 35);
            this.buttonModelResultCopyUpdate.Name = "buttonModelResultCopyUpdate";
            this.buttonModelResultCopyUpdate.Size = new System.Drawing.Size(183, 23);
            this.buttonModelResultCopyUpdate.TabIndex = 1;
            this.buttonModelResultCopyUpdate.Text = "Update";
            this.buttonModelResultCopyUpdate.UseVisualStyleBackColor = true;
            this.buttonModelResultCopyUpdate.Click += new System.EventHandler(this.buttonModelResultCopyUpdate_Click);
            // 
            // buttonModelResultCopyShow
            // 
            this.buttonModelResultCopyShow.Location = new System.Drawing.Point(3, 6);
            this.buttonModelResultCopyShow.Name = "buttonModelResultCopyShow";
            this.buttonModelResultCopyShow.Size = new System.Drawing.Size(183, 23);
            this.buttonModelResultCopyShow.TabIndex = 0;
            this.buttonModelResultCopyShow.Text = "Show";
            this.buttonModelResultCopyShow.UseVisualStyleBackColor = true;
            this.buttonModelResultCopyShow.Click += new System.EventHandler(this.buttonModelResultCopyShow_Click);
            // 
            // tabPageAnalysis
            // 
            this.tabPageAnalysis.Controls.Add(this.buttonAnalysisShow);
            this.tabPageAnalysis.Location = new System.Drawing.Point(4, 22);
            this.tabPageAnalysis.Name = "tabPageAnalysis";
            this.tabPageAnalysis.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAnalysis.Size = new System.Drawing.Size(192, 294);
            this.tabPageAnalysis.TabIndex = 6;
            this.tabPageAnalysis.Text = "Analysis";
            this.tabPageAnalysis.UseVisualStyleBackColor = true;
            // 
            // buttonAnalysisShow
            // 
            this.buttonAnalysisShow.Location = new System.Drawing.Point(6, 6);
            this.buttonAnalysisShow.Name = "buttonAnalysisShow";
            this.buttonAnalysisShow.Size = new System.Drawing.Size(75, 23);
            this.buttonAnalysisShow.TabIndex = 0;
            this.buttonAnalysisShow.Text = "Show";
            this.buttonAnalysisShow.UseVisualStyleBackColor = true;
            this.buttonAnalysisShow.Click += new System.EventHandler(this.buttonAnalysisShow_Click);
            // 
            // tabPageConfig
            // 
            this.tabPageConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfig.Name = "tabPageConfig";
            this.tabPageConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfig.Size = new System.Drawing.Size(192, 294);
            this.tabPageConfig.TabIndex = 1;
            this.tabPageConfig.Text = "Config";
            this.tabPageConfig.UseVisualStyleBackColor = true;
            // 
            // tabPageGameSpec
            // 
            this.tabPageGameSpec.Controls.Add(this.comboBoxGameSpecName);
            this.tabPageGameSpec.Controls.Add(this.label7);
            this.tabPageGameSpec.Controls.Add(this.buttonLoadGameSpecXML);
            this.tabPageGameSpec.Controls.Add(this.buttonOpenGSDefFile);
            this.tabPageGameSpec.Controls.Add(this.textBoxGameSpecDefFileName);
            this.tabPageGameSpec.Controls.Add(this.label6);
            this.tabPageGameSpec.Controls.Add(this.buttonClearGameSpec);
            this.tabPageGameSpec.Controls.Add(this.label5);
            this.tabPageGameSpec.Controls.Add(this.comboBoxCourceNameForGameSpec);
            this.tabPageGameSpec.Controls.Add(this.buttonGetGameSpec);
            this.tabPageGameSpec.Controls.Add(this.buttonUpdateGameSpec);
            this.tabPageGameSpec.Controls.Add(this.label4);
            this.tabPageGameSpec.Controls.Add(this.comboBoxGameSpecForGameSpec);
            this.tabPageGameSpec.Location = new System.Drawing.Point(4, 22);
            this.tabPageGameSpec.Name = "tabPageGameSpec";
            this.tabPageGameSpec.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGameSpec.Size = new System.Drawing.Size(192, 294);
            this.tabPageGameSpec.TabIndex = 4;
            this.tabPageGameSpec.Text = "Game Spec";
            this.tabPageGameSpec.UseVisualStyleBackColor = true;
            // 
            // comboBoxGameSpecName
            // 
            this.comboBoxGameSpecName.FormattingEnabled = true;
            this.comboBoxGameSpecName.Location = new System.Drawing.Point(6, 244);
            this.comboBoxGameSpecName.Name = "comboBoxGameSpecName";
            this.comboBoxGameSpecName.Size = new System.Drawing.Size(180, 20);
            this.comboBoxGameSpecName.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 229);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "Game Spec Name:";
            // 
            // buttonLoadGameSpecXML
            // 
            this.buttonLoadGameSpecXML.Location = new System.Drawing.Point(3, 265);
            this.buttonLoadGameSpecXML.Name = "buttonLoadGameSpecXML";
            this.buttonLoadGameSpecXML.Size = new System.Drawing.Size(75, 23);
            this.buttonLoadGameSpecXML.TabIndex = 10;
            this.buttonLoadGameSpecXML.Text = "Upload";
            this.buttonLoadGameSpecXML.UseVisualStyleBackColor = true;
            this.buttonLoadGameSpecXML.Click += new System.EventHandler(this.buttonLoadGameSpecXML_Click);
            // 
            // buttonOpenGSDefFile
            // 
            this.buttonOpenGSDefFile.Location = new System.Drawing.Point(158, 201);
            this.buttonOpenGSDefFile.Name = "buttonOpenGSDefFile";
            this.buttonOpenGSDefFile.Size = new System.Drawing.Size(30, 23);
            this.buttonOpenGSDefFile.TabIndex = 9;
            this.buttonOpenGSDefFile.Text = "…";
            this.buttonOpenGSDefFile.UseVisualStyleBackColor = true;
            this.buttonOpenGSDefFile.Click += new System.EventHandler(this.buttonOpenGSDefFile_Click);
            // 
            // textBoxGameSpecDefFileName
            // 
            this.textBoxGameSpecDefFileName.Location = new System.Drawing.Point(8, 203);
            this.textBoxGameSpecDefFileName.Name = "textBoxGameSpecDefFileName";
            this.textBoxGameSpecDefFileName.Size = new System.Drawing.Size(151, 19);
            this.textBoxGameSpecDefFileName.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 187);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "Define Filename:";
            // 
            // buttonClearGameSpec
            // 
            this.buttonClearGameSpec.Location = new System.Drawing.Point(8, 111);
            this.buttonClearGameSpec.Name = "buttonClearGameSpec";
            this.buttonClearGameSpec.Size = new System.Drawing.Size(75, 23);
            this.buttonClearGameSpec.TabIndex = 6;
            this.buttonClearGameSpec.Text = "Clear";
            this.buttonClearGameSpec.UseVisualStyleBackColor = true;
            this.buttonClearGameSpec.Click += new System.EventHandler(this.buttonClearGameSpec_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "Cource Name:";
            // 
            // comboBoxCourceNameForGameSpec
            // 
            this.comboBoxCourceNameForGameSpec.FormattingEnabled = true;
            this.comboBoxCourceNameForGameSpec.Items.AddRange(new object[] {
            "IN",
            "OUT"});
            this.comboBoxCourceNameForGameSpec.Location = new System.Drawing.Point(8, 85);
            this.comboBoxCourceNameForGameSpec.Name = "comboBoxCourceNameForGameSpec";
            this.comboBoxCourceNameForGameSpec.Size = new System.Drawing.Size(121, 20);
            this.comboBoxCourceNameForGameSpec.TabIndex = 4;
            this.comboBoxCourceNameForGameSpec.SelectedIndexChanged += new System.EventHandler(this.comboBoxCourceNameForGameSpec_SelectedIndexChanged);
            // 
            // buttonGetGameSpec
            // 
            this.buttonGetGameSpec.Location = new System.Drawing.Point(6, 6);
            this.buttonGetGameSpec.Name = "buttonGetGameSpec";
            this.buttonGetGameSpec.Size = new System.Drawing.Size(75, 23);
            this.buttonGetGameSpec.TabIndex = 3;
            this.buttonGetGameSpec.Text = "Get";
            this.buttonGetGameSpec.UseVisualStyleBackColor = true;
            this.buttonGetGameSpec.Click += new System.EventHandler(this.buttonGetGameSpec_Click);
            // 
            // buttonUpdateGameSpec
            // 
            this.buttonUpdateGameSpec.Location = new System.Drawing.Point(111, 6);
            this.buttonUpdateGameSpec.Name = "buttonUpdateGameSpec";
            this.buttonUpdateGameSpec.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateGameSpec.TabIndex = 2;
            this.buttonUpdateGameSpec.Text = "Update";
            this.buttonUpdateGameSpec.UseVisualStyleBackColor = true;
            this.buttonUpdateGameSpec.Click += new System.EventHandler(this.buttonUpdateGameSpec_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "Game Spec";
            // 
            // comboBoxGameSpecForGameSpec
            // 
            this.comboBoxGameSpecForGameSpec.FormattingEnabled = true;
            this.comboBoxGameSpecForGameSpec.Location = new System.Drawing.Point(6, 47);
            this.comboBoxGameSpecForGameSpec.Name = "comboBoxGameSpecForGameSpec";
            this.comboBoxGameSpecForGameSpec.Size = new System.Drawing.Size(121, 20);
            this.comboBoxGameSpecForGameSpec.TabIndex = 0;
            this.comboBoxGameSpecForGameSpec.SelectedIndexChanged += new System.EventHandler(this.comboBoxGameSpecForGameSpec_SelectedIndexChanged);
            // 
            // tabPageContest
            // 
            this.tabPageContest.Controls.Add(this.textBoxContestNameForTeamInfo);
            this.tabPageContest.Controls.Add(this.label9);
            this.tabPageContest.Controls.Add(this.buttonUploadTeamInfo);
            this.tabPageContest.Controls.Add(this.buttonOpenFileDialogTeamInfoDefFile);
            this.tabPageContest.Controls.Add(this.textBoxTeamInfoDefFileName);
            this.tabPageContest.Controls.Add(this.label8);
            this.tabPageContest.Controls.Add(this.buttonUpdateContestInfo);
            this.tabPageContest.Controls.Add(this.buttonContestInfo);
            this.tabPageContest.Location = new System.Drawing.Point(4, 22);
            this.tabPageContest.Name = "tabPageContest";
            this.tabPageContest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageContest.Size = new System.Drawing.Size(192, 294);
            this.tabPageContest.TabIndex = 5;
            this.tabPageContest.Text = "Contest";
            this.tabPageContest.UseVisualStyleBackColor = true;
            // 
            // textBoxContestNameForTeamInfo
            // 
            this.textBoxContestNameForTeamInfo.Location = new System.Drawing.Point(7, 187);
            this.textBoxContestNameForTeamInfo.Name = "textBoxContestNameForTeamInfo";
            this.textBoxContestNameForTeamInfo.Size = new System.Drawing.Size(172, 19);
            this.textBoxContestNameForTeamInfo.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 171);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "コンテスト名：";
            // 
            // buttonUploadTeamInfo
            // 
            this.buttonUploadTeamInfo.Location = new System.Drawing.Point(7, 145);
            this.buttonUploadTeamInfo.Name = "buttonUploadTeamInfo";
            this.buttonUploadTeamInfo.Size = new System.Drawing.Size(75, 23);
            this.buttonUploadTeamInfo.TabIndex = 5;
            this.buttonUploadTeamInfo.Text = "Upload";
            this.buttonUploadTeamInfo.UseVisualStyleBackColor = true;
            this.buttonUploadTeamInfo.Click += new System.EventHandler(this.buttonUploadTeamInfo_Click);
            // 
            // buttonOpenFileDialogTeamInfoDefFile
            // 
            this.buttonOpenFileDialogTeamInfoDefFile.Location = new System.Drawing.Point(163, 118);
            this.buttonOpenFileDialogTeamInfoDefFile.Name = "buttonOpenFileDialogTeamInfoDefFile";
            this.buttonOpenFileDialogTeamInfoDefFile.Size = new System.Drawing.Size(23, 23);
            this.buttonOpenFileDialogTeamInfoDefFile.TabIndex = 4;
            this.buttonOpenFileDialogTeamInfoDefFile.Text = "...";
            this.buttonOpenFileDialogTeamInfoDefFile.UseVisualStyleBackColor = true;
            this.buttonOpenFileDialogTeamInfoDefFile.Click += new System.EventHandler(this.buttonOpenFileDialogTeamInfoDefFile_Click);
            // 
            // textBoxTeamInfoDefFileName
            // 
            this.textBoxTeamInfoDefFileName.Location = new System.Drawing.Point(7, 120);
            this.textBoxTeamInfoDefFileName.Name = "textBoxTeamInfoDefFileName";
            this.textBoxTeamInfoDefFileName.Size = new System.Drawing.Size(150, 19);
            this.textBoxTeamInfoDefFileName.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "Team情報:";
            // 
            // buttonUpdateContestInfo
            // 
            this.buttonUpdateContestInfo.Location = new System.Drawing.Point(7, 36);
            this.buttonUpdateContestInfo.Name = "buttonUpdateContestInfo";
            this.buttonUpdateContestInfo.Size = new System.Drawing.Size(105, 23);
            this.buttonUpdateContestInfo.TabIndex = 1;
            this.buttonUpdateContestInfo.Text = "Update Contest";
            this.buttonUpdateContestInfo.UseVisualStyleBackColor = true;
            this.buttonUpdateContestInfo.Click += new System.EventHandler(this.buttonUpdateContestInfo_Click);
            // 
            // buttonContestInfo
            // 
            this.buttonContestInfo.Location = new System.Drawing.Point(6, 6);
            this.buttonContestInfo.Name = "buttonContestInfo";
            this.buttonContestInfo.Size = new System.Drawing.Size(106, 23);
            this.buttonContestInfo.TabIndex = 0;
            this.buttonContestInfo.Text = "Get Contest";
            this.buttonContestInfo.UseVisualStyleBackColor = true;
            this.buttonContestInfo.Click += new System.EventHandler(this.buttonContestInfo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "Game";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "Contest";
            // 
            // comboBoxGameSelect
            // 
            this.comboBoxGameSelect.FormattingEnabled = true;
            this.comboBoxGameSelect.Location = new System.Drawing.Point(7, 79);
            this.comboBoxGameSelect.Name = "comboBoxGameSelect";
            this.comboBoxGameSelect.Size = new System.Drawing.Size(180, 20);
            this.comboBoxGameSelect.TabIndex = 2;
            this.comboBoxGameSelect.SelectedIndexChanged += new System.EventHandler(this.comboBoxGameSelect_SelectedIndexChanged);
            // 
            // comboBoxContestSelect
            // 
            this.comboBoxContestSelect.FormattingEnabled = true;
            this.comboBoxContestSelect.Location = new System.Drawing.Point(7, 44);
            this.comboBoxContestSelect.Name = "comboBoxContestSelect";
            this.comboBoxContestSelect.Size = new System.Drawing.Size(180, 20);
            this.comboBoxContestSelect.TabIndex = 1;
            this.comboBoxContestSelect.SelectedIndexChanged += new System.EventHandler(this.comboBoxContestSelect_SelectedIndexChanged);
            // 
            // buttonGetGames
            // 
            this.buttonGetGames.Location = new System.Drawing.Point(7, 3);
            this.buttonGetGames.Name = "buttonGetGames";
            this.buttonGetGames.Size = new System.Drawing.Size(75, 23);
            this.buttonGetGames.TabIndex = 0;
            this.buttonGetGames.Text = "Get Games";
            this.buttonGetGames.UseVisualStyleBackColor = true;
            this.buttonGetGames.Click += new System.EventHandler(this.buttonGetGames_Click);
            // 
            // EditorActionsPaneControl
            // 
            this.Controls.Add(this.tabControlActionsPane);
            this.Controls.Add(this.buttonGetGames);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxContestSelect);
            this.Controls.Add(this.comboBoxGameSelect);
            this.Controls.Add(this.label1);
            this.Name = "EditorActionsPaneControl";
            this.Size = new System.Drawing.Size(207, 428);
            this.tabControlActionsPane.ResumeLayout(false);
            this.tabPageEntry.ResumeLayout(false);
            this.tabPageEntry.PerformLayout();
            this.tabPageMain.ResumeLayout(false);
            this.tabPageMain.PerformLayout();
            this.tabPageResult.ResumeLayout(false);
            this.tabPageResult.PerformLayout();
            this.tabPageModelResultCopy.ResumeLayout(false);
            this.tabPageAnalysis.ResumeLayout(false);
            this.tabPageGameSpec.ResumeLayout(false);
            this.tabPageGameSpec.PerformLayout();
            this.tabPageContest.ResumeLayout(false);
            this.tabPageContest.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlActionsPane;
        private System.Windows.Forms.TabPage tabPageMain;
        private System.Windows.Forms.TabPage tabPageConfig;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxGameSelect;
        private System.Windows.Forms.ComboBox comboBoxContestSelect;
        private System.Windows.Forms.Button buttonGetGames;
        private System.Windows.Forms.Button buttonShow;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.TabPage tabPageResult;
        private System.Windows.Forms.Button buttonShowResult;
        private System.Windows.Forms.Button buttonUpdateTotalResults;
        private System.Windows.Forms.TabPage tabPageEntry;
        private System.Windows.Forms.Button buttonEntryTeam;
        private System.Windows.Forms.Button buttonFixTurnRunner;
        private System.Windows.Forms.Button buttonClearEntryInfo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxGameSpec;
        private System.Windows.Forms.CheckBox checkBoxCourceReverse;
        private System.Windows.Forms.TabPage tabPageGameSpec;
        private System.Windows.Forms.Button buttonGetGameSpec;
        private System.Windows.Forms.Button buttonUpdateGameSpec;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxGameSpecForGameSpec;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxCourceNameForGameSpec;
        private System.Windows.Forms.Button buttonClearGameSpec;
        private System.Windows.Forms.TabPage tabPageContest;
        private System.Windows.Forms.Button buttonContestInfo;
        private System.Windows.Forms.Button buttonUpdateContestInfo;
        private System.Windows.Forms.Button buttonOpenGSDefFile;
        private System.Windows.Forms.TextBox textBoxGameSpecDefFileName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonLoadGameSpecXML;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonUploadTeamInfo;
        private System.Windows.Forms.Button buttonOpenFileDialogTeamInfoDefFile;
        private System.Windows.Forms.TextBox textBoxTeamInfoDefFileName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxContestNameForTeamInfo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxGameSpecName;
        private System.Windows.Forms.TextBox textBoxContestAndTeamsFileName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxContestForTeamRegist;
        private System.Windows.Forms.Button buttonOpenFileDialogForContestAndTeams;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBoxDivisionForTeamRegist;
        private System.Windows.Forms.CheckBox checkBoxAssignTurnAuto;
        private System.Windows.Forms.Button buttonLoadTeamInfo;
        private System.Windows.Forms.Button buttonGetEntryTeams;
        private System.Windows.Forms.Button buttonReverseResult;
        private System.Windows.Forms.CheckBox checkBoxReverseRound2;
        private System.Windows.Forms.CheckBox checkBoxReverseRound1;
        private System.Windows.Forms.CheckBox checkBoxCalc;
        private System.Windows.Forms.TabPage tabPageAnalysis;
        private System.Windows.Forms.Button buttonAnalysisShow;
        private System.Windows.Forms.Button buttonEditRearrange;
        private System.Windows.Forms.TabPage tabPageModelResultCopy;
        private System.Windows.Forms.Button buttonModelResultCopyUpdate;
        private System.Windows.Forms.Button buttonModelResultCopyShow;
    }
}
