using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Security.Cryptography;

/// <summary>
/// Holds an INI file as a list of raw text lines in file; every lookup scans that list again and
/// compares section and key names without regard to case.
/// </summary>
public class INI_FILES : IDisposable
{
    private bool disposed = false;
    private bool _opened = false;
    public string FileName = null;

    public bool IsEncrypted = true;
    public bool AllowToNotEncrypted = false;

    public ArrayList file = null;

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Runs its body once; after the first call disposed stays true and later calls do nothing.
    /// </summary>
    private void Dispose(bool disposing)
    {
        if (!disposed)
        {
            if (disposing)
            {
                if (file != null)
                {
                    file.Clear();
                    file = null;
                }
                GC.Collect();
            }
        }
        disposed = true;
    }
    //за изчел. се вземат системните параметри за криптиране, но може да се добави друго в
    //този конструктор
    internal INI_FILES()
    {
        // Leaves IsEncrypted true and reads nothing, so opened stays false until ReadIni succeeds.
        InitList();
    }

    //създаване по име и незакриптиран
    internal INI_FILES(string filename)
    {
        // With IsEncrypted false no decryption is tried, so the file is read as plain text and
        // AllowToNotEncrypted has no effect here.
        IsEncrypted = false;
        AllowToNotEncrypted = false;
        InitList();
        ReadIni(filename);
    }

    //създаване по име и зададени параметро за криптиране
    internal INI_FILES(string filename, bool _IsEncrypted, bool _AllowToNotEncrypted)
    {
        IsEncrypted = _IsEncrypted;
        AllowToNotEncrypted = _AllowToNotEncrypted;
        InitList();
        ReadIni(filename);
    }

    ~INI_FILES()
    {
        this.Dispose();
    }

    public bool opened
    {
        get { return _opened; }
    }

    #region Функции за обработка на еджинори
    //инициализиране на масива file
    private void InitList()
    {
        // Append and Insert call this as well, so lines can still be added after Dispose has set
        // file to null.
        if (file == null)
            file = new ArrayList();
    }
    #endregion

    #region Функции за криптиране  и декритпиране

    /// <summary>
    /// UTF-8 bytes, encrypted with ISO10126 padding, then Base64; DecryptData(string, string)
    /// undoes exactly these steps, so both must keep the same padding mode. An empty string throws
    /// ArgumentNullException from the byte overload.
    /// </summary>
    public static string EncryptData(String data, string password)
    {
        if (data == null)
            throw new ArgumentNullException("data");
        if (password == null)
            throw new ArgumentNullException("password");

        return Convert.ToBase64String(EncryptData(System.Text.Encoding.UTF8.GetBytes(data), password, PaddingMode.ISO10126));
    }
    public static string DecryptData(String data, string password)
    {
        if (data == null)
            throw new ArgumentNullException("data");
        if (password == null)
            throw new ArgumentNullException("password");

        byte[] Ret = DecryptData(Convert.FromBase64String(data), password, PaddingMode.ISO10126);
        return System.Text.Encoding.UTF8.GetString(Ret);
    }

    public static byte[] EncryptData(byte[] data, string password, PaddingMode paddingMode)
    {
        if ((data == null) || (data.Length == 0))
            throw new ArgumentNullException("data");
        if (password == null)
            throw new ArgumentNullException("password");

        // The key and the IV come from the same PasswordDeriveBytes instance in that order: the
        // first 16 bytes are the 128-bit key and the next 16 are the IV. DecryptData must derive
        // them in the same order, with the same password and salt, or decryption fails.
        PasswordDeriveBytes PDB = new
        PasswordDeriveBytes(password, System.Text.Encoding.UTF8.GetBytes("Salt"));
        //Create crypto stream
        RijndaelManaged EncAlg = new RijndaelManaged();
        EncAlg.Padding = paddingMode;
        ICryptoTransform Encryptor = EncAlg.CreateEncryptor(PDB.GetBytes(16),
        PDB.GetBytes(16));
        //Create memory stream and encrypt
        using (MemoryStream MS = new MemoryStream())
        {
            using (CryptoStream CS = new CryptoStream(MS, Encryptor, CryptoStreamMode.Write))
            {
                //Write, flush & close crypto stream
                CS.Write(data, 0, data.Length);
                // Writes the final padded block before MS is read; without it the last block would
                // be missing from the output.
                CS.FlushFinalBlock();
                //Return byte array
                return MS.ToArray();
            }
        }
    }

