/*
 * Tests the clustering window end to end by showing a real MPISpClust form, setting its private
 * controls through reflection and clicking its buttons. A Windows Forms timer ticking every 100 ms
 * closes each message box that opens, recording its text, and answers each file dialog with
 * fileToChoose, so blocking dialogs never stall a test. Set, Shown, Get and Run let each test
 * drive the handlers in order and read visibility back as strings of digits. Tests run one at a
 * time because they share the process PATH and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace guispclust.Tests
{
    /// <summary>
    /// Drives the real window: its private controls are reached by reflection, and a timer answers
    /// the message boxes and file dialogs that it opens.
    /// </summary>
    public class MPISpClustTests : IDisposable
    {
        readonly MPISpClust form;
        /// <summary>
        /// Ticks on the UI thread even while a modal dialog runs its own message loop, which is
        /// what lets AnswerDialogs reach a dialog opened by a click that has not returned yet.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        /// <summary>
        /// Texts of the message boxes closed by AnswerDialogs, in the order they were seen; tests
        /// compare the whole list, so it is cleared between runs.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// Captured at construction and restored in Dispose, since the run test switches to a
        /// culture whose decimal separator is a comma.
        /// </summary>
        readonly CultureInfo culture = CultureInfo.CurrentCulture;
        /// <summary>
        /// Path typed into the next file dialog; it must be set before a Browse button is clicked.
        /// </summary>
        string fileToChoose;

        public MPISpClustTests()
        {
            // Application.Run installs this context in the program, so the worker's completion
            // comes back to the window's thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            form = new MPISpClust();
            timer.Tick += AnswerDialogs;
            timer.Start();
            form.Show();
            // Showing the form and pumping once lets its load-time defaults take effect before any
            // test reads a control.
            Application.DoEvents();
        }

        public void Dispose()
        {
            timer.Dispose();
            form.Dispose();
            CultureInfo.CurrentCulture = culture;
        }

        void AnswerDialogs(object sender, EventArgs e)
        {
            // The list is copied first because closing a dialog changes Application.OpenForms
            // while it would still be enumerated.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
            {
                // A form with a private msgbox_text field is taken as a message box; any other
                // visible form is treated as a file dialog.
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    messages.Add((string)text.GetValue(dialog));
                    dialog.Close();
                }
                else
                {
                    // The second combo box receives the file name and Open accepts it; this
                    // depends on the dialog's control layout and throws if it differs.
                    dialog.Controls.OfType<ComboBox>().ElementAt(1).Text = fileToChoose;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }
            }
        }

        T Get<T>(string name)
        {
            // GetField returns null for an unknown name, so a misspelt control name fails the test
            // at once with a NullReferenceException.
            return (T)typeof(MPISpClust).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Sets controls from "name=value" pairs separated by semicolons.</summary>
        void Set(string settings)
        {
            // Pairs apply left to right, each firing the control's change handlers, so
            // "cb_clustTechs=CHAINS;cb_clustTechs=GMM" passes through CHAINS on its way back to
            // GMM; an empty value such as "tb_destFile=" clears a text box.
            foreach (string[] pair in settings.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Split('=')))
            {
                object control = Get<object>(pair[0]);
                // Combo boxes take the value as an item; check boxes and radio buttons get Checked
                // through reflection, since ButtonBase itself declares no Checked; anything else
                // must be a TextBox.
                if (control is ComboBox) ((ComboBox)control).SelectedItem = pair[1];
                else if (control is ButtonBase) control.GetType().GetProperty("Checked").SetValue(control, bool.Parse(pair[1]));
                else ((TextBox)control).Text = pair[1];
            }
        }

        /// <summary>Whether each named control shows, as a string of 1 and 0.</summary>
        string Shown(params string[] names)
        {
            // For example, after DBSCAN the seven fields of the technique test read 1001100: only
            // tb_techParam, cb_mat_type and tb_threshold are visible.
            return string.Concat(names.Select(n => Get<Control>(n).Visible ? "1" : "0"));
        }

        void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        /// <summary>Clicks Cluster! and pumps messages until the run has completed.</summary>
        void Run()
        {
            Click("btn_cluster");
            // The loop ends once btn_cluster is enabled again or after one minute; a click that
            // never disables the button ends it at the first check, and a timeout is left for the
            // following asserts to catch.
            DateTime end = DateTime.Now.AddMinutes(1);
            while (!Get<Button>("btn_cluster").Enabled && DateTime.Now < end)
            {
                // DoEvents lets the worker's completion, posted through the synchronization
                // context set in the constructor, run on this thread.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void Start_ShowsTheDefaultsThatLoadSets()
        {
            Assert.Equal("GMM pClosest 1.00 None BestBIC BIC RWNL", string.Join(" ",
                Get<ComboBox>("cb_clustTechs").SelectedItem, Get<ComboBox>("cb_thresholdingTech").SelectedItem,
                Get<TextBox>("tb_threshold").Text, Get<ComboBox>("cb_sMatrix").SelectedItem,
                Get<ComboBox>("cb_choice_criterion").SelectedItem, Get<ComboBox>("cb_nb_clst_crit").SelectedItem,
                Get<ComboBox>("cb_mat_type").SelectedItem));
            Assert.True(Get<RadioButton>("rb_none").Checked);
            // Under GMM the technique parameter label and box both start hidden.
            Assert.Equal("00", Shown("lbl_techParam", "tb_techParam"));
        }

        [Fact]
        public void BrowseButtons_PutTheChosenFilesInTheirBoxes()
        {
            string input = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".fasta"), output = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(input, ">a\nACGT\n");
            // Each Browse click opens a dialog that the timer fills with fileToChoose, so the path
            // is set before each click; the input file is written first so an existing file is
            // chosen.
            fileToChoose = input;
            Click("btn_Browse_In");
            fileToChoose = output;
            Click("btn_Browse_Out");
            Assert.Equal(input, Get<TextBox>("tb_srcFile").Text);
            Assert.Equal(output, Get<TextBox>("tb_destFile").Text);
        }

        [Fact]
        public void Technique_ShowsItsFieldsAndSetsItsParameter()
        {
            string[] fields = { "tb_techParam", "cb_choice_criterion", "cb_nb_clst_crit", "cb_mat_type", "tb_threshold", "tb_nbRuns", "tb_neStop" };
            // Each row gives a technique, the default it puts in tb_techParam and the visibility
            // of the seven fields in order; GMM comes last, so the form ends on its default
            // technique.
            foreach (string[] expected in new[] {
                new[] { "CHAINS", "2", "1000000" }, new[] { "DBSCAN", "0.10", "1001100" },
                new[] { "HDBSCAN", "5", "1001100" }, new[] { "GMM", "-1.0", "0111111" } })
            {
                Set("cb_clustTechs=" + expected[0]);
                Assert.Equal(expected[1], Get<TextBox>("tb_techParam").Text);
                Assert.Equal(expected[2], Shown(fields));
            }
        }

        [Fact]
        public void ChoiceCriterion_HidesAndResetsTheRunFields()
        {
            string[] fields = { "lbl_nbRuns", "tb_nbRuns", "lbl_neStop1", "lbl_neStop2", "tb_neStop" };
            // Fast hides all five run fields and resets the boxes to 500 and 50, discarding the 7
            // and 3 typed first.
            Set("tb_nbRuns=7;tb_neStop=3;cb_choice_criterion=Fast");
            Assert.Equal("00000", Shown(fields));
            Assert.Equal("500 50", Get<TextBox>("tb_nbRuns").Text + " " + Get<TextBox>("tb_neStop").Text);
            // Coming back to GMM from another technique keeps the criterion's rule.
            Set("cb_clustTechs=CHAINS;cb_clustTechs=GMM");
            Assert.Equal("00", Shown("tb_nbRuns", "tb_neStop"));
            // MostFreq shows only the run count: tb_nbRuns keeps 7 while tb_neStop is reset to 50.
            Set("tb_nbRuns=7;tb_neStop=3;cb_choice_criterion=MostFreq");
            Assert.Equal("11000", Shown(fields));
            Assert.Equal("7 50", Get<TextBox>("tb_nbRuns").Text + " " + Get<TextBox>("tb_neStop").Text);
            Set("cb_choice_criterion=BestAIC");
            Assert.Equal("11111", Shown(fields));
        }

        [Fact]
        public void MatrixType_HidesThresholdingAndResetsItForTheFourMotifTypes()
        {
            string[] fields = { "lbl_thresholdin_tech", "cb_thresholdingTech", "lbl_threshold", "tb_threshold" };
            foreach (string type in new[] { "MOT4", "WMOT4", "MOT13", "WMOT13" })
            {
                // Choosing deltas before each motif type makes the reset back to pClosest
                // observable.
                Set("cb_mat_type=FMOT4;cb_thresholdingTech=deltas;cb_mat_type=" + type);
                Assert.Equal("pClosest", Get<ComboBox>("cb_thresholdingTech").SelectedItem);
                Assert.Equal("0000", Shown(fields));
            }
            // The technique handler applies the same rule when it shows the matrix type again.
            Set("cb_clustTechs=CHAINS;cb_clustTechs=DBSCAN");
            Assert.Equal("0000", Shown(fields));
            Set("cb_mat_type=FWMOT13");
            Assert.Equal("1111", Shown(fields));
        }

        [Fact]
        public void OutputPairwiseAlignment_ForcesAlignmentModeNone()
        {
            // Checking output pairwise alignment after choosing moderate must switch the mode back
            // to none.
            Set("rb_moderate=true;chkb_opa=true");
            Assert.True(Get<RadioButton>("rb_none").Checked);
        }

        /// <summary>
        /// The last row shows that -1.0, the GMM default, is refused once CHAINS is the technique.
        /// </summary>
        [Theory]
        [InlineData("tb_destFile=", "Please select input and output files!")]
        [InlineData("rb_fast=true", "The choice of scoring matrix 'none' is only available for the Alignment mode 'none'. Please select a different choice.")]
        [InlineData("tb_nbRuns=x", "The number of runs must be a positive integer!")]
        [InlineData("tb_nbRuns=0", "The number of runs must be a positive integer!")]
        [InlineData("tb_neStop=-3", "The no-emprovement consecutive runs limit must be a positive integer!")]
        [InlineData("tb_threshold=0", "The threshold must be a positive float!")]
        [InlineData("tb_techParam=-2", "The thech parameter must be a positive integer or float!")]
        [InlineData("cb_clustTechs=CHAINS;tb_techParam=-1.0", "The thech parameter must be a positive integer or float!")]
        public void Cluster_RefusesBadInputAndStartsNoRun(string settings, string message)
        {
            // Valid file names come first, so each row breaks exactly one rule; the row's settings
            // are applied after them and can override them.
            Set("tb_srcFile=in.fasta;tb_destFile=out.txt;" + settings);
            // The message box is modal, so by the time Click returns the timer has closed it and
            // recorded its text; the still-enabled button shows that no run was started.
            Click("btn_cluster");
            Assert.Equal(new[] { message }, messages);
            Assert.True(Get<Button>("btn_cluster").Enabled);
        }

        [Fact]
        public void Cluster_RunsTheProgramThroughMpiexecAndShowsTheClustering()
        {
            // The stubs folder is found four levels above the test binaries' directory.
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));
            string path = Environment.GetEnvironmentVariable("PATH");
            // The folder name contains a space, so paths with spaces are passed to the run.
            string folder = Path.Combine(Path.GetTempPath(), "spclust run " + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            string input = Path.Combine(folder, "in.fasta"), output = Path.Combine(folder, "out.txt");
            // Four sequences in two families; an id is the first word of its header, so ">a1
            // first" yields a1, and a2 spans two lines.
            File.WriteAllText(input, ">a1 first\nACGTACGTAC\n>b1\nTTGGCCTTGGCC\n>a2\nACGTAC\nGTAA\n>b2\nttggccttggcg\n");
            Get<TextBox>("tb_srcFile").Text = input;
            Get<TextBox>("tb_destFile").Text = output;
            Set("chkb_opa=true");

            // Without mpiexec the run fails to start, and its error is shown.
            Environment.SetEnvironmentVariable("PATH", folder);
            Run();
            // Exactly one message, the start failure, is expected.
            Assert.Contains("mpiexec", Assert.Single(messages));

            // The numbers are read and sent with a dot whatever the user's culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            // Stubs go first on PATH, so their mpiexec is found before any installed one.
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + path);
            messages.Clear();
            Run();
            // Under de-DE the threshold 1.00 still comes back as th 1 and the parameter as -1; the
            // summary ends with a newline, and a second message names the output file.
            Assert.Equal(new[] {
                "4 sequences in 2 clusters (cTech GMM, alignMode none, mdist None, ccCriterion BestBIC, nbcCriterion BIC, nbRuns 500, neStop 50, matType RWNL, tt pClosest, th 1, tp -1, outputAlig true)\n",
                "Clustering saved in: " + output }, messages);
            // Blank lines in the clusters box are skipped before comparing.
            Assert.Equal(new[] { "Cluster 1: a1 a2", "Cluster 2: b1 b2" }, Get<TextBox>("tb_clusters").Lines.Where(l => l != ""));

            // A run that writes no clustering empties the box, and the old file is gone.
            File.WriteAllText(input, "no sequence here\n");
            messages.Clear();
            Run();
            Assert.Equal(new[] { "No sequence in the input file: " + input + "\n" }, messages);
            Assert.Equal("", Get<TextBox>("tb_clusters").Text);
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void Exit_ClosesTheWindow()
        {
            Click("btn_exit");
            // IsDisposed rather than Visible is checked, so a window that is only hidden would
            // fail.
            Assert.True(form.IsDisposed);
        }
    }
}
