namespace guispclust
{
    partial class MPISpClust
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

        private void InitializeComponent()
        {
            this.lbl_srcFile = new System.Windows.Forms.Label();
            this.openFileDialogInput = new System.Windows.Forms.OpenFileDialog();
            this.tb_srcFile = new System.Windows.Forms.TextBox();
            this.btn_Browse_In = new System.Windows.Forms.Button();
            this.openFileDialogOutput = new System.Windows.Forms.OpenFileDialog();
            this.btn_Browse_Out = new System.Windows.Forms.Button();
            this.tb_destFile = new System.Windows.Forms.TextBox();
            this.lbl_Dest = new System.Windows.Forms.Label();
            this.gb_alignMode = new System.Windows.Forms.GroupBox();
            this.rb_fast = new System.Windows.Forms.RadioButton();
            this.rb_none = new System.Windows.Forms.RadioButton();
            this.rb_maxPrecision = new System.Windows.Forms.RadioButton();
            this.rb_moderate = new System.Windows.Forms.RadioButton();
            this.rb_done = new System.Windows.Forms.RadioButton();
            this.cb_sMatrix = new System.Windows.Forms.ComboBox();
            this.lbl_scoringMat = new System.Windows.Forms.Label();
            this.btn_cluster = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lbl_clusters = new System.Windows.Forms.Label();
            this.lbl_nbRuns = new System.Windows.Forms.Label();
            this.tb_nbRuns = new System.Windows.Forms.TextBox();
            this.lbl_choice_criterion = new System.Windows.Forms.Label();
            this.cb_choice_criterion = new System.Windows.Forms.ComboBox();
            this.tb_neStop = new System.Windows.Forms.TextBox();
            this.lbl_neStop1 = new System.Windows.Forms.Label();
            this.lbl_neStop2 = new System.Windows.Forms.Label();
            this.lbl_AffMatType = new System.Windows.Forms.Label();
            this.cb_mat_type = new System.Windows.Forms.ComboBox();
            this.lbl_nb_clst_crit = new System.Windows.Forms.Label();
            this.cb_nb_clst_crit = new System.Windows.Forms.ComboBox();
            this.lbl_clustTech = new System.Windows.Forms.Label();
            this.cb_clustTechs = new System.Windows.Forms.ComboBox();
            this.cb_thresholdingTech = new System.Windows.Forms.ComboBox();
            this.lbl_thresholdin_tech = new System.Windows.Forms.Label();
            this.tb_techParam = new System.Windows.Forms.TextBox();
            this.lbl_techParam = new System.Windows.Forms.Label();
            this.tb_threshold = new System.Windows.Forms.TextBox();
            this.lbl_threshold = new System.Windows.Forms.Label();
            this.tb_clusters = new System.Windows.Forms.TextBox();
            this.chkb_opa = new System.Windows.Forms.CheckBox();
            this.gb_alignMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_srcFile
            // 
            this.lbl_srcFile.AutoSize = true;
            this.lbl_srcFile.Location = new System.Drawing.Point(28, 34);
            this.lbl_srcFile.Name = "lbl_srcFile";
            this.lbl_srcFile.Size = new System.Drawing.Size(155, 13);
            this.lbl_srcFile.TabIndex = 0;
            this.lbl_srcFile.Text = "Select the sequences fasta file:";
            // 
            // openFileDialogInput
            // 
            this.openFileDialogInput.Filter = "fasta files (*.fasta)|*.fasta";
            // 
            // tb_srcFile
            // 
            this.tb_srcFile.Location = new System.Drawing.Point(211, 31);
            this.tb_srcFile.Name = "tb_srcFile";
            this.tb_srcFile.ReadOnly = true;
            this.tb_srcFile.Size = new System.Drawing.Size(628, 20);
            this.tb_srcFile.TabIndex = 1;
            // 
            // btn_Browse_In
            // 
            this.btn_Browse_In.Location = new System.Drawing.Point(845, 30);
            this.btn_Browse_In.Name = "btn_Browse_In";
            this.btn_Browse_In.Size = new System.Drawing.Size(75, 23);
            this.btn_Browse_In.TabIndex = 2;
            this.btn_Browse_In.Text = "Browse...";
            this.btn_Browse_In.UseVisualStyleBackColor = true;
            this.btn_Browse_In.Click += new System.EventHandler(this.btn_Browse_In_Click);
            // 
            // openFileDialogOutput
            // 
            this.openFileDialogOutput.CheckFileExists = false;
            this.openFileDialogOutput.FileName = "Clustering";
            this.openFileDialogOutput.Filter = "Text files (*.txt)|*.txt";
            // 
            // btn_Browse_Out
            // 
            this.btn_Browse_Out.Location = new System.Drawing.Point(845, 56);
            this.btn_Browse_Out.Name = "btn_Browse_Out";
            this.btn_Browse_Out.Size = new System.Drawing.Size(75, 23);
            this.btn_Browse_Out.TabIndex = 5;
            this.btn_Browse_Out.Text = "Browse...";
            this.btn_Browse_Out.UseVisualStyleBackColor = true;
            this.btn_Browse_Out.Click += new System.EventHandler(this.btn_Browse_Out_Click);
            // 
            // tb_destFile
            // 
            this.tb_destFile.Location = new System.Drawing.Point(211, 57);
            this.tb_destFile.Name = "tb_destFile";
            this.tb_destFile.ReadOnly = true;
            this.tb_destFile.Size = new System.Drawing.Size(628, 20);
            this.tb_destFile.TabIndex = 4;
            // 
            // lbl_Dest
            // 
            this.lbl_Dest.AutoSize = true;
            this.lbl_Dest.Location = new System.Drawing.Point(28, 60);
            this.lbl_Dest.Name = "lbl_Dest";
            this.lbl_Dest.Size = new System.Drawing.Size(170, 13);
            this.lbl_Dest.TabIndex = 3;
            this.lbl_Dest.Text = "Select or specify the clustering file:";
            // 
            // gb_alignMode
            // 
            this.gb_alignMode.Controls.Add(this.rb_fast);
            this.gb_alignMode.Controls.Add(this.rb_none);
            this.gb_alignMode.Controls.Add(this.rb_maxPrecision);
            this.gb_alignMode.Controls.Add(this.rb_moderate);
            this.gb_alignMode.Controls.Add(this.rb_done);
            this.gb_alignMode.Location = new System.Drawing.Point(31, 95);
            this.gb_alignMode.Name = "gb_alignMode";
            this.gb_alignMode.Size = new System.Drawing.Size(236, 88);
            this.gb_alignMode.TabIndex = 6;
            this.gb_alignMode.TabStop = false;
            this.gb_alignMode.Text = "Alignment mode";
            // 
            // rb_fast
            // 
            this.rb_fast.AutoSize = true;
            this.rb_fast.Location = new System.Drawing.Point(174, 26);
            this.rb_fast.Name = "rb_fast";
            this.rb_fast.Size = new System.Drawing.Size(45, 17);
            this.rb_fast.TabIndex = 4;
            this.rb_fast.Text = "Fast";
            this.rb_fast.UseVisualStyleBackColor = true;
            // 
            // rb_none
            // 
            this.rb_none.AutoSize = true;
            this.rb_none.Checked = true;
            this.rb_none.Location = new System.Drawing.Point(16, 26);
            this.rb_none.Name = "rb_none";
            this.rb_none.Size = new System.Drawing.Size(51, 17);
            this.rb_none.TabIndex = 3;
            this.rb_none.TabStop = true;
            this.rb_none.Text = "None";
            this.rb_none.UseVisualStyleBackColor = true;
            this.rb_none.CheckedChanged += new System.EventHandler(this.rb_none_CheckedChanged);
            // 
            // rb_maxPrecision
            // 
            this.rb_maxPrecision.AutoSize = true;
            this.rb_maxPrecision.Location = new System.Drawing.Point(105, 53);
            this.rb_maxPrecision.Name = "rb_maxPrecision";
            this.rb_maxPrecision.Size = new System.Drawing.Size(114, 17);
            this.rb_maxPrecision.TabIndex = 2;
            this.rb_maxPrecision.Text = "Maximum precision";
            this.rb_maxPrecision.UseVisualStyleBackColor = true;
            this.rb_maxPrecision.CheckedChanged += new System.EventHandler(this.rb_maxPrecision_CheckedChanged);
            // 
            // rb_moderate
            // 
            this.rb_moderate.AutoSize = true;
            this.rb_moderate.Location = new System.Drawing.Point(16, 53);
            this.rb_moderate.Name = "rb_moderate";
            this.rb_moderate.Size = new System.Drawing.Size(70, 17);
            this.rb_moderate.TabIndex = 1;
            this.rb_moderate.Text = "Moderate";
            this.rb_moderate.UseVisualStyleBackColor = true;
            // 
            // rb_done
            // 
            this.rb_done.AutoSize = true;
            this.rb_done.Location = new System.Drawing.Point(105, 26);
            this.rb_done.Name = "rb_done";
            this.rb_done.Size = new System.Drawing.Size(51, 17);
            this.rb_done.TabIndex = 0;
            this.rb_done.Text = "Done";
            this.rb_done.UseVisualStyleBackColor = true;
            // 
            // cb_sMatrix
            // 
            this.cb_sMatrix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_sMatrix.FormattingEnabled = true;
            this.cb_sMatrix.Items.AddRange(new object[] {
            "None",
            "EDNAFULL",
            "PAM250",
            "BLOSUM62"});
            this.cb_sMatrix.Location = new System.Drawing.Point(709, 92);
            this.cb_sMatrix.Name = "cb_sMatrix";
            this.cb_sMatrix.Size = new System.Drawing.Size(130, 21);
            this.cb_sMatrix.TabIndex = 7;
            // 
            // lbl_scoringMat
            // 
            this.lbl_scoringMat.AutoSize = true;
            this.lbl_scoringMat.Location = new System.Drawing.Point(625, 95);
            this.lbl_scoringMat.Name = "lbl_scoringMat";
            this.lbl_scoringMat.Size = new System.Drawing.Size(76, 13);
            this.lbl_scoringMat.TabIndex = 8;
            this.lbl_scoringMat.Text = "Scoring matrix:";
            // 
            // btn_cluster
            // 
            this.btn_cluster.Location = new System.Drawing.Point(845, 118);
            this.btn_cluster.Name = "btn_cluster";
            this.btn_cluster.Size = new System.Drawing.Size(75, 23);
            this.btn_cluster.TabIndex = 9;
            this.btn_cluster.Text = "Cluster!";
            this.btn_cluster.UseVisualStyleBackColor = true;
            this.btn_cluster.Click += new System.EventHandler(this.btn_cluster_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(845, 166);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 23);
            this.btn_exit.TabIndex = 10;
            this.btn_exit.Text = "Exit";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(31, 218);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(889, 23);
            this.progressBar1.TabIndex = 11;
            this.progressBar1.Visible = false;
            // 
            // lbl_clusters
            // 
            this.lbl_clusters.AutoSize = true;
            this.lbl_clusters.Location = new System.Drawing.Point(441, 244);
            this.lbl_clusters.Name = "lbl_clusters";
            this.lbl_clusters.Size = new System.Drawing.Size(88, 13);
            this.lbl_clusters.TabIndex = 13;
            this.lbl_clusters.Text = "Clusters contents";
            // 
            // lbl_nbRuns
            // 
            this.lbl_nbRuns.AutoSize = true;
            this.lbl_nbRuns.Location = new System.Drawing.Point(313, 196);
            this.lbl_nbRuns.Name = "lbl_nbRuns";
            this.lbl_nbRuns.Size = new System.Drawing.Size(82, 13);
            this.lbl_nbRuns.TabIndex = 15;
            this.lbl_nbRuns.Text = "Number of runs:";
            // 
            // tb_nbRuns
            // 
            this.tb_nbRuns.Location = new System.Drawing.Point(400, 193);
            this.tb_nbRuns.Name = "tb_nbRuns";
            this.tb_nbRuns.Size = new System.Drawing.Size(35, 20);
            this.tb_nbRuns.TabIndex = 16;
            this.tb_nbRuns.Text = "500";
            // 
            // lbl_choice_criterion
            // 
            this.lbl_choice_criterion.AutoSize = true;
            this.lbl_choice_criterion.Location = new System.Drawing.Point(571, 120);
            this.lbl_choice_criterion.Name = "lbl_choice_criterion";
            this.lbl_choice_criterion.Size = new System.Drawing.Size(131, 13);
            this.lbl_choice_criterion.TabIndex = 18;
            this.lbl_choice_criterion.Text = "Clustering choice criterion:";
            // 
            // cb_choice_criterion
            // 
            this.cb_choice_criterion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_choice_criterion.FormattingEnabled = true;
            this.cb_choice_criterion.Items.AddRange(new object[] {
            "BestBIC",
            "BestAIC",
            "BestICL",
            "MostFreq",
            "Fast",
            "BestICL-R",
            "BestBIC-R"});
            this.cb_choice_criterion.Location = new System.Drawing.Point(709, 117);
            this.cb_choice_criterion.Name = "cb_choice_criterion";
            this.cb_choice_criterion.Size = new System.Drawing.Size(130, 21);
            this.cb_choice_criterion.TabIndex = 17;
            this.cb_choice_criterion.SelectedIndexChanged += new System.EventHandler(this.cb_choice_criterion_SelectedIndexChanged);
            // 
            // tb_neStop
            // 
            this.tb_neStop.Location = new System.Drawing.Point(709, 193);
            this.tb_neStop.Name = "tb_neStop";
            this.tb_neStop.Size = new System.Drawing.Size(35, 20);
            this.tb_neStop.TabIndex = 20;
            this.tb_neStop.Text = "50";
            // 
            // lbl_neStop1
            // 
            this.lbl_neStop1.AutoSize = true;
            this.lbl_neStop1.Location = new System.Drawing.Point(505, 196);
            this.lbl_neStop1.Name = "lbl_neStop1";
            this.lbl_neStop1.Size = new System.Drawing.Size(197, 13);
            this.lbl_neStop1.TabIndex = 19;
            this.lbl_neStop1.Text = "Stop if no improvement is detected after:";
            // 
            // lbl_neStop2
            // 
            this.lbl_neStop2.AutoSize = true;
            this.lbl_neStop2.Location = new System.Drawing.Point(749, 196);
            this.lbl_neStop2.Name = "lbl_neStop2";
            this.lbl_neStop2.Size = new System.Drawing.Size(94, 13);
            this.lbl_neStop2.TabIndex = 21;
            this.lbl_neStop2.Text = "consecutive runs. ";
            // 
            // lbl_AffMatType
            // 
            this.lbl_AffMatType.AutoSize = true;
            this.lbl_AffMatType.Location = new System.Drawing.Point(608, 172);
            this.lbl_AffMatType.Name = "lbl_AffMatType";
            this.lbl_AffMatType.Size = new System.Drawing.Size(94, 13);
            this.lbl_AffMatType.TabIndex = 23;
            this.lbl_AffMatType.Text = "Affinity matrix type:";
            // 
            // cb_mat_type
            // 
            this.cb_mat_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_mat_type.FormattingEnabled = true;
            this.cb_mat_type.Items.AddRange(new object[] {
            "UL",
            "RWNL",
            "MOD",
            "BH",
            "MOT4",
            "WMOT4",
            "FMOT4",
            "FWMOT4",
            "MOT13",
            "WMOT13",
            "FMOT13",
            "FWMOT13"});
            this.cb_mat_type.Location = new System.Drawing.Point(709, 169);
            this.cb_mat_type.Name = "cb_mat_type";
            this.cb_mat_type.Size = new System.Drawing.Size(130, 21);
            this.cb_mat_type.TabIndex = 22;
            this.cb_mat_type.SelectedIndexChanged += new System.EventHandler(this.cb_mat_type_SelectedIndexChanged);
            // 
            // lbl_nb_clst_crit
            // 
            this.lbl_nb_clst_crit.AutoSize = true;
            this.lbl_nb_clst_crit.Location = new System.Drawing.Point(561, 146);
            this.lbl_nb_clst_crit.Name = "lbl_nb_clst_crit";
            this.lbl_nb_clst_crit.Size = new System.Drawing.Size(141, 13);
            this.lbl_nb_clst_crit.TabIndex = 25;
            this.lbl_nb_clst_crit.Text = "Nb. clusters choice criterion:";
            // 
            // cb_nb_clst_crit
            // 
            this.cb_nb_clst_crit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_nb_clst_crit.FormattingEnabled = true;
            this.cb_nb_clst_crit.Items.AddRange(new object[] {
            "BIC",
            "AIC",
            "ICL"});
            this.cb_nb_clst_crit.Location = new System.Drawing.Point(709, 143);
            this.cb_nb_clst_crit.Name = "cb_nb_clst_crit";
            this.cb_nb_clst_crit.Size = new System.Drawing.Size(130, 21);
            this.cb_nb_clst_crit.TabIndex = 24;
            // 
            // lbl_clustTech
            // 
            this.lbl_clustTech.AutoSize = true;
            this.lbl_clustTech.Location = new System.Drawing.Point(288, 95);
            this.lbl_clustTech.Name = "lbl_clustTech";
            this.lbl_clustTech.Size = new System.Drawing.Size(106, 13);
            this.lbl_clustTech.TabIndex = 26;
            this.lbl_clustTech.Text = "Clustering technique:";
            // 
            // cb_clustTechs
            // 
            this.cb_clustTechs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_clustTechs.FormattingEnabled = true;
            this.cb_clustTechs.Items.AddRange(new object[] {
            "GMM",
            "CHAINS",
            "DBSCAN",
            "HDBSCAN"});
            this.cb_clustTechs.Location = new System.Drawing.Point(400, 92);
            this.cb_clustTechs.Name = "cb_clustTechs";
            this.cb_clustTechs.Size = new System.Drawing.Size(130, 21);
            this.cb_clustTechs.TabIndex = 27;
            this.cb_clustTechs.SelectedIndexChanged += new System.EventHandler(this.cb_clustTechs_SelectedIndexChanged);
            // 
            // cb_thresholdingTech
            // 
            this.cb_thresholdingTech.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_thresholdingTech.FormattingEnabled = true;
            this.cb_thresholdingTech.Items.AddRange(new object[] {
            "pClosest",
            "AVG",
            "PropAVG",
            "deltas"});
            this.cb_thresholdingTech.Location = new System.Drawing.Point(400, 117);
            this.cb_thresholdingTech.Name = "cb_thresholdingTech";
            this.cb_thresholdingTech.Size = new System.Drawing.Size(130, 21);
            this.cb_thresholdingTech.TabIndex = 29;
            // 
            // lbl_thresholdin_tech
            // 
            this.lbl_thresholdin_tech.AutoSize = true;
            this.lbl_thresholdin_tech.Location = new System.Drawing.Point(273, 120);
            this.lbl_thresholdin_tech.Name = "lbl_thresholdin_tech";
            this.lbl_thresholdin_tech.Size = new System.Drawing.Size(121, 13);
            this.lbl_thresholdin_tech.TabIndex = 28;
            this.lbl_thresholdin_tech.Text = "Thresholding technique:";
            // 
            // tb_techParam
            // 
            this.tb_techParam.Location = new System.Drawing.Point(400, 168);
            this.tb_techParam.Name = "tb_techParam";
            this.tb_techParam.Size = new System.Drawing.Size(35, 20);
            this.tb_techParam.TabIndex = 31;
            this.tb_techParam.Text = "-1.0";
            // 
            // lbl_techParam
            // 
            this.lbl_techParam.AutoSize = true;
            this.lbl_techParam.Location = new System.Drawing.Point(310, 171);
            this.lbl_techParam.Name = "lbl_techParam";
            this.lbl_techParam.Size = new System.Drawing.Size(85, 13);
            this.lbl_techParam.TabIndex = 30;
            this.lbl_techParam.Text = "Tech parameter:";
            // 
            // tb_threshold
            // 
            this.tb_threshold.Location = new System.Drawing.Point(400, 143);
            this.tb_threshold.Name = "tb_threshold";
            this.tb_threshold.Size = new System.Drawing.Size(35, 20);
            this.tb_threshold.TabIndex = 33;
            this.tb_threshold.Text = "1.00";
            // 
            // lbl_threshold
            // 
            this.lbl_threshold.AutoSize = true;
            this.lbl_threshold.Location = new System.Drawing.Point(337, 146);
            this.lbl_threshold.Name = "lbl_threshold";
            this.lbl_threshold.Size = new System.Drawing.Size(57, 13);
            this.lbl_threshold.TabIndex = 32;
            this.lbl_threshold.Text = "Threshold:";
            // 
            // tb_clusters
            // 
            this.tb_clusters.AcceptsReturn = true;
            this.tb_clusters.Location = new System.Drawing.Point(31, 260);
            this.tb_clusters.Multiline = true;
            this.tb_clusters.Name = "tb_clusters";
            this.tb_clusters.ReadOnly = true;
            this.tb_clusters.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_clusters.Size = new System.Drawing.Size(889, 289);
            this.tb_clusters.TabIndex = 14;
            // 
            // chkb_opa
            // 
            this.chkb_opa.AutoSize = true;
            this.chkb_opa.Location = new System.Drawing.Point(47, 192);
            this.chkb_opa.Name = "chkb_opa";
            this.chkb_opa.Size = new System.Drawing.Size(147, 17);
            this.chkb_opa.TabIndex = 34;
            this.chkb_opa.Text = "Output pairwise alignment";
            this.chkb_opa.UseVisualStyleBackColor = true;
            this.chkb_opa.CheckedChanged += new System.EventHandler(this.chkb_opa_CheckedChanged);
            // 
            // MPISpClust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 567);
            this.Controls.Add(this.chkb_opa);
            this.Controls.Add(this.tb_threshold);
            this.Controls.Add(this.lbl_threshold);
            this.Controls.Add(this.tb_techParam);
            this.Controls.Add(this.lbl_techParam);
            this.Controls.Add(this.cb_thresholdingTech);
            this.Controls.Add(this.lbl_thresholdin_tech);
            this.Controls.Add(this.cb_clustTechs);
            this.Controls.Add(this.lbl_clustTech);
            this.Controls.Add(this.lbl_nb_clst_crit);
            this.Controls.Add(this.cb_nb_clst_crit);
            this.Controls.Add(this.lbl_AffMatType);
            this.Controls.Add(this.cb_mat_type);
            this.Controls.Add(this.lbl_neStop2);
            this.Controls.Add(this.tb_neStop);
            this.Controls.Add(this.lbl_neStop1);
            this.Controls.Add(this.lbl_choice_criterion);
            this.Controls.Add(this.cb_choice_criterion);
            this.Controls.Add(this.tb_nbRuns);
            this.Controls.Add(this.lbl_nbRuns);
            this.Controls.Add(this.tb_clusters);
            this.Controls.Add(this.lbl_clusters);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_cluster);
            this.Controls.Add(this.lbl_scoringMat);
            this.Controls.Add(this.cb_sMatrix);
            this.Controls.Add(this.gb_alignMode);
            this.Controls.Add(this.btn_Browse_Out);
            this.Controls.Add(this.tb_destFile);
            this.Controls.Add(this.lbl_Dest);
            this.Controls.Add(this.btn_Browse_In);
            this.Controls.Add(this.tb_srcFile);
            this.Controls.Add(this.lbl_srcFile);
            this.Name = "MPISpClust";
            this.Text = "SpCLUST";
            this.Load += new System.EventHandler(this.MPISpClust_Load);
            this.gb_alignMode.ResumeLayout(false);
            this.gb_alignMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_srcFile;
        private System.Windows.Forms.OpenFileDialog openFileDialogInput;
        private System.Windows.Forms.TextBox tb_srcFile;
        private System.Windows.Forms.Button btn_Browse_In;
        private System.Windows.Forms.OpenFileDialog openFileDialogOutput;
        private System.Windows.Forms.Button btn_Browse_Out;
        private System.Windows.Forms.TextBox tb_destFile;
        private System.Windows.Forms.Label lbl_Dest;
        private System.Windows.Forms.GroupBox gb_alignMode;
        private System.Windows.Forms.RadioButton rb_maxPrecision;
        private System.Windows.Forms.RadioButton rb_moderate;
        private System.Windows.Forms.RadioButton rb_done;
        private System.Windows.Forms.ComboBox cb_sMatrix;
        private System.Windows.Forms.Label lbl_scoringMat;
        private System.Windows.Forms.Button btn_cluster;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label lbl_clusters;
        private System.Windows.Forms.RadioButton rb_none;
        private System.Windows.Forms.Label lbl_nbRuns;
        private System.Windows.Forms.TextBox tb_nbRuns;
        private System.Windows.Forms.Label lbl_choice_criterion;
        private System.Windows.Forms.ComboBox cb_choice_criterion;
        private System.Windows.Forms.TextBox tb_neStop;
        private System.Windows.Forms.Label lbl_neStop1;
        private System.Windows.Forms.Label lbl_neStop2;
        private System.Windows.Forms.Label lbl_AffMatType;
        private System.Windows.Forms.ComboBox cb_mat_type;
        private System.Windows.Forms.Label lbl_nb_clst_crit;
        private System.Windows.Forms.ComboBox cb_nb_clst_crit;
        private System.Windows.Forms.RadioButton rb_fast;
        private System.Windows.Forms.Label lbl_clustTech;
        private System.Windows.Forms.ComboBox cb_clustTechs;
        private System.Windows.Forms.ComboBox cb_thresholdingTech;
        private System.Windows.Forms.Label lbl_thresholdin_tech;
        private System.Windows.Forms.TextBox tb_techParam;
        private System.Windows.Forms.Label lbl_techParam;
        private System.Windows.Forms.TextBox tb_threshold;
        private System.Windows.Forms.Label lbl_threshold;
        private System.Windows.Forms.TextBox tb_clusters;
        private System.Windows.Forms.CheckBox chkb_opa;
    }
}
