/*
 * Collects an input FASTA path, an output path and clustering options, checks them, and turns them
 * into one command line that a BackgroundWorker runs through mpiexec so the form stays responsive.
 * When the run ends, the completion handler shows the process output and loads the output file
 * into the results box. The form's only own field is outmsg, written on the worker thread and read
 * in the completion handler. The selection handlers show or hide option controls for the chosen
 * technique, criterion and matrix type, and reset hidden run fields to values that still pass
 * validation, because hidden controls are still read when the command is built.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;

namespace guispclust
{
    public partial class MPISpClust : Form
    {
        /// <summary>
        /// Set on the worker thread, or from its error, and read on the UI thread once the run completes.
        /// </summary>
        public string outmsg;
        /// <summary>
        /// The worker's handlers are attached here rather than in InitializeComponent.
        /// RunWorkerAsync is called from the UI thread, so RunWorkerCompleted runs back on that
        /// thread and may touch controls directly.
        /// </summary>
        public MPISpClust()
        {
            InitializeComponent();
            backgroundWorker1.DoWork += BackgroundWorker1_DoWork;
            backgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;
        }

        /// <summary>
        /// Only an OK result copies the path; cancelling keeps whatever path was chosen before.
        /// </summary>
        private void btn_Browse_In_Click(object sender, EventArgs e)
        {
            if(openFileDialogInput.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tb_srcFile.Text = openFileDialogInput.FileName;
            }
        }

        /// <summary>
        /// The output dialog has CheckFileExists off, so the user can type a file name that does
        /// not exist yet.
        /// </summary>
        private void btn_Browse_Out_Click(object sender, EventArgs e)
        {
            if(openFileDialogOutput.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tb_destFile.Text = openFileDialogOutput.FileName;
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void rb_maxPrecision_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Order matters because each SelectedIndex change fires that combo's handler.
        /// cb_clustTechs is set after cb_choice_criterion and cb_mat_type because its handler reads
        /// both of their SelectedItem values, which are null until an index is set. Index 1 of
        /// cb_mat_type selects RWNL, so the thresholding controls stay visible. Index 0 of
        /// cb_clustTechs selects GMM.
        /// </summary>
        private void MPISpClust_Load(object sender, EventArgs e)
        {
            cb_sMatrix.SelectedIndex = 0;
            cb_choice_criterion.SelectedIndex = 0;
            cb_nb_clst_crit.SelectedIndex = 0;
            cb_mat_type.SelectedIndex = 1;
            cb_clustTechs.SelectedIndex = 0;
            cb_thresholdingTech.SelectedIndex = 0;
            lbl_techParam.Visible = false;
            tb_techParam.Visible = false;
            btn_Browse_In.Select();
        }

        /// <summary>
        /// Runs a program synchronously and returns everything it wrote to standard output.
        /// Standard error is not redirected, so it is not part of the result. The call blocks until
        /// the process exits, which is why only the worker thread calls it.
        /// </summary>
        public string ExecuteCommand(string ps, string args)
        {
            Process p = new Process();
            p.StartInfo.FileName = ps;
            p.StartInfo.Arguments = args;
            p.StartInfo.UseShellExecute = false;
            // Process object reads the output
            p.StartInfo.RedirectStandardOutput = true;
            // Hide the new terminal window
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.StartInfo.CreateNoWindow = true;
            // Start the process
            p.Start();
            // Read stdout from your application
            string outp = p.StandardOutput.ReadToEnd();
            // Waiting only after ReadToEnd has drained the pipe avoids a hang where the child
            // blocks on a full output buffer while this thread waits for it to exit.
            p.WaitForExit();
            // Upon Exit of the process, the result will be displayed
            p.Close();
            return outp;
        }

        /// <summary>
        /// Both paths must be non-empty before anything else is read. If none of the first four
        /// radio buttons is checked, the alignment mode falls through to maxPrecision.
        /// </summary>
        private void btn_cluster_Click(object sender, EventArgs e)
        {
            if (tb_destFile.Text != "" && tb_srcFile.Text != "")
            {
                string alignMode,clustTech,sm,choiceCrit, nbClustCrit,matType,thTech;
                int nbRuns,neStop;
                float threshold,techParam = 1.0f;
                clustTech = cb_clustTechs.SelectedItem.ToString();
                sm = cb_sMatrix.SelectedItem.ToString();
                choiceCrit = cb_choice_criterion.SelectedItem.ToString();
                nbClustCrit = cb_nb_clst_crit.SelectedItem.ToString();
                matType = cb_mat_type.SelectedItem.ToString();
                thTech = cb_thresholdingTech.SelectedItem.ToString();
                if (rb_none.Checked) alignMode = "none";
                 else if (rb_done.Checked) alignMode = "done";
                 else if (rb_fast.Checked) alignMode = "fast";
                 else if (rb_moderate.Checked) alignMode = "moderate";
                 else alignMode = "maxPrecision";
                // A scoring matrix of None is accepted only when the alignment mode is none; any
                // other pairing stops here before the numeric fields are parsed.
                if (sm == "None" && alignMode != "none") {
                    MessageBox.Show("The choice of scoring matrix 'none' is only available for the Alignment mode 'none'. Please select a different choice.");
                    return;
                }
                // Hidden run fields are still parsed. The handlers that hide them refill them
                // with 500 and 50 so that hidden values stay valid.
                if (!int.TryParse(tb_nbRuns.Text,out nbRuns))
                {
                    MessageBox.Show("The number of runs must be a positive integer!");
                    return;
                }
                
                // TryParse accepts "0" and negative numbers, so the range is checked separately.
                if (nbRuns < 1)
                {
                    MessageBox.Show("The number of runs must be a positive integer!");
                    return;
                }
                if (!int.TryParse(tb_neStop.Text, out neStop))
                {
                    MessageBox.Show("The no-emprovement consecutive runs limit must be a positive integer!");
                    return;
                }

                if (neStop < 1)
                {
                    MessageBox.Show("The no-emprovement consecutive runs limit must be a positive integer!");
                    return;
                }
                // The invariant culture makes a dot the decimal separator whatever the user's
                // locale, so the default "1.00" parses as 1. Because AllowThousands is set,
                // "1,000" parses as 1000 rather than failing.
                threshold = 1.0f;
                if (!float.TryParse(tb_threshold.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out threshold))
                {
                    MessageBox.Show("The threshold must be a positive float!");
                    return;
                }

                if (threshold <= 0.0f)
                {
                    MessageBox.Show("The threshold must be a positive float!");
                    return;
                }
                if (!float.TryParse(tb_techParam.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out techParam))
                {
                    MessageBox.Show("The thech parameter must be a positive integer or float!");
                    return;
                }

                // Values of 0 or less are rejected, with one exception: exactly -1 when the
                // technique is GMM. For GMM with "-1.0" the test is true && (false || false), so
                // the value passes. For CHAINS with -1 it is true && (false || true), so it is
                // rejected. For GMM with 0 it is true && (true || false), so it is rejected.
                if ((techParam <= 0.0f) && (techParam != -1.0f || clustTech != "GMM"))
                {
                    MessageBox.Show("The thech parameter must be a positive integer or float!");
                    return;
                }
                // mpiexec gets "-n" with the logical processor count, so spclust starts that many
                // processes. The two paths are quoted so that spaces in them survive. The floats
                // are written with the invariant culture, so the threshold 1.00 becomes "1" and
                // -1.0 becomes "-1".
                string arguments = "-n "+Environment.ProcessorCount.ToString()+" spclust -in \"" + tb_srcFile.Text + "\" -out \"" + tb_destFile.Text +
                    "\" " + "-cTech "+ clustTech + " -alignMode " + alignMode + " -mdist "+sm + " -ccCriterion " + choiceCrit +
                    " -nbcCriterion " + nbClustCrit+ " -nbRuns "+nbRuns.ToString()+ " -neStop "+ neStop.ToString()+ " -matType "+
                    matType + " -tt " + thTech + " -th " + threshold.ToString(CultureInfo.InvariantCulture) + " -tp " + techParam.ToString(CultureInfo.InvariantCulture);
                if (chkb_opa.Checked) arguments = arguments + " -outputAlig true";
                progressBar1.Visible = true;
                progressBar1.Style = ProgressBarStyle.Marquee;
                // A file left over from an earlier run is removed first, so that a file present on
                // completion can only come from this run.
                if (System.IO.File.Exists(tb_destFile.Text))
                {
                    System.IO.File.Delete(tb_destFile.Text);
                }

                // RunWorkerAsync throws if the worker is already busy. Disabling the button until
                // RunWorkerCompleted re-enables it prevents a second start.
                btn_cluster.Enabled = false;

                backgroundWorker1.RunWorkerAsync(arguments);



            }
            else
            {
                MessageBox.Show("Please select input and output files!");
            }
                
                

        }
        /// <summary>
        /// Runs on a pool thread. Any exception, such as Process.Start failing to find mpiexec, is
        /// caught by the BackgroundWorker and handed to RunWorkerCompleted as e.Error instead of
        /// crashing the form.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            outmsg = ExecuteCommand("mpiexec",(string)e.Argument);
        }
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btn_cluster.Enabled = true;
            progressBar1.Visible = false;
            // A run that failed to start, such as without mpiexec, shows its error instead.
            if (e.Error != null) outmsg = e.Error.Message;
            // Output of four characters or fewer, such as an empty string or a bare line break, is
            // not shown.
            if (outmsg.Length > 4)
            {
                MessageBox.Show(outmsg);

            }
            // Success is judged only by whether the output file exists. Its whole content is
            // loaded into the results box; otherwise the box is cleared.
            if (System.IO.File.Exists(tb_destFile.Text))
            {
                MessageBox.Show("Clustering saved in: " + tb_destFile.Text);
                tb_clusters.Text = System.IO.File.ReadAllText(tb_destFile.Text);
            }
            else tb_clusters.Text = "";
            return;
        }

        /// <summary>
        /// Fast hides both run fields, and MostFreq hides only the no-improvement limit. Each
        /// hidden field is refilled with its default (500 runs, limit 50), because
        /// btn_cluster_Click still parses it and sends it to spclust.
        /// </summary>
        private void cb_choice_criterion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_choice_criterion.SelectedItem.ToString()=="Fast")
            {
                lbl_nbRuns.Visible = false;
                lbl_neStop1.Visible = false;
                lbl_neStop2.Visible = false;
                tb_nbRuns.Visible = false;
                tb_nbRuns.Text = "500";
                tb_neStop.Visible = false;
                tb_neStop.Text = "50";
            }
            else if(cb_choice_criterion.SelectedItem.ToString() == "MostFreq")
            {
                lbl_nbRuns.Visible = true;
                lbl_neStop1.Visible = false;
                lbl_neStop2.Visible = false;
                tb_nbRuns.Visible = true;
                tb_neStop.Visible = false;
                tb_neStop.Text = "50";
            }
            else {
                lbl_nbRuns.Visible = true;
                lbl_neStop1.Visible = true;
                lbl_neStop2.Visible = true;
                tb_nbRuns.Visible = true;
                tb_neStop.Visible = true;
            }
        }

        /// <summary>
        /// GMM shows the criteria and matrix-type options and sets the tech parameter to -1.0, the
        /// one non-positive value that validation allows, and only for GMM. CHAINS hides nearly
        /// every option and sets the parameter to 2. DBSCAN and HDBSCAN keep the matrix type and
        /// set it to 0.10 and 5. Hidden combo boxes keep their selection, and that selection is
        /// still sent.
        /// </summary>
        private void cb_clustTechs_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if(cb_clustTechs.SelectedItem.ToString() == "GMM")
            {
                //gaussian mixture model
                lbl_choice_criterion.Visible = true;
                cb_choice_criterion.Visible = true;
                lbl_nb_clst_crit.Visible = true;
                cb_nb_clst_crit.Visible = true;
                lbl_AffMatType.Visible = true;
                cb_mat_type.Visible = true;
                lbl_techParam.Visible = false;
                tb_techParam.Visible = false;
                string at = cb_mat_type.SelectedItem.ToString();
                // Only these four matrix types hide the thresholding controls; the F-prefixed
                // types keep them visible. The technique is reset to index 0 (pClosest), since its
                // value is still sent while hidden.
                if (at == "MOT4" || at == "WMOT4" || at == "MOT13" || at == "WMOT13")
                {
                    cb_thresholdingTech.SelectedIndex = 0;
                    lbl_thresholdin_tech.Visible = false;
                    cb_thresholdingTech.Visible = false;
                    lbl_threshold.Visible = false;
                    tb_threshold.Visible = false;
                }
                else
                {
                    lbl_thresholdin_tech.Visible = true;
                    cb_thresholdingTech.Visible = true;
                    lbl_threshold.Visible = true;
                    tb_threshold.Visible = true;
                }
                // The choice-criterion handler only runs when that combo itself changes. Switching
                // back to GMM from another technique therefore has to restore the run fields for
                // the current criterion here.
                if (cb_choice_criterion.SelectedItem.ToString() == "Fast")
                {
                    lbl_nbRuns.Visible = false;
                    lbl_neStop1.Visible = false;
                    lbl_neStop2.Visible = false;
                    tb_nbRuns.Visible = false;
                    tb_neStop.Visible = false;
                }
                else if (cb_choice_criterion.SelectedItem.ToString() == "MostFreq")
                {
                    lbl_nbRuns.Visible = true;
                    lbl_neStop1.Visible = false;
                    lbl_neStop2.Visible = false;
                    tb_nbRuns.Visible = true;
                    tb_neStop.Visible = false;
                }
                else
                {
                    lbl_nbRuns.Visible = true;
                    lbl_neStop1.Visible = true;
                    lbl_neStop2.Visible = true;
                    tb_nbRuns.Visible = true;
                    tb_neStop.Visible = true;
                }
                tb_techParam.Text = "-1.0";
            }
            else if (cb_clustTechs.SelectedItem.ToString() == "CHAINS")
            {
                lbl_techParam.Visible = true;
                tb_techParam.Visible = true;
                lbl_choice_criterion.Visible = false;
                cb_choice_criterion.Visible = false;
                lbl_nb_clst_crit.Visible = false;
                cb_nb_clst_crit.Visible = false;
                lbl_AffMatType.Visible = false;
                cb_mat_type.Visible = false;
                lbl_nbRuns.Visible = false;
                lbl_neStop1.Visible = false;
                lbl_neStop2.Visible = false;
                tb_nbRuns.Visible = false;
                tb_nbRuns.Text = "500";
                tb_neStop.Visible = false;
                tb_neStop.Text = "50";
                lbl_thresholdin_tech.Visible = false;
                cb_thresholdingTech.Visible = false;
                lbl_threshold.Visible = false;
                tb_threshold.Visible = false;
                tb_techParam.Text = "2";
            }
            else
            {
                //DBSCAN and HDBSCAN
                lbl_techParam.Visible = true;
                tb_techParam.Visible = true;
                lbl_choice_criterion.Visible = false;
                cb_choice_criterion.Visible = false;
                lbl_nb_clst_crit.Visible = false;
                cb_nb_clst_crit.Visible = false;
                lbl_AffMatType.Visible = true;
                cb_mat_type.Visible = true;
                lbl_nbRuns.Visible = false;
                lbl_neStop1.Visible = false;
                lbl_neStop2.Visible = false;
                tb_nbRuns.Visible = false;
                tb_nbRuns.Text = "500";
                tb_neStop.Visible = false;
                tb_neStop.Text = "50";
                string at = cb_mat_type.SelectedItem.ToString();
                if (at == "MOT4" || at == "WMOT4" || at == "MOT13" || at == "WMOT13")
                {
                    cb_thresholdingTech.SelectedIndex = 0;
                    lbl_thresholdin_tech.Visible = false;
                    cb_thresholdingTech.Visible = false;
                    lbl_threshold.Visible = false;
                    tb_threshold.Visible = false;
                }
                else
                {
                    lbl_thresholdin_tech.Visible = true;
                    cb_thresholdingTech.Visible = true;
                    lbl_threshold.Visible = true;
                    tb_threshold.Visible = true;
                }
                if (cb_clustTechs.SelectedItem.ToString() == "DBSCAN")
                {
                    tb_techParam.Text = "0.10";
                }
                else
                {
                    tb_techParam.Text = "5";
                }
            }

        }

        /// <summary>
        /// This repeats the matrix-type rule inside cb_clustTechs_SelectedIndexChanged, so the four
        /// type names must be kept the same in both places.
        /// </summary>
        private void cb_mat_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            string at = cb_mat_type.SelectedItem.ToString();
            if (at == "MOT4" || at == "WMOT4" || at == "MOT13" || at == "WMOT13")
            {
                cb_thresholdingTech.SelectedIndex = 0;
                lbl_thresholdin_tech.Visible = false;
                cb_thresholdingTech.Visible = false;
                lbl_threshold.Visible = false;
                tb_threshold.Visible = false;
            }
            else
            {
                lbl_thresholdin_tech.Visible = true;
                cb_thresholdingTech.Visible = true;
                lbl_threshold.Visible = true;
                tb_threshold.Visible = true;
            }
        }

        /// <summary>
        /// Checking the box forces the alignment mode to None. Unchecking it leaves the mode as it
        /// is.
        /// </summary>
        private void chkb_opa_CheckedChanged(object sender, EventArgs e)
        {
            if (chkb_opa.Checked) rb_none.Checked = true;
        }

        private void rb_none_CheckedChanged(object sender, EventArgs e)
        {

        }
}
}