    /// <summary>
    /// Plaintext is never longer than its ciphertext, so a buffer of data.Length bytes is large
    /// enough.
    /// </summary>
    public static byte[] DecryptData(byte[] data, string password, PaddingMode paddingMode)
    {
        if ((data == null) || (data.Length == 0))
            throw new ArgumentNullException("data");
        if (password == null)
            throw new ArgumentNullException("password");
        PasswordDeriveBytes PDB = new
        PasswordDeriveBytes(password, System.Text.Encoding.UTF8.GetBytes("Salt"));
        //Create crypto stream
        RijndaelManaged DecAlg = new RijndaelManaged();
        DecAlg.Padding = paddingMode;

        ICryptoTransform Decryptor = DecAlg.CreateDecryptor(PDB.GetBytes(16),
        PDB.GetBytes(16));
        //Create memory stream and decrypt
        using (MemoryStream MS = new MemoryStream(data))
        {
            using (CryptoStream CS = new CryptoStream(MS, Decryptor,CryptoStreamMode.Read))
            {
                //Allocate space to hold decrypted data
                byte[] Text = new byte[data.Length];
                // due to the special case of possible bad padding exceptions
                // in reading past the end of the stream that might not have been
                // flushed, we need to only return as many bytes as could be read...
                int LengthDecrypted = CS.Read(Text, 0, Text.Length);
                // Trims the buffer to the bytes actually read, dropping the room the padding took;
                // 32 bytes of ciphertext holding 20 bytes of text come back as a 20-byte array.
                if (LengthDecrypted < Text.Length)
                {
                    byte[] Temp = new byte[LengthDecrypted];
                    Buffer.BlockCopy(Text, 0, Temp, 0, LengthDecrypted);
                    //Return decrypted data
                    return Temp;
                }
                //Return decrypted data
                return Text;
            }
        }
    }

    #endregion

    #region Функции за работа с файла
    //публичните се използват за достъп извън класа
    //частните се използват вътре в класа

