using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using CSharpFilters;

/// <summary>
/// One file in a list: ToString gives only the file name, so a list control shows the name while
/// fAndPath keeps the full path.
/// </summary>
public class items : IDisposable
{

    public string fAndPath;
    public string fName;
    private bool isDisposed = false;
    public void Dispose()
    {
        if (!isDisposed)
        {
            fAndPath = null;
            fName = null;
            isDisposed = true;
        }
    }

    public override string ToString()
    {
        return fName;
    }

    internal items(string filename)
    {
        this.fAndPath = filename;
        fName = Path.GetFileName(fAndPath);
    }

    ~items()
    {
        this.Dispose();
    }
}
