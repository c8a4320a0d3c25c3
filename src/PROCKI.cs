using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing;

/// <summary>
/// Holds only static helpers and keeps no per-instance state.
/// </summary>
struct PROCKI
{
    /// <summary>
    /// A zero handle places the window at the top of the Z order.
    /// </summary>
    static private IntPtr HWND_TOP = IntPtr.Zero;
    const int SWP_SHOWWINDOW = 0x40;
    public static string myPath;
    [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
    public static extern void SetWindowPos(IntPtr hwnd, IntPtr hwndInsertAfter, int X, int Y, int width, int height, uint flags);
    /// <summary>
    /// Brings the form to the top of the Z order and shows it, keeping its current position and
    /// size.
    /// </summary>
    public static void TOP(System.Windows.Forms.Form f)
    {
        if (f != null)
            SetWindowPos(f.Handle, HWND_TOP, f.Left, f.Top, f.Width, f.Height, SWP_SHOWWINDOW);
    }

    /// <summary>
    /// 10,000,000 ticks make one second; used to convert tick counts to seconds.
    /// </summary>
    public static long sekunda = TimeSpan.TicksPerSecond;

    /// <summary>
    /// False for null and for any value whose ToString() is empty. That includes the empty string
    /// and DBNull.Value.
    /// </summary>
    public static bool IsNotNull(object value)
    {
        if (value == null)
            return false;
        if (string.IsNullOrEmpty(value.ToString()))
            return false;
        return true;
    }

    public static bool IsNull(object value)
    {
        return !IsNotNull(value);
    }

    #region Функции за превръщане на просто текст в string XML Елемент и обратно
    /// <summary>
    /// Escapes characters that are not valid in an XML name as _xHHHH_ sequences, so 'a b' becomes
    /// 'a_x0020_b'; StringToNonPrintingChars reverses this.
    /// </summary>
    static public string StringFromNonPrintingChars(string text)
    {
        return System.Xml.XmlConvert.EncodeName(text);
    }

    static public string StringToNonPrintingChars(string text)
    {
        return System.Xml.XmlConvert.DecodeName(text);
    }

    #endregion

    #region Функция за откриване на реалния или фиктивен локален IP адрес
    public static string DetectIP()
    {
        try
        {
            return System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName())[0].ToString();
        }
        catch
        {
            return "127.0.0.1";
        }

    }


    #endregion

    #region Функция за достъп до параметрите на OTP
    //extracts value from variable if it not null
    public static void setString(string val, ref string cb, bool noSetIfnull)
    {
        // With noSetIfnull, null or empty input leaves cb unchanged; otherwise cb is overwritten,
        // even with null.
        if(((val == null) || (val == "")) && noSetIfnull)
            return;
        cb = val;
    }
    //extracts value from variable if it not null
    public static void setBool(string val, ref bool cb, bool noSetIfnull)
    {
        // Spaces are removed first, so ' true ' parses. Text that does not parse leaves cb
        // unchanged here, while the two-argument overload sets it to false.
        if (((val == null) || (val == "")) && noSetIfnull)
            return;
        bool i = false;
        if (bool.TryParse(removeAllSpaces(val), out i))
            cb = i;
    }

    public static void setDateTime(string val, ref DateTime cb, bool noSetIfnull)
    {
        if (((val == null) || (val == "")) && noSetIfnull)
            return;
        DateTime i;
        // Parses with the current culture; a failed parse leaves cb unchanged.
        if (DateTime.TryParse(val, out i))
            cb = i;
    }

    public static void setDateTime(string val, ref DateTime cb)
    {
        DateTime i;
        if (DateTime.TryParse(val, out i))
            cb = i;
    }

    public static void setBool(string val, ref bool cb)
    {
        bool i = false;
        if (bool.TryParse(removeAllSpaces(val), out i))
            cb = i;
        else
            cb = false;
    }

    /// <summary>
    /// Специфично за конверитране от 1.0 към 1,0
    /// </summary>
    public static string DecimalSeparator   
    {
        get { return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator; }
    }

    /// <summary>
    /// Where the culture uses ',', '1,5' becomes '1.5'; nothing changes where the separator is
    /// already '.'.
    /// </summary>
    public static string ConvDecimalSepToDot(string value)
    {
        if (DecimalSeparator != ".")
            if (value.IndexOf(DecimalSeparator) >= 0)
                value = value.Replace(DecimalSeparator, ".");
        return value;
    }

