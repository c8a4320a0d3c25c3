using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests : IDisposable
{
    private readonly string dir = Path.Combine(Path.GetTempPath(), "f1t-" + Guid.NewGuid().ToString("N"));

    public Form1Tests()
    {
        Directory.CreateDirectory(dir);
    }

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    private string Picture(string name, int w, int h, ImageFormat format)
    {
        string path = Path.Combine(dir, name);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        using (Bitmap b = new Bitmap(w, h))
        {
            using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.SteelBlue);
            b.Save(path, format);
        }
        return path;
    }

    private static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }

    private static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    // Program.Main's steps, then Form1_Load.
    private Form1 Start()
    {
        PROCKI.myPath = PROCKI.addSlash(dir);
        Config.Load_config(true, false, true);
        Form1 f = new Form1();
        Call(f, "Form1_Load", f, EventArgs.Empty);
        return f;
    }

    // What the load handlers do after their dialog, then the timer until both loaders are done.
    private static void Load(Form1 f, string[] files)
    {
        ThrController.init();
        Assert.True((bool)Call(f, "fillFiles", new object[] { files }));
        f.listView1.Enabled = false;
        Application.DoEvents();
        while (!ThrController.T1_finish || !ThrController.T2_finish) Thread.Sleep(20);
        Call(f, "timer1_Tick", f, EventArgs.Empty);
    }

    private static void Click(Form1 f, string menuItem)
    {
        Field<ToolStripMenuItem>(f, menuItem).PerformClick();
    }

    // The photo that the last click or right-click hit.
    private static void Current(Form1 f, int index)
    {
        f.GetType().GetField("clickableIDX", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, index);
    }

    private static string Status(Form1 f)
    {
        return Field<ToolStripStatusLabel>(f, "toolStripStatusLabel2").Text + " / " + Field<ToolStripStatusLabel>(f, "toolStripStatusLabel5").Text;
    }

    // Runs the action and closes the first modal dialog it opens, after handing it to inspect;
    // returns that dialog's title.
    private static string CloseDialog(Action action, Action<Form> inspect = null)
    {
        string title = null;
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
        t.Interval = 100;
        t.Tick += delegate
        {
            foreach (Form d in Application.OpenForms)
            {
                if (d.Modal)
                {
                    t.Stop();
                    title = d.Text;
                    if (inspect != null) inspect(d);
                    d.Close();
                    break;
                }
            }
        };
        t.Start();
        action();
        t.Dispose();
        return title;
    }

    private static string[] Names(Form1 f)
    {
        return f.listView1.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
    }

    [Fact]
    public void StartBuildsTheWindowAndKeepsTheConfig()
    {
        Form1 f = Start();
        Assert.Equal(2, Field<ImageList>(f, "imageList2").Images.Count);
        Config.ini.WriteValue("MAIN", "openDIR", "a");
        Config.ini.WriteValue("MAIN", "saveDIR", dir);
        Config.ini.WriteValue("MAIN", "openDIR", "b");
        Config.WriteConfig();
        Config.Load_config(true, false, true);
        Assert.Equal("b", Config.ini.ReadValue("MAIN", "openDIR"));
        Assert.Equal(dir, Config.ini.ReadValue("MAIN", "saveDIR"));
        Assert.Equal(3, Config.ini.IniLength);
    }

    [Fact]
    public void FolderAndSubfoldersLoadsSubfoldersFirst()
    {
        Form1 f = Start();
        Picture("a.jpg", 400, 300, ImageFormat.Jpeg);
        Picture("c.bmp", 300, 400, ImageFormat.Bmp);
        Picture(Path.Combine("sub", "b.png"), 200, 200, ImageFormat.Png);
        Load(f, (string[])Call(f, "AddDir", dir));
        Assert.Equal(new[] { "b.png", "a.jpg", "c.bmp" }, Names(f));
        Assert.Equal(3, f.imageList1.Images.Count);
        Assert.Equal("3 zdjęcia / 0", Status(f));
    }

    [Fact]
    public void EmptyFolderLoadsNothingAndWarns()
    {
        Form1 f = Start();
        Directory.CreateDirectory(Path.Combine(dir, "sub"));
        bool started = true;
        Assert.Equal("Uwaga !!!", CloseDialog(() => started = (bool)Call(f, "fillFiles", new object[] { Call(f, "AddDir", dir) })));
        Assert.False(started);
    }

    [Fact]
    public void ClickTicksAndCountsAfterLoadGivesTheListFocus()
    {
        Form1 f = Start();
        f.Show();
        Application.DoEvents();
        // The load handlers start loading right after their dialog closes.
        CloseDialog(() => new Form().ShowDialog(f));
        Load(f, new[] { Picture("a.png", 50, 50, ImageFormat.Png), Picture("b.png", 50, 50, ImageFormat.Png) });
        Assert.True(f.listView1.Focused);
        Rectangle r = f.listView1.Items[1].Bounds;
        Cursor.Position = f.listView1.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
        Application.DoEvents();
        Call(f, "listView1_MouseDown", f.listView1, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Assert.True(f.listView1.Items[1].Checked);
        Assert.Equal(1, f.listView1.Items[1].StateImageIndex);
        Assert.Equal("2 zdjęcia / 1", Status(f));
        f.Close();
    }

    [Fact]
    public void FolderLoadsOnlyItsOwnPicturesByType()
    {
        Form1 f = Start();
        Picture("a.png", 100, 80, ImageFormat.Png);
        Picture("b.jpg", 100, 80, ImageFormat.Jpeg);
        Picture(Path.Combine("sub", "c.jpg"), 100, 80, ImageFormat.Jpeg);
        File.WriteAllText(Path.Combine(dir, "d.txt"), "x");
        // Not a picture: the second loader skips it and goes on to a.png.
        File.WriteAllText(Path.Combine(dir, "e.bmp"), "x");
        string[] files = (string[])Call(f, "fill", dir);
        Load(f, files);
        Assert.Equal(new[] { "b.jpg", "a.png" }, Names(f));
        // A loader lets go of every file it read.
        new LoadTHR(files, true, 100, 80).START();
        foreach (string p in files) File.Open(p, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
    }

    [Fact]
    public void OneFileLoadsAndClearEmptiesTheList()
    {
        Form1 f = Start();
        Load(f, new[] { Picture("a.jpg", 640, 480, ImageFormat.Jpeg) });
        Assert.Equal(new[] { "a.jpg" }, Names(f));
        Assert.Equal(f.imageList1.ImageSize, f.imageList1.Images[0].Size);
        Click(f, "wyczyśćListęToolStripMenuItem");
        Assert.Empty(f.listView1.Items);
        Assert.Empty(f.imageList1.Images);
        Assert.Equal("Brak zdjęć / 0", Status(f));
    }

    [Fact]
    public void MenusTickInvertAndUntick()
    {
        Form1 f = Start();
        Load(f, new[] { Picture("a.png", 50, 50, ImageFormat.Png), Picture("b.png", 50, 50, ImageFormat.Png), Picture("c.png", 50, 50, ImageFormat.Png) });
        Click(f, "zaznaczWszystkoToolStripMenuItem");
        Assert.Equal("3 zdjęcia / 3", Status(f));
        Current(f, 0);
        Click(f, "odznaczZdjęcieToolStripMenuItem");
        Assert.Equal("3 zdjęcia / 2", Status(f));
        Click(f, "odwróćZaznaczenieToolStripMenuItem");
        Assert.Equal(new[] { true, false, false }, f.listView1.Items.Cast<ListViewItem>().Select(i => i.Checked).ToArray());
        Current(f, 2);
        Click(f, "zaznaczZdjęcieToolStripMenuItem");
        Assert.Equal(1, f.listView1.Items[2].StateImageIndex);
        Assert.Equal("3 zdjęcia / 2", Status(f));
        Click(f, "odznaczWszystkoToolStripMenuItem");
        Assert.Equal("3 zdjęcia / 0", Status(f));
    }

    [Fact]
    public void PreviewShowsTheWholePhoto()
    {
        Form1 f = Start();
        Load(f, new[] { Picture("a.png", 50, 50, ImageFormat.Png), Picture("b.jpg", 900, 500, ImageFormat.Jpeg) });
        Current(f, 1);
        PictureBox box = null;
        Size size = Size.Empty;
        string title = CloseDialog(() => Click(f, "pokażZdjęcieToolStripMenuItem"), d =>
        {
            box = d.Controls.OfType<PictureBox>().Single();
            size = box.Image.Size;
        });
        Assert.Equal("b.jpg", title);
        Assert.Equal(new Size(900, 500), size);
        Assert.Null(box.Image);
    }

    [Fact]
    public void RemovesTheCurrentAndAllTickedPhotos()
    {
        Form1 f = Start();
        string[] files = new string[6];
        for (int i = 0; i < files.Length; i++) files[i] = Picture(i + ".png", 40, 30, ImageFormat.Png);
        Load(f, files);
        Current(f, 1);
        Click(f, "usuńZdjęcieZListyToolStripMenuItem");
        Assert.Equal(new[] { "0.png", "2.png", "3.png", "4.png", "5.png" }, Names(f));
        Click(f, "zaznaczWszystkoToolStripMenuItem");
        Click(f, "usuńZaznaczoneZdjęciaZListyToolStripMenuItem");
        Assert.Empty(f.listView1.Items);
        Assert.Equal("0 zdjęcia / 0", Status(f));
    }

    [Fact]
    public void ResizeSavesTickedPhotosFittedAsJpeg()
    {
        Form1 f = Start();
        Load(f, new[] { Picture("big.png", 1600, 800, ImageFormat.Png), Picture("tall.jpg", 900, 1200, ImageFormat.Jpeg), Picture("small.bmp", 300, 200, ImageFormat.Bmp) });
        Assert.Equal("UWAGA !!!", CloseDialog(() => Click(f, "zmieńRozToolStripMenuItem")));
        f.listView1.Items[0].Checked = true;
        f.listView1.Items[2].Checked = true;
        string label = null;
        Assert.Equal("Zmień rozmiar i zapisz", CloseDialog(() => Click(f, "zmieńRozToolStripMenuItem"), d => label = d.Controls["label1"].Text));
        Assert.Equal("Zaznaczone zdjęcia: 2", label);

        string output = Path.Combine(dir, "out");
        Directory.CreateDirectory(output);
        Assert.Equal(2, new Step1(f, 2).saveFiles(output));
        Assert.Equal(new[] { "big.jpg", "small.jpg" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n).ToArray());
        using (Image big = Image.FromFile(Path.Combine(output, "big.jpg")))
        using (Image small = Image.FromFile(Path.Combine(output, "small.jpg")))
        {
            Assert.Equal(ImageFormat.Jpeg, big.RawFormat);
            Assert.Equal(new Size(800, 400), big.Size);
            Assert.Equal(new Size(300, 200), small.Size);
        }
    }

    [Fact]
    public void AboutShowsVersionAndDescription()
    {
        Form1 f = Start();
        string[] texts = null;
        Assert.Equal("O programie", CloseDialog(() => Click(f, "oProgramieToolStripMenuItem"), d => texts = d.Controls.OfType<Label>().Select(l => l.Text).ToArray()));
        Assert.Contains("Wersja 1.3", texts);
        Assert.Contains("Optymalizacja rozmiaru zdjęć", texts);
    }

    [Fact]
    public void HelpHandsThePdfBesideTheProgramToXdgOpen()
    {
        Form1 f = Start();
        PROCKI.myPath = PROCKI.addSlash(AppDomain.CurrentDomain.BaseDirectory);
        string got = Path.Combine(dir, "args"), opener = Path.Combine(dir, "xdg-open");
        // A stand-in opener that writes each argument it gets on a line of its own.
        File.WriteAllText(opener, "#!/bin/sh\nprintf '%s\\n' \"$@\" > '" + got + ".tmp'\nmv '" + got + ".tmp' '" + got + "'\n");
        System.Diagnostics.Process.Start("chmod", "+x '" + opener + "'").WaitForExit();
        string path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
        try
        {
            Assert.Null(CloseDialog(() => Click(f, "pomocToolStripMenuItem")));
            for (int i = 0; i < 100 && !File.Exists(got); i++) Thread.Sleep(50);
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
        }
        string[] args = File.ReadAllLines(got);
        Assert.Equal(new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Edytorek Zdjęć OPIS.pdf") }, args);
        byte[] head = new byte[5];
        using (FileStream fs = File.OpenRead(args[0])) fs.Read(head, 0, 5);
        Assert.Equal("%PDF-", System.Text.Encoding.ASCII.GetString(head));
    }

    [Fact]
    public void ThreadExceptionShowsTheErrorDialog()
    {
        Assert.Equal("BŁĄD SYSTEMOWY :", CloseDialog(() => Form1.Application_ThreadException(null, new ThreadExceptionEventArgs(new Exception("x")))));
        Assert.Equal("BŁĄD SYSTEMOWY :", CloseDialog(() => Form1.Application_ThreadException(null, new ThreadExceptionEventArgs(new Exception("y")))));
    }
}
