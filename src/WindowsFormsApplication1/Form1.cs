/*
 * Main window of a photo-resizing tool, which loads image files, shows them as checkable
 * thumbnails and passes the checked ones on to the resize step. Paths come from a recursive folder
 * scan (AddDir), a single-folder scan (fill) or a file dialog. fillFiles splits the list between
 * two LoadTHR workers on their own threads. timer1 polls the static ThrController flags and copies
 * each worker's bitmaps into imageList1 and listView1. A ListViewItem's Tag holds its items object
 * and its ImageIndex points into imageList1, so any removal must keep the two in step.
 * clickableIDX carries the item under the last click to the context-menu and "current photo"
 * actions.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Threading;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sizes the window to three quarters of the primary screen's working area and centres it.
        /// For example, a 1920×1040 area gives 1440×780 at left 240, top 130. Also routes unhandled
        /// UI-thread exceptions to Application_ThreadException.
        /// </summary>
        public Form1() 
        {
            InitializeComponent();
            this.Width = Screen.PrimaryScreen.WorkingArea.Width -
                         Screen.PrimaryScreen.WorkingArea.Width / 4;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height -
                         Screen.PrimaryScreen.WorkingArea.Height / 4;
            this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height)/2;
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
        }

       
        /// <summary>
        /// Set while the error dialog is open, so that an exception raised during that dialog does
        /// not stack a second one on top.
        /// </summary>
        private static bool exceptionMode;

        /// <summary>
        /// Shows the exception message and stack trace and asks whether to close; Yes calls
        /// Application.Exit. Any failure inside the handler is swallowed, so the handler itself
        /// never throws.
        /// </summary>
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                // Re-entry guard: a second exception raised while the dialog is showing is dropped
                // rather than reported.
                if (exceptionMode) return;
                exceptionMode = true;
                if (MessageBox.Show("Wystąpił błąd :\r\n" + e.Exception.Message + "\r\n" + e.Exception.StackTrace + "\r\nZaleca się zamknięcie programu.\r\nCzy chcesz aby program został zamknięty?",
                                    "BŁĄD SYSTEMOWY :", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    Application.Exit();
                }
            }
            catch { }
            // Cleared after the dialog closes, whatever the answer, so a later exception is
            // reported again.
            exceptionMode = false;
        }
        /// <summary>
        /// Empties the photo list: disposes each item's items object from its Tag, then clears the
        /// list, the thumbnails and the status counters. GC.Collect frees the released bitmaps at
        /// once rather than at the next collection.
        /// </summary>
        private void destroyall()
        {
            foreach (ListViewItem item in listView1.Items)
            {
                if (item.Tag != null)
                {
                    ((items)item.Tag).Dispose();
                }
            }
            listView1.Items.Clear();
            imageList1.Images.Clear();
            toolStripStatusLabel2.Text = "Brak zdjęć";
            toolStripStatusLabel5.Text = "0";
            GC.Collect();
        }
        /// <summary>
        /// Recursively collects image paths under a folder. Each subfolder is walked first,
        /// depth-first, and the folder's own files from fill are appended last. So for root/a/x.jpg
        /// and root/y.jpg the result is {x.jpg, y.jpg}. Returns null when nothing was found or the
        /// path is null, empty, "." or "..".
        /// </summary>
        private string[] AddDir(string folder)
        {
            try
            {
                // Guards the recursion against empty or relative self/parent names before the
                // directory is read.
                if (string.IsNullOrEmpty(folder) || folder == "." || folder == "..") return null;
                string[] subfolders = Directory.GetDirectories(folder);
                string[] list = null;
                if (subfolders != null && subfolders.Length > 0)
                {
                    foreach (string ff in subfolders)
                    {
                        // A subfolder that throws returns null from its own try and is skipped, so
                        // one unreadable folder does not abort the whole scan.
                        string[] tmp = AddDir(ff);
                        if (tmp != null)
                        {
                            // prevLen marks where the new block starts: 0 when list is created,
                            // otherwise the old length before Array.Resize grows it.
                            int prevLen = 0;
                            if (list == null)
                            {
                                list = new string[tmp.Length];
                            }
                            else
                            {
                                prevLen = list.Length;
                                Array.Resize(ref list, list.Length + tmp.Length);
                            }
                            for (int i = 0; i < tmp.Length; i++)
                            {
                                list[prevLen + i] = tmp[i];
                            }
                        }
                    }
                }
                string[] _tmp = fill(folder);
                // Merges the results: when either side is null the other is returned as is, and
                // only when both exist is the folder's own block copied after the subfolder block.
                if (list == null && _tmp == null) return null;
                if (list == null) return _tmp;
                if (_tmp == null) return list;
                int prev = list.Length;
                Array.Resize(ref list, list.Length + _tmp.Length);
                for (int i = 0; i < _tmp.Length; i++)
                {
                    list[prev + i] = _tmp[i];
                }
                return list;
            }
            catch { }
            return null;
        }
        
        public items[] lista;
        
        private int x;
        private int y;
        
        private long start;
        
        

        
        /// <summary>
        /// Lists one folder's .jpg, .bmp, .tif and .png files, without subfolders, grouped in that
        /// order. With 3 jpg, 1 bmp, 0 tif and 2 png the png files land at indices 3+1+0+i = 4 and
        /// 5. Returns an empty array when no file matches and null when the folder cannot be read.
        /// </summary>
        private string[] fill(string path)
        {
            
            try
            {
                start = DateTime.Now.Ticks;
                toolStripProgressBar1.Value = 0;
                // Resets the shared loader state here, so the folder menu paths have it reset
                // before fillFiles starts the workers. AddDir calls this once per folder, all
                // before loading begins.
                ThrController.init();
                string[] jpg = Directory.GetFiles(path, "*.jpg");
                string[] bmp = Directory.GetFiles(path, "*.bmp");
                string[] tif = Directory.GetFiles(path, "*.tif");
                string[] png = Directory.GetFiles(path, "*.png");
                string[] list = new string[jpg.Length + bmp.Length + tif.Length + png.Length];
                for (int i = 0; i < jpg.Length; i++)
                {
                    list[i] = jpg[i];
                }
                for (int i = 0; i < bmp.Length; i++)
                {
                    list[jpg.Length + i] = bmp[i];
                }
                for (int i = 0; i < tif.Length; i++)
                {
                    list[jpg.Length + i+bmp.Length] = tif[i];
                }
                for (int i = 0; i < png.Length; i++)
                {
                    list[jpg.Length + i+bmp.Length+tif.Length] = png[i];
                }

                return list;
            }
            catch { return null; }
        }
        private LoadTHR t1;
        private LoadTHR t2;
        private Thread thr1;
        private Thread thr2;
        /// <summary>
        /// Starts background loading and returns true when worker threads were started. Returns
        /// false after showing a "no photos" message for a null or empty list, and also on any
        /// exception. The timer is enabled before the threads start, so polling begins at once.
        /// </summary>
        private bool fillFiles(string[] files)
        {
            try
            {
                if (files != null && files.Length > 0)
                {
                    // Drops the previous workers' path and bitmap arrays so a new load does not
                    // keep the old bitmaps reachable.
                    if (t2 != null){ t2.filesToLoad = null; t2.bmp = null; }
                    if (t1 != null) { t1.filesToLoad = null; t1.bmp = null; }
                    
                    if (files.Length > 1)
                    {
                        string[] lF = null;
                        string[] rF = null;
                        // Splits the list, with any odd file going to the right half: 5 files give
                        // halfL = 2 and halfR = 3. The progress bar maximum is the total, 5.
                        int halfL = files.Length / 2;
                        int halfR = files.Length - halfL;
                        // Array.Resize on a null reference allocates a new array of the given
                        // length.
                        Array.Resize(ref lF, halfL);
                        Array.Resize(ref rF, halfR);
                        ThrController.T1_MAX = halfL;
                        ThrController.T2_MAX = halfR;
                        toolStripProgressBar1.Maximum = ThrController.T1_MAX + ThrController.T2_MAX;
                        for (int i = 0; i < halfL; i++)
                        {
                            lF[i] = files[i];
                        }
                        for (int i = 0; i < halfR; i++)
                        {
                            rF[i] = files[halfL + i];
                        }

                        // The left half goes to t1 and the right to t2. The timer adds t1's
                        // results first, so thumbnails keep the order of the files array.
                        t1 = new LoadTHR(lF, true, x, y);
                        t2 = new LoadTHR(rF, false, x, y);
                        thr1 = new Thread(t1.START);
                        thr2 = new Thread(t2.START);
                      
                        timer1.Enabled = true;
                        thr1.Start();
                        thr2.Start();
                        return true;
                    }
                    else if (files.Length == 1)
                    {
                        t1 = new LoadTHR(files, true, x, y);
                        thr1 = new Thread(t1.START);
                        // With one file there is no second worker, so the right half is marked
                        // finished at once. Otherwise the timer would wait forever for it before
                        // re-enabling the UI.
                        ThrController.T2_finish = true;
                        if (t2 != null) { t2.filesToLoad = null; t2.bmp = null; }

                        timer1.Enabled = true;
                        thr1.Start();
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show("W wybranym folderze i podfolderach brak zdjęć", "Uwaga !!!");
                }
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Recursive folder load: preselects the folder last saved under MAIN/openDIR and saves the
        /// new choice. While the workers run, the list and the menu are disabled until timer1
        /// finishes.
        /// </summary>
        private void załadujZFolderuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            start = DateTime.Now.Ticks;
            string defPath = Config.ini.ReadValue("MAIN", "openDIR");
            if (!string.IsNullOrEmpty(defPath) && Directory.Exists(defPath))
            {
                folderBrowserDialog1.SelectedPath = defPath;
            }
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                Config.ini.WriteValue("MAIN", "openDIR", folderBrowserDialog1.SelectedPath);
                Config.WriteConfig();
                if (fillFiles(AddDir(folderBrowserDialog1.SelectedPath)))
                {
                    listView1.Enabled = false;
                    toolStripProgressBar1.Visible = true;
                    toolStripStatusLabel1.Visible = true;
                    menuStrip1.Enabled = false;
                }
            }
        }
      
        /// <summary>
        /// Thumbnail size is one eighth of the working-area width at a 4:3 ratio. It is capped at
        /// 256 because ImageList rejects larger sizes. A 1920 width gives 240×180, and a 2560 width
        /// gives 320, capped to 256×192.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            x = Screen.PrimaryScreen.WorkingArea.Width/8;
            if (x > 256) x = 256;
            y = (int)(x / 1.3333);
            imageList1.ImageSize = new Size(x, y);

        }
        /// <summary>
        /// Polls the loaders every 500 ms. The timer is stopped while a tick runs and restarted
        /// only while a worker is still busy, so after the final merge it stays off.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                timer1.Stop();
                // T1_finished makes the left-half merge happen once. T1_finish is the worker's
                // signal that it is done.
                if (ThrController.T1_finish && !ThrController.T1_finished)
                {
                    //---wczytano lewe
                    ThrController.T1_finished = true;
                    if (t1 != null && t1.bmp != null && t1.bmp.Length > 0)
                    {
                        for (int i = 0; i < t1.bmp.Length; i++)
                        {
                            // Paths and bitmaps are read by the same index, so filesToLoad[i] must
                            // match bmp[i]. Each item gets the newest image slot and state image
                            // 0, the unchecked mark.
                            items it = new items(t1.filesToLoad[i]);
                            imageList1.Images.Add(t1.bmp[i]);
                            ListViewItem l = new ListViewItem(it.ToString());
                            l.ImageIndex = imageList1.Images.Count - 1;
                            l.UseItemStyleForSubItems = false;
                            l.Tag = it;
                            l.StateImageIndex = 0;
                            listView1.Items.Add(l);
                        }
                    }
                }
                // The right half is merged only after the left one, even if t2 finished first, to
                // keep file order.
                if (ThrController.T1_finish && ThrController.T2_finish && !ThrController.T2_finished)
                {
                    //---wczytano prawe
                    ThrController.T2_finished = true;
                    if (t2 != null && t2.bmp != null && t2.bmp.Length > 0)
                    {
                        for (int i = 0; i < t2.bmp.Length; i++)
                        {
                            items it = new items(t2.filesToLoad[i]);
                            imageList1.Images.Add(t2.bmp[i]);
                            ListViewItem l = new ListViewItem(it.ToString());
                            l.ImageIndex = imageList1.Images.Count - 1;
                            l.UseItemStyleForSubItems = false;
                            l.Tag = it;
                            l.StateImageIndex = 0;
                            listView1.Items.Add(l);
                        }
                    }
                    // The workers are done; the thread references are dropped so Form1_FormClosing
                    // does not flag them.
                    if (thr1 != null) { thr1.Interrupt(); thr1 = null; }
                    if (thr2 != null) { thr2.Interrupt(); thr2 = null; }
                    listView1.Enabled = true;
                    // Disabling the list took the keyboard focus, which the menu shortcuts need.
                    listView1.Focus();
                    
                    
                    // DoEvents lets the full bar and the refreshed thumbnails paint before the bar
                    // is hidden.
                    toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                    Application.DoEvents();
                    listView1.Refresh();
                    Application.DoEvents();
                    toolStripProgressBar1.Visible = false;
                    toolStripStatusLabel1.Visible = false;
                    toolStripStatusLabel2.Text = listView1.Items.Count.ToString() +" zdjęcia";
                    menuStrip1.Enabled = true;
                }
                // Progress is the sum of both workers' counters against T1_MAX + T2_MAX, for
                // example "Załadowano: 7/20 zdjęcia".
                if (!ThrController.T1_finish || !ThrController.T2_finish)
                {
                    toolStripProgressBar1.Value = ThrController.T1_current +
                        ThrController.T2_current;
                    toolStripStatusLabel2.Text = "Załadowano: " + (ThrController.T1_current +
                        ThrController.T2_current).ToString() + "/" +
                        (ThrController.T2_MAX + ThrController.T1_MAX).ToString() + " zdjęcia";
                    timer1.Start();
                }
                
            }
            catch (Exception ex)
            {
                // After an error the UI is unlocked, but the timer is not restarted, so any
                // results still pending are not merged.
                MessageBox.Show("Błąd\r\n" + ex.Message);
                toolStripProgressBar1.Visible = false;
                toolStripStatusLabel1.Visible = false;
                listView1.Enabled = true;
                menuStrip1.Enabled = true;
            }
        }

        /// <summary>
        /// Asks loaders still referenced, that is loads in progress, to suspend through the shared
        /// flags. The form does not wait for them.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (thr1 != null) { ThrController.T1Suspend = true; }
            if (thr2 != null) { ThrController.T2Suspend = true; }
        }

        /// <summary>
        /// Checks every item and refreshes the counters.
        /// </summary>
        private void zaznaczWszystkoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.Items)
            {
                item.Checked = true;
            }
            enumerate();
        }

        /// <summary>
        /// Flips each item's checked state, then recounts.
        /// </summary>
        private void odwróćZaznaczenieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.Items)
            {
                item.Checked = !item.Checked;
            }
            enumerate();
        }

        /// <summary>
        /// Unchecks every item, then recounts.
        /// </summary>
        private void odznaczWszystkoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.Items)
            {
                item.Checked = false;
            }
            enumerate();
        }
        /// <summary>
        /// Index of the item under the last single left click or right click, or -1. Actions that
        /// use it reset it to -1 first, so it is consumed once.
        /// </summary>
        private int clickableIDX = -1;

        /// <summary>
        /// Counts the checked photos and opens the resize dialog modally with this form and that
        /// count. With none checked it warns and stops.
        /// </summary>
        private void zmieńRozToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int counter = 0;
            foreach (ListViewItem item in listView1.Items)
            {
                if (item.Checked) counter++;
            }
            if (counter < 1)
            {
                MessageBox.Show("Nie zaznaczono żadnego zdjęcia", "UWAGA !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Step1 frm = new Step1(this, counter);
            frm.ShowDialog();
        }

        /// <summary>
        /// Shared by the context menu and the main menu's "current photo" entry. It only acts when
        /// a click has just set clickableIDX.
        /// </summary>
        private void pokażToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int tmp = clickableIDX;
            clickableIDX = -1;
            if (tmp > -1)
            {
                Form4 f = new Form4(tmp, this);
                f.ShowDialog(); 
            }
        }

        /// <summary>
        /// Clearing the list invalidates any remembered index, so it is reset before the items go.
        /// </summary>
        private void wyczyśćListęToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clickableIDX = -1;
            destroyall();
        }

        /// <summary>
        /// File load: remembers the folder of the chosen file under MAIN/openFileDIR. It calls
        /// ThrController.init itself because this path does not go through fill.
        /// </summary>
        private void załadujPlikiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            openFileDialog1.FileName = "";
            string defPath = Config.ini.ReadValue("MAIN", "openFileDIR");
            if (!string.IsNullOrEmpty(defPath) && Directory.Exists(defPath))
            {
                openFileDialog1.InitialDirectory = defPath;
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // GetDirectoryName returns null for a root path, and the initial directory is then
                // kept.
                Config.ini.WriteValue("MAIN", "openFileDIR", Path.GetDirectoryName(openFileDialog1.FileName) ?? openFileDialog1.InitialDirectory);
                Config.WriteConfig();
                if (openFileDialog1.FileNames != null && openFileDialog1.FileNames.Length > 0)
                {
                    toolStripProgressBar1.Value = 0;
                    ThrController.init();
                    if (fillFiles(openFileDialog1.FileNames))
                    {
                        listView1.Enabled = false;
                        toolStripProgressBar1.Visible = true;
                        toolStripStatusLabel1.Visible = true;
                        menuStrip1.Enabled = false;
                    }
                }
                else
                {
                    // Fallback when FileNames is empty: the single FileName is loaded as a
                    // one-element list.
                    string[] array = new string[1];
                    array[0] = openFileDialog1.FileName;
                    if (fillFiles(array))
                    {
                        listView1.Enabled = false;
                        toolStripProgressBar1.Visible = true;
                        toolStripStatusLabel1.Visible = true;
                        menuStrip1.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the remembered item and sets state image 1, the checked mark, then recounts.
        /// </summary>
        private void zaznaczZdjęcieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int tmp = clickableIDX;
            clickableIDX = -1;
            if (tmp > -1)
            {
                listView1.Items[tmp].Checked = true;
                listView1.Items[tmp].StateImageIndex = 1;
            }
            enumerate();
        }

        /// <summary>
        /// Unchecks the remembered item and sets state image 0, the unchecked mark.
        /// </summary>
        private void odznaczZdjęcieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int tmp = clickableIDX;
            clickableIDX = -1;
            if (tmp > -1)
            {
                listView1.Items[tmp].Checked = false;
                listView1.Items[tmp].StateImageIndex = 0;
            }
            enumerate();
        }

        /// <summary>
        /// Removes one photo. ImageList compacts its indices after RemoveAt, so every item pointing
        /// past the removed slot moves down by one. Removing slot 2 of 0..4 turns 3 and 4 into 2
        /// and 3. The items object is disposed before the ListViewItem is removed.
        /// </summary>
        private void usuńZListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int tmp = clickableIDX;
            clickableIDX = -1;
            if (tmp > -1)
            {
                int img = listView1.Items[tmp].ImageIndex;
                imageList1.Images.RemoveAt(img);
                foreach (ListViewItem it in listView1.Items) if (it.ImageIndex > img) it.ImageIndex--;
                ((items)listView1.Items[tmp].Tag).Dispose();
                listView1.Items[tmp].Remove();
            }
            enumerate();
        }

        /// <summary>
        /// Shows the about box modally.
        /// </summary>
        private void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 ab = new AboutBox1();
            ab.ShowDialog();
        }
        /// <summary>
        /// Recounts the checked items into the "Zaznaczone" label and the total into the
        /// photo-count label. Every action that changes checks or items calls this afterwards.
        /// </summary>
        private void enumerate()
        {
            int counter = 0;
            foreach (ListViewItem item in listView1.Items)
            {
                if (item.Checked) counter++;
            }
            toolStripStatusLabel5.Text = counter.ToString();
            toolStripStatusLabel2.Text = listView1.Items.Count.ToString() + " zdjęcia";
        }
        private void listView1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does the hit test from the cursor position converted to list coordinates. A right click
        /// remembers the item and shows the context menu. A left single click toggles the check and
        /// remembers the item. A double click toggles again and opens the preview.
        /// </summary>
        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            clickableIDX = -1;
            Point p = listView1.PointToClient(Cursor.Position);
            ListViewItem li = listView1.GetItemAt(p.X, p.Y);
            if (li != null)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    clickableIDX = li.Index;
                    contextMenuStrip1.Show(Cursor.Position);
                }
                else
                {
                    // A double click raises MouseDown twice. The first press, with Clicks = 1,
                    // already toggled the check, so this second toggle restores it before the
                    // preview opens.
                    if (e.Clicks > 1)
                    {
                        if (li.StateImageIndex == 0) { li.StateImageIndex = 1; }
                        else { li.StateImageIndex = 0; }
                        li.Checked = (li.StateImageIndex == 1);
                        Form4 f = new Form4(li.Index, this);
                        f.ShowDialog();
                    }
                    else
                    {
                        li.Checked = !li.Checked;
                        
                        // The state image mirrors the check: 1 when checked, 0 when not.
                        li.StateImageIndex = (li.Checked)?1:0;
                        

                        clickableIDX = li.Index;
                    }
                }
            }
            // Selection highlighting is cleared after every press; the marks come from the state
            // images.
            listView1.SelectedIndices.Clear();
            enumerate();
        }

        private void listView1_Click_1(object sender, EventArgs e)
        {
            listView1.SelectedIndices.Clear();
        }

        /// <summary>
        /// Cancels the menu when the press did not land on an item.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (clickableIDX < 0) e.Cancel = true;
        }

        /// <summary>
        /// Removes every checked photo, re-indexing the thumbnails after each RemoveAt in the same
        /// way as single-item removal.
        /// </summary>
        private void usuńZaznaczoneZdjęciaZListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A copy is walked, so removing an item does not make the walk skip the next one.
            foreach (ListViewItem item in new System.Collections.ArrayList(listView1.Items))
            {
                if (item.Checked)
                {
                    int img = item.ImageIndex;
                    imageList1.Images.RemoveAt(img);
                    foreach (ListViewItem it in listView1.Items) if (it.ImageIndex > img) it.ImageIndex--;
                    ((items)item.Tag).Dispose();
                    item.Remove();
                }
            }
            enumerate();
        }

        /// <summary>
        /// Single-folder load through fill. Its own key, MAIN/openDIR_DIR, lets this entry remember
        /// a folder separate from the recursive load.
        /// </summary>
        private void załadujZdjęciaZFolderuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            start = DateTime.Now.Ticks;
            string defPath = Config.ini.ReadValue("MAIN", "openDIR_DIR");
            if (!string.IsNullOrEmpty(defPath) && Directory.Exists(defPath))
            {
                folderBrowserDialog1.SelectedPath = defPath;
            }
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                Config.ini.WriteValue("MAIN", "openDIR_DIR", folderBrowserDialog1.SelectedPath);
                Config.WriteConfig();
                if (fillFiles(fill(folderBrowserDialog1.SelectedPath)))
                {
                    listView1.Enabled = false;
                    toolStripProgressBar1.Visible = true;
                    toolStripStatusLabel1.Visible = true;
                    menuStrip1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Opens the help PDF from the program's folder. Any failure to start it shows a generic
        /// error.
        /// </summary>
        private void pomocToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Mono on Linux does not hand a document to xdg-open, so the program calls it.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    System.Diagnostics.Process.Start("xdg-open", "\"" + PROCKI.myPath + @"Edytorek Zdjęć OPIS.pdf" + "\"");
                    return;
                }
                // On other platforms the PDF path is passed straight to Process.Start, which opens
                // it with its associated program.
                System.Diagnostics.Process.Start(PROCKI.myPath + @"Edytorek Zdjęć OPIS.pdf");
            }
            catch
            {
                MessageBox.Show("Wystąpił nieoczekiwany błąd", "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


    }
}