    /// <summary>
    /// Turns both '.' and ',' into the culture's separator so either form parses with
    /// double.TryParse; with ',' as separator, '1.5' becomes '1,5'.
    /// </summary>
    public static string ConvDotToDecimalSep(string value)
    {
        if (DecimalSeparator != ".")
            if (value.IndexOf(".") >= 0)
                value = value.Replace(".", DecimalSeparator);
        if (DecimalSeparator != ",")
            if (value.IndexOf(",") >= 0)
                value = value.Replace(",", DecimalSeparator);
        return value;
    }
    //extracts value from variable if it not null
    public static void setInt(string val, ref int cb, bool noSetIfnull)
    {
        if(((val == null) || (val == "")) && noSetIfnull)
            return;
        int i = -1;
        if (int.TryParse(removeAllSpaces(val), out i))
            cb = i;
    }
    //extracts value from variable if it not null
    public static void setInt(string val, ref int cb)
    {
        // A failed parse sets cb to -1, the same value a parsed "-1" gives.
        int i = -1;
        if (int.TryParse(removeAllSpaces(val), out i))
            cb = i;
        else
            cb = -1;
    }
    public static void setDouble(string val, ref double cb, bool noSetIfnull)
    {
        if (((val == null) || (val == "")) && noSetIfnull)
            return;
        // double.TryParse uses the current culture, so the separators are aligned with it first.
        val = ConvDotToDecimalSep(val);
        double i = -1;
        if (double.TryParse(removeAllSpaces(val), out i))
            cb = i;
    }

    /// <summary>
    /// Null, empty and unparsable text all give -1.
    /// </summary>
    public static double setToDouble(string val)
    {
        if ((val == null) || (val == ""))
            return -1;
        val = ConvDotToDecimalSep(val);
        double i = -1;
        if (double.TryParse(removeAllSpaces(val), out i))
            return i;
        else
            return -1;
    }


    //extracts value from variable if it not null
    public static void setDouble(string val, ref double cb)
    {
        double i = -1;
        val = ConvDotToDecimalSep(val);
        if (double.TryParse(removeAllSpaces(val), out i))
            cb = i;
        else
            cb = -1;

    }
    #endregion

    #region Функции за достъп и обработка на url в select и др
    public static string cutAfterSpace(string val)
    {
            if (!PROCKI.IsNotNull(val)) return val;
                // Cuts only when the space is past index 0, so ' ab' comes back whole.
                if (val.IndexOf(' ') > 0)
                    return val.Remove(val.IndexOf(' '));
                else
                    return val;
    }
    #endregion

    #region    Функции за конвертиране на различни стойности

    public static byte charToByte(char c)
    {
        // Chars below 256 map one-to-one onto byte values; any higher char throws.
        if (c < (char)256) {
            return (byte)c;
        }
        else {
            throw new Exception("character overflows a byte");
        }
    }


    public static byte[] stringToBytes(string str)
    {
        // Null or empty text gives null, not an empty array.
        if (IsNotNull(str))
        {
            return System.Text.Encoding.UTF8.GetBytes(str);
        }
        return null;
    }

    public static byte[] stringToBytesWithCR(string str)
    {
        if (IsNotNull(str))
        {
            byte[] Ret = System.Text.Encoding.UTF8.GetBytes(str);
            // Appends CR LF (0x0D 0x0A) after the UTF-8 bytes, so "ab" gives 4 bytes.
            Array.Resize(ref Ret, Ret.Length + 2);
            Ret[Ret.Length - 2] = 0x0D;
            Ret[Ret.Length - 1] = 0x0A;
            return Ret;
        }
        return null;
    }

    public static string bytesToString(byte[] arr)
    {
       return new string(System.Text.Encoding.UTF8.GetChars(arr));
    }


    public static string bytesToHexString(byte[] arr)
    {
       string s = "";
       foreach (byte b in arr) {
           // Two lowercase hex digits per byte: {0x0A, 0xFF} gives "0aff".
           s = s + toHex(b, 2);
       }
       return s;
    }

    public static byte[] HexStringToBytes(string hexa)
    {
        if (hexa.Length > 0)
        {
            // Reads hex digits in pairs, so an odd trailing digit is ignored. Empty input gives a
            // single zero byte, not an empty array.
            byte[] arr = new byte[hexa.Length / 2];
            for (int i = 0; i < arr.Length; i++)
            {
                string S = hexa[i * 2].ToString();
                S = S + hexa[i * 2 + 1].ToString();
                arr[i] = Convert.ToByte(S, 16);
            }
            return arr;
        }
        return new byte[] { 0x00 };

    }

    static public string StringToHexString(string what)
    {
        return (bytesToHexString(stringToBytes((what))));
    }

    static public string HexStringToString(string what)
    {
       return (bytesToString(HexStringToBytes(what)));
    }

    static public string encode(string what)
    {
        string Ret = what;
        // The steps are XML-name escaping, UTF-8, Base64, then hex; decode runs them in reverse
        // order and returns "" if any step throws. Null or empty input comes back unchanged.
        if (!string.IsNullOrEmpty(what))
            Ret = StringToHexString(Convert.ToBase64String(stringToBytes(StringFromNonPrintingChars(what))));
        return Ret;
    }


