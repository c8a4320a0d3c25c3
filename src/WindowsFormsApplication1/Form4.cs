using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form4 : Form
    {
        public Form4(int idx, Form1 owner)
        {
            InitializeComponent();
            items it = (items)owner.listView1.Items[idx].Tag;
            this.Text = it.fName;
            pictureBox1.Image = Image.FromFile(it.fAndPath);
        }

        private void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The file stays open while its image lives, so it is released here.
            pictureBox1.Image.Dispose();
            pictureBox1.Image = null;
        }
    }
}
