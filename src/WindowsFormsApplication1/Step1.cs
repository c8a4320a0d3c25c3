using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace WindowsFormsApplication1
{
    public partial class Step1 : Form
    {
        private Form1 owner;

        public Step1(Form1 owner, int counter)
        {
            InitializeComponent();
            this.owner = owner;
            label1.Text = "Zaznaczone zdjęcia: " + counter.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string defPath = Config.ini.ReadValue("MAIN", "saveDIR");
            if (!string.IsNullOrEmpty(defPath) && Directory.Exists(defPath))
            {
                folderBrowserDialog1.SelectedPath = defPath;
            }
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                Config.ini.WriteValue("MAIN", "saveDIR", folderBrowserDialog1.SelectedPath);
                Config.WriteConfig();
                int saved = saveFiles(folderBrowserDialog1.SelectedPath);
                MessageBox.Show("Zapisano " + saved.ToString() + " zdjęć", "Zapis");
                this.Close();
            }
        }

        /// <summary>
        /// Saves every ticked photo, fitted into the width and height fields, as JPEG in the folder
        /// under its own name with the extension .jpg, and returns how many were saved.
        /// </summary>
        public int saveFiles(string folder)
        {
            int counter = 0;
            foreach (ListViewItem item in owner.listView1.Items)
            {
                if (item.Checked)
                {
                    items it = (items)item.Tag;
                    Bitmap bmp = new cache().make_cache(it.fAndPath, (int)numericUpDown1.Value, (int)numericUpDown2.Value);
                    bmp.Save(Path.Combine(folder, Path.GetFileNameWithoutExtension(it.fAndPath) + ".jpg"), ImageFormat.Jpeg);
                    bmp.Dispose();
                    counter++;
                }
            }
            return counter;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