    static public string decode(string what)
    {
        try
        {
            string Ret = what;
            if (!string.IsNullOrEmpty(what))
                Ret = StringToNonPrintingChars(bytesToString(Convert.FromBase64String(HexStringToString(Ret))));
            return Ret;
        }
        catch
        {
            return "";
        }
    }


    public static string toHex(int value, int length)
    {
        char[] buf = "0123456789abcdef".ToCharArray();
        System.Text.StringBuilder s = new System.Text.StringBuilder(length);
        // Emits exactly length digits, starting from the lowest nibble, and drops any higher
        // digits: toHex(0x1AB, 2) gives "ab".
        while (length-- > 0) {
            s.Insert(0, buf[value & 0xf]);
            value >>= 4;
        }
        return s.ToString();
    }

    public static byte[] MD5Encryption(string ToEncrypt) 
    {
        System.Security.Cryptography.MD5CryptoServiceProvider md5;
        byte[] hash;
        System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
        md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
        // Hashes the UTF-8 bytes; the result is always 16 bytes, which MD5String_Encryption turns
        // into 32 hex characters.
        hash = md5.ComputeHash(encoding.GetBytes(ToEncrypt));
        md5.Clear();
        return hash;
    }


    public static string MD5String_Encryption(string ToEncrypt)
    {
        byte[] hash = MD5Encryption(ToEncrypt);
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        for (int i = 0; i < hash.Length; ++i) {
            builder.Append(toHex(hash[i], 2));
        }
        return builder.ToString();
    }

    #endregion

    #region Функции за текстови манипулации
    public static string addSlash(string what)
    {
        if (IsNull(what))
            return what;
        // Adds '/' only when the text ends in neither '/' nor '\'; null or empty text comes back
        // unchanged. addBackSlash follows the same rule with '\'.
        if((what[what.Length - 1] != '\\') && (what[what.Length - 1] != '/'))
            return what + "/";
        return what;
    }
    public static string addBackSlash(string what)
    {
        if (IsNull(what))
            return what;
        if((what[what.Length - 1] != '\\') && (what[what.Length - 1] != '/'))
            return what + "\\";
        return what;
    }
    public static string changeSlashesToBackSlashes(string what, bool slashToBackSlash)
    {
        if (IsNull(what))
            return what;
        if (!slashToBackSlash)
            what = what.Replace('\\', '/');
        else
            what = what.Replace('/', '\\');
        return what;

    }

    public static string removeAllSlashes(string s)
    {
        if ((s != null) && (s != ""))
        {
            string Ret = "";
            for (int i = 0; i < s.Length; i++)
                if (s[i] != '/')
                    Ret = Ret + s[i];
            return Ret;
        }
        return s;
    }

    public static string removeAllSpaces(string s)
    {
        if ((s != null) && (s != ""))
        {
            string Ret = "";
            for (int i = 0; i < s.Length; i++)
                if (s[i] != ' ')
                    Ret = Ret + s[i];
            return Ret;
        }
        return s;
    }

    public static string removeBadChars(string s)
    {
        if ((s != null) && (s != ""))
        {
            string Ret = "";
            for (int i = 0; i < s.Length; i++)
            {
                int el = s[i];
                // Keeps only the space, ASCII digits and ASCII letters, so 'a-b_1!' becomes 'ab1'.
                if (el == 32)
                    Ret = Ret + s[i];
                else if ((el > 47) && (el < 58)) /*(0 - 9 )*/
                    Ret = Ret + s[i];
                else if ((el > 64) && (el < 91))
                    Ret = Ret + s[i];
                else if ((el > 96) && (el < 123))
                    Ret = Ret + s[i];

            }
            return Ret;
        }
        return s;
    }

    public static string removeEndSpaces(string s)
    {
        if ((s != null) && (s != ""))
        {
            while ((s.Length > 0) && (s[s.Length - 1] == ' '))
                s = s.Substring(0, s.Length - 1);
            return s;
        }
        return s;
    }



    public static string DateToStr(DateTime date, bool dmy, string separator)
    {
        // Day and month are padded to two digits: day 5 and month 3 give "05" and "03".
        string day = (date.Day < 10 ? "0" + date.Day.ToString() : date.Day.ToString());
        string month = (date.Month < 10 ? "0" + date.Month.ToString() : date.Month.ToString());
        string Year = date.Year.ToString();
        if (dmy)
            return day + separator + month + separator + Year;
        else
            return Year + separator + month + separator + day;
    }

    public static string LongDateToStr(DateTime date, string separator)
    {
        string[] Meseci = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
        string[] Dni = { "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun" };
        string day = (date.Day < 10 ? "0" + date.Day.ToString() : date.Day.ToString());
        string Year = date.Year.ToString();
        // DayOfWeek counts from Sunday = 0; adding 6 mod 7 moves Monday to index 0 of Dni, and
        // Sunday goes 0 → 6 → "Sun".
        string Day = Dni[((int)date.DayOfWeek + 6) % 7];
        string Month = Meseci[date.Month - 1];
        return Day + separator + day + separator + Month + separator + Year;
    }