    //отваряне при подаване името на файла
    public bool ReadIni(string filename)
    {
        // Marks the object closed before anything else, so a failed read leaves opened false and
        // FileName null. The previous lines stay in file unless the read gets as far as the Clear
        // below.
        bool Ret = false;
        _opened = false;
        FileName = null;
        try
        {
            if (File.Exists(filename))
            {
                //чете
                string fileBufString = File.ReadAllText(filename);
                try
                {
                    // If decryption throws, the file is read again as plain text only when
                    // AllowToNotEncrypted is set; otherwise ReadIni returns false.
                    if (IsEncrypted)
                        fileBufString = (DecryptData(fileBufString, PROCKI.decode("616c39344d4441794d313966654441774d6a5266583367774d444931583139344d44413152563878583367774d445177587a6878634639344d444179515639764c5639344d444131516c3966654441774e55526659577466654441774d6a52665a513d3d")));
                }
                catch
                {
                    if (AllowToNotEncrypted)
                        fileBufString = File.ReadAllText(filename);//don't decrypt!
                    else
                        return false;
                }

                // Splits only on CRLF, so a file with bare LF endings is read as one line. Empty
                // lines and lines of only spaces are dropped, and blank lines are never stored.
                string[] fileBuf = fileBufString.Split(new string[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);

                InitList();
                file.Clear();
                foreach (string wiersz in fileBuf)
                {
                    if (removeBeginSpaces(wiersz) != "")
                        Append(wiersz);
                }
                FileName = filename;
                _opened = true;
                Ret = true;
            }
        }
        catch
        {
            _opened = false;
            FileName = null;
            Ret = false;
        }
        return Ret;
    }

    public void ClearIni()
    {
        try
        {
            if (file != null)
                file.Clear();
        }
        catch { }
    }


    //записва в същия файл
    public bool WriteIni()
    {
        // Writes back to the file last read successfully; returns false when no read has
        // succeeded, because FileName is null then.
        try
        {
            if ((FileName != null) && (FileName != ""))
                return WriteIni(FileName);
            else
                return false;
        }
        catch
        {
            return false;
        }
    }

    //записва във файла който му се подаде
    public bool WriteIni(string filename)
    {
        // The whole text is built and encrypted before the old file is deleted. If either step
        // throws, the existing file stays as it was and false is returned.
        bool Ret = false;
        try
        {
            //чете масива и го записва в буферна променлива
            string wiersz;
            string outBuff = "";
            for (int j = 0; j < file.Count; j++)
            {
                wiersz = file[j].ToString();
                //добавяне на празен ред за по-прегледно

                if (isSection(wiersz) && j > 0)
                    if(removeBeginSpaces(file[j-1].ToString())!="")
                    outBuff = outBuff + "\r\n";

                outBuff = outBuff + wiersz + "\r\n";
            }
            // An empty list gives an empty outBuff, and encrypting it throws, so an encrypted save
            // of an empty list returns false.
            if (IsEncrypted)
                outBuff = EncryptData(outBuff, "<CONFIG_PASSWORD>");

            //изтрива преди писане
            if (File.Exists(filename))
                File.Delete(filename);
            //записва буфера едновременно
            File.WriteAllText(filename, outBuff);

            Ret = true;
        }
        catch
        {
            Ret = false;
        }

        return Ret;
    }

    //премахва водещи spaces
    private string removeBeginSpaces(string wiersz)
    {
        // Only the space character is stripped; tabs are kept. The same holds for removeEndSpaces.
        while ((wiersz.Length > 0) && (wiersz[0] == ' '))
        {
            wiersz = wiersz.Remove(0, 1);
        }
        return wiersz;
    }
    //премахва крайни spaces
    private string removeEndSpaces(string wiersz)
    {
        while ((wiersz.Length > 0) && (wiersz[wiersz.Length - 1] == ' '))
        {
            wiersz = wiersz.Remove(wiersz.Length - 1, 1);
        }
        return wiersz;
    }

    //взима string key от string wiersz
    private string getKeyString(string wiersz)
    {
        // The lowercased text before the first '=', with leading spaces removed and trailing
        // spaces kept: ' Name = x' yields 'name '. Lines with no '=' or starting with '=' have no
        // key and return null.
        string Ret;
        Ret = removeBeginSpaces(wiersz).ToLower();
        if (Ret.IndexOf('=') > 0)
            return Ret.Substring(0, Ret.IndexOf('=')).ToLower();
        else
            return null;
    }

    //взима string value от string wiersz
    private string getValueString(string wiersz)
    {
        // Everything after the first '=' is the value, spaces included, so 'a=b=c' yields 'b=c'.
        if (wiersz.IndexOf('=') > 0)
            return wiersz.Substring(wiersz.IndexOf('=') + 1, wiersz.Length - (wiersz.IndexOf('=') + 1));
        else
            return null;
    }
//провери дали wiersz e раздел
    private bool isSection(string Section)
    {
        // Any line that, ignoring surrounding spaces, starts with '[' and ends with ']' counts as
        // a section header.
        string Val = removeBeginSpaces(removeEndSpaces(Section));
        if ((Val.Length > 0) && (Val[0] == '['))
            if ((Val.Length > 0) && (Val[Val.Length - 1] == ']'))
                return true;
        return false;
    }


//добавя [] на Section в краищата ако ги няма
    private string addKlamerki(string Section)
    {
        // Adds only the bracket that is missing: 'abc' and '[abc' both become '[abc]'. An empty
        // name stays empty.
        if ((Section.Length > 0) && (Section[0] != '['))
            Section = "[" + Section;
        if ((Section.Length > 0) && (Section[Section.Length - 1] != ']'))
            Section = Section + "]";
        return Section;
    }


//взима реда, на който е намерен раздела, ако го няма връща (-1)
    public int getSectionLine(string Section)
    {
        if (file == null) return -1;

        // Scans from the end and overwrites Ret on every match, so the first matching header in
        // the file wins. The stored line must equal the bracketed name apart from case, so a
        // header with surrounding spaces is not matched. A null or empty name gives -1.
        int Ret = -1;
        if (Section != null)
      if (Section != "")
        {
            Section = addKlamerki(Section.ToLower());
            for (int j = file.Count - 1; j > -1; j--)
                if (file[j].ToString().ToLower() == removeBeginSpaces(removeEndSpaces(Section)).ToLower())
                    Ret = j;
        }
        return Ret;
    }

//търси в раздел Section ключ Key, ако го няма връща (-1)
    private int getLine(string Section, string Key)
    {
        if (file.Count > 0)
        {
            for (int j = getSectionLine(Section) + 1; j < file.Count; j++)
            {
                if (isSection(file[j].ToString()))
                {
                    return -1;
                }
                if (getKeyString(file[j].ToString().ToLower()) == Key.ToLower())
                    return j;
            }
        }
        return -1;
    }


//търси в секцията, започваща на ред SectionLine, ключ Key и връща индекса на ключа или -1 ако не го открие

    private int getLine(int SectionLine, string Key)
    {
        if (file.Count > 0)
        {
            for (int j = SectionLine + 1; j < file.Count; j++)
            {
                if (isSection(file[j].ToString()))
                { return -1; }
                if (Key.ToLower() == getKeyString(file[j].ToString()))
                    return j;
            }
        }
        return -1;
    }

    //конвертира Object към String

    private string Convert_To_String(object obj)
    {
        // null, and text that starts with a NUL character, both become empty text.
        if (obj == null) return "";
        string Ret = obj.ToString();
        if ((Ret.Length > 0) && (Ret[0] == Char.MinValue))
            Ret = "";
        return Ret;
    }

//изтрива Value на ключ Key в раздел Section

    public bool RemoveValue(string Section, string Key)
    {
        // Only the key's line is removed; the section header stays even when the section becomes
        // empty.
        int iLine = getLine(Section, Key);
        if (iLine > -1)
        {
            file.RemoveAt(iLine);
            return true;
        }
        return false;
    }

//взима стойността на Key в раздел Section, ако я няма връща празен текст ""
    public string ReadValue(string Section, string Key)
    {
        // Returns "" both for a missing key and for an empty value, so callers cannot tell the two
        // apart.
        int iLine = getLine(Section, Key);

        if (iLine > -1)
            return getValueString(Convert_To_String(file[iLine]));
        else
            return "";
    }



//намира края на дадената секция
    public int findEndOfSection(int SectionLine)
    {
        // When no blank lines come before the next header, returns the line just above that
        // header: a section at 5 with the next header at 9 gives 8. With no later header, returns
        // file.Count - 1.
        for (int j = SectionLine + 1; j < file.Count; j++)
        {//търси секция
            if (isSection(file[j].ToString()))
            {//влиза, ако я намери
                //минава назад като търси края на предходния запис
                int fl = j;
                while ((removeBeginSpaces(file[fl].ToString()) == "") && (fl > -1)) fl--;
                if (!isSection(file[j].ToString()))
                    return fl;
                if (fl > 0)
                    return fl - 1;
                else
                    return fl;
            }
        }
        //щом още не е минала връща края
        return file.Count - 1;

    }

//запис на стойност Value на Key в раздел Section, ако не съществуват ги създава
    public void WriteValue(string Section, string Key, object val)
    {//конвертира Object към string
        string Value = Convert_To_String(val);
        //намира сектора
        int SectionLine = getSectionLine(Section);

        //ако няма секцията, записва в края на файла секцията и ключа и стойността
        if (SectionLine < 0)
        {
            // A missing section is created at the end of the file, with the key directly below it.
            Append(addKlamerki(Section));
            Append(Key + "=" + Value);
            return;
        }

        //намира реда, който е необходимо да се запише
        int Line = getLine(SectionLine, Key);
        //ако има записва стойността
        if (Line > 0)
        {
            // Replaces the whole line with Key as passed, so the stored case and spacing of the
            // key are overwritten.
            file[Line] = Key + "=" + Value;
        }
        else//ключът не е намерен - добавя ключ и стойност в края на секцията
        {
            SectionLine = findEndOfSection(SectionLine);
            // Inserts right after the section's last line; when the section is the last one in the
            // file, the key goes at the very end instead.
            if (SectionLine < file.Count - 1)
            {
                Insert(SectionLine + 1, Key + "=" + Value);
            }
            else
            {//секцията е последна - добавя ключа и стойността в края на файла
                Append(Key + "=" + Value);
            }
        }
    }

    private void Append(string wiersz)
    {
        InitList();
        file.Add(wiersz);
    }

    private void Insert(int index, string wiersz)
    {
        InitList();
        file.Insert(index, wiersz);
    }


    public int IniLength
    {
        get { return file.Count; }
    }
}
#endregion

public class Config
{
    public static INI_FILES ini = null;
    /// <summary>
    /// Loads a single shared INI_FILES for Config.ini under PROCKI.myPath and reuses it afterwards,
    /// so the encryption flags only take effect on the first load or when force_reload is set.
    /// </summary>
    public static void Load_config(bool force_reload, bool _IsEncrypted, bool _AllowToNotEncrypted)
    {
        if ((force_reload) && (ini !=null))
        {
            ini.Dispose();
            ini = null;
        }
        if (ini == null)
            ini = new INI_FILES(PROCKI.myPath + "Config.ini", _IsEncrypted, _AllowToNotEncrypted);
    }

    public static void WriteConfig()
    {
        // ini is null until Load_config has run, so Load_config must be called first.
        ini.WriteIni(PROCKI.myPath + "Config.ini");
    }
}