    public static string TimeToStr(DateTime date, string separator)
    {
        string hour = (date.Hour < 10 ? "0" + date.Hour.ToString() : date.Hour.ToString());
        string min = (date.Minute < 10 ? "0" + date.Minute.ToString() : date.Minute.ToString());
        string sec = (date.Second < 10 ? "0" + date.Second.ToString() : date.Second.ToString());
        return hour + separator + min + separator + sec;
    }

    public static string DateTimeToStr(DateTime date, bool dmy, string dateseparator, string timeseparator, string space, bool no_return_zero_time)
    {
        string str = DateToStr(date, dmy, dateseparator);
        string time = TimeToStr(date, timeseparator);
        string Cero = "00" + timeseparator + "00" + timeseparator + "00";
        // With no_return_zero_time, a time of exactly 00:00:00 at seconds precision is left out,
        // so date-only values print without a time.
        if (no_return_zero_time)
        {
            if (time != Cero)
                str = str + space + time;
        }
        else
            str = str + space + time;
        return str;
    }
    #endregion

    static string _connString;
    public static string connString
    {
        get
        {
            return _connString;
        }
        set
        {
            _connString = value;
        }
    }

    //check if the system data base instance is Empty
    public static bool isDBNull(object o)
    {
	    try {
		    // Both null and DBNull.Value count as empty.
		    if (o == null) return true; 
	    } catch {}
	    try {
		    if (o == System.DBNull.Value) return true;
	    } catch {}
	    return false;
    }


    #region Функции за работа с графични обекти

    //взима byte[] от таблицата и я прехвърля във видим за клиентското приложение формат
    public static Image FromArrayToImage(byte[] arrC)
    {
        try
        {
            MemoryStream ms = new MemoryStream(arrC, 0, arrC.Length);
            ms.Write(arrC, 0, arrC.Length);
            ms.Position = 0;
            // The stream is left open because Image.FromStream needs it for the lifetime of the
            // image. Null or unreadable data gives null.
            return Image.FromStream(ms, true);
        }
        catch { }
        return null;
    }


    //взима Image и я записва в byte[], която се зарежда в базата данни
    public static byte[] FromImageToArray(Image img)
    { return FromImageToArray(img, 320, 240, 70); }

    //взима Image и я записва в byte[], която се зарежда в базата данни
    public static byte[] FromImageToArray(Image img, int x, int y, int quality)
    {
        try
        {
            int origX = img.Width;
            int origY = img.Height;
            //анализира какви  са оригиналните размери на изображението, и ако са по-големи от желаните намалява ги 
            if ((origX > x) || (origY > y))
            {

                // pct is width/height. The size is first fitted to width x, then capped at height
                // y, then the width is recomputed from that height. 640x480 into 320x240 gives
                // 320x240, and 1000x500 gives 320x160.
                double pct = ((origX) / (origY * 1.0));
                int el1 = x;
                int el2 = Convert.ToInt32(el1 / pct);
                if (el2 > y)
                    el2 = y;
                el1 = Convert.ToInt32(el2 * pct);
                if (el1 > x)
                    el1 = x;
                x = el1;
                y = el2;
                // Never scales up: if the fitted size would exceed the original on either side,
                // the original size is kept.
                if ((x > origX) || (y > origY))
                {
                    x = origX;
                    y = origY;
                }

                //инициализира шарково изображение
                Bitmap b = new Bitmap(x, y);

                using (SolidBrush bg = new SolidBrush(Color.White))
                {
                    Graphics g = Graphics.FromImage(b);
                    // Fills the canvas with white first, so transparent parts of the source come
                    // out white.
                    g.FillRectangle(bg, 0, 0, x, y);

                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                    g.DrawImage(img, 0, 0, x, y);
                    MemoryStream ms = new MemoryStream(); // get a temp stream
                    // The output is always BMP, whatever the source format. Images already within
                    // the limits are saved at their own size.
                    b.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    ms.Position = 0;
                    byte[] buffer = null;
                    Array.Resize(ref buffer, (int)ms.Length);
                    ms.Read(buffer, 0, (int)ms.Length);
                    b.Dispose();
                    g.Dispose();
                    return buffer;

                }
            }
            else
            {
                MemoryStream ms = new MemoryStream(); // get a temp stream
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                ms.Position = 0;
                byte[] buffer = null;
                Array.Resize(ref buffer, (int)ms.Length);
                ms.Read(buffer, 0, (int)ms.Length);
                return buffer;
            }
        }
        catch { }
        return null;
    }


    #endregion
}
