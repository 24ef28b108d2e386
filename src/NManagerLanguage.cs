/*
 * Loads the text table for the current language from Text/<language>.bytes and returns entries by
 * key, formatted with string.Format. Static helpers reach the shared instance held in
 * NGlobal.MLanguage, so that instance must be set and Init called before text is looked up. Random
 * names are built from a two-line name file. Outside English, filter words are masked with "***".
 * A nickname check decides which characters a name may use. The name and filter files load on
 * first use.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.IO;

public class NManagerLanguage
{
    /// <summary>
    /// Key to format template for the current language, filled from the text file.
    /// </summary>
    private Dictionary<string, string> _textDictionary = new Dictionary<string, string>();
    /// <summary>
    /// Random name parts: prefixes come from the first line of the name file and bodies from the
    /// second.
    /// </summary>
    private List<string> titles = new List<string>();
    private List<string> names = new List<string>();
    /// <summary>
    /// Static, so the filter words are loaded once and shared; they are reloaded only while the
    /// list is empty.
    /// </summary>
    private static List<string> filterList = new List<string>();

    public static NManagerLanguage Instance
    {
        get { return NGlobal.MLanguage; }
    }

    /// <summary>
    /// Stored in NPersistence; setting it does not reload the text, ReInit does.
    /// </summary>
    public string Language
    {
        get { return NPersistence.Language; }
        set { NPersistence.Language = value; }
    }

    [NoToLua]
    public void Init()
    {
        LoadTextResource();
    }

    [NoToLua]
    public void ReInit()
    {
        Init();
    }

    /// <summary>
    /// Adds or replaces one entry; an exception such as one for a null key is logged rather than
    /// thrown.
    /// </summary>
    [NoToLua]
    public void UpdateText(string key, string value)
    {
        try
        {
            _textDictionary[key] = value;
        }
        catch (System.Exception e)
        {
            NDebug.LogError("UpdateText Exception : {0}", e.Message);
        }
    }

    public static string TextByKeyAndValue(string key, params object[] values)
    {
        return NGlobal.MLanguage.Text(key, values);
    }

    /// <summary>
    /// The int is used as its decimal text, so 1001 looks up key "1001".
    /// </summary>
    public static string TextByKeyAndValue(int index, params object[] values)
    {
        return NGlobal.MLanguage.Text(index.ToString(), values);
    }

    public static string TextByKeyAndIntValue(int index, int[] values)
    {
        return NGlobal.MLanguage.TextByInt(index.ToString(), values);
    }

    public static string TextByKeyAndIntValue(string index, int[] values)
    {
        return NGlobal.MLanguage.TextByInt(index, values);
    }

    /// <summary>
    /// Copies into object[] because an int[] cannot be passed as params object[]; it would become a
    /// single argument. An empty array still formats the template, so a template with a placeholder
    /// then fails and returns the key.
    /// </summary>
    public string TextByInt(string key, int[] values)
    {
        if (values.Length == 0)
        {
            return Text(key);
        }

        object[] objValues = new object[values.Length];
        for (int i = 0; i < values.Length; ++i)
        {
            objValues[i] = values[i];
        }

        return Text(key, objValues);
    }

    /// <summary>
    /// Returns the key itself when it is missing or when string.Format throws, for example template
    /// "{1}" with one value. Template "Gold {0}" with 50 gives "Gold 50".
    /// </summary>
    public string Text(string key, params object[] values)
    {
        string value = null;
        if (!_textDictionary.TryGetValue(key, out value))
        {
            NDebug.LogError("TextByKeyAndValue : {0} is not find!", key);
            return key;
        }
        try
        {
            string rst = string.Format(value, values);
            return rst;
        }
        catch (System.FormatException)
        {
            NDebug.LogError("TextByKeyAndValue FormatException ... key : {0}", key);
        }
        return key;
    }

    /// <summary>
    /// Clears the table at once, so lookups return keys until the load callback fills it.
    /// </summary>
    private void LoadTextResourceAsync()
    {
        _textDictionary.Clear();

        string file = string.Format("Text/{0}.bytes", Language);
        string fileName = file;

        NManagerResources2.LoadAsyncOne<TextAsset>(file, (TextAsset textObject) =>
        {
            LoadTextResourceImpl(textObject, fileName);
        }
        );
    }

    private void LoadTextResource()
    {
        _textDictionary.Clear();

        string file = string.Format("Text/{0}.bytes", Language);
        string fileName = file;

        TextAsset textObject = NManagerResources2.LoadOne<TextAsset>(file);

        LoadTextResourceImpl(textObject, fileName);
    }

    /// <summary>
    /// Each line is "key,value" split at the first comma, so the value may contain commas. Lines
    /// starting with # are skipped. A line with no comma, including a blank line, is logged. A
    /// repeated key keeps its first value. The two-character text \n in a value becomes a real
    /// newline.
    /// </summary>
    private void LoadTextResourceImpl(TextAsset textObject, string fileName)
    {
        if (textObject)
        {
            try
            {
                StringReader sreader = new StringReader(textObject.text);
                string line;
                int linenum = 1;
                line = sreader.ReadLine();
                while (line != null)
                {
                    linenum++;
                    if (line.StartsWith("#"))
                    {
                        line = sreader.ReadLine();
                        continue;
                    }
                    int index = line.IndexOf(",");
                    if (index == -1)
                    {
                        NDebug.LogError("Read file \"" + fileName + "\" error, index == -1   linenum = " + linenum);
                    }
                    else
                    {
                        string key = line.Substring(0, index);
                        string value = line.Substring(index + 1).Replace("\\n", "\n");
                        if (_textDictionary.ContainsKey(key))
                        {
                            NDebug.LogError("Not allowed same key({0}) in file({1})", key, fileName);
                        }
                        else
                        {
                            try
                            {
                                _textDictionary.Add(key, value);
                            }
                            catch (Exception)
                            {
                                NDebug.LogError("LoadTextResource is error ! key = {0}, fileName = {1}", key, fileName);
                            }
                        }
                    }
                    line = sreader.ReadLine();
                }
            }
            catch (Exception e)
            {
                NDebug.LogError("Parse TextResource error : {0}",e);
            }
        }
        else
        {
            NDebug.LogError("ManagerLanager Read TextResource Failed!");
        }
    }

    /// <summary>
    /// The first line of the file lists prefixes and the second lists names, both separated by
    /// semicolons, with empty entries dropped.
    /// </summary>
    private void LoadRandomName()
    {
        ClearNames();
        TextAsset textObject = NManagerResources2.LoadOne<TextAsset>(string.Format("Text/randomname.bytes"));
        if ( textObject)
        {
            try
            {
                StringReader sreader = new StringReader(textObject.text);
                string line = sreader.ReadLine();
                string[] split;
                if ( line != null)
                {
                    split = line.Split(new char[] { ';' });

                    for (int i = 0; i < split.Length; i++)
                        if (split[i] != string.Empty)
                            titles.Add(split[i]);
                }

                line = sreader.ReadLine();
                if ( line != null)
                {
                    split = line.Split(new char[] { ';' });

                    for (int i = 0; i < split.Length; i++)
                        if (split[i] != string.Empty)
                            names.Add(split[i]);
                }
            }
            catch (Exception e)
            {
                NDebug.LogError("Parse RandomName error : {0}",e);
            }
        }
        else
        {
            NDebug.LogError("LanagerManager Read RandomName Failed!");
        }
    }

    /// <summary>
    /// Loads the name file on first use, then joins a random prefix and a random name. Random.Range
    /// with ints excludes the upper bound, so the indices stay inside the lists.
    /// </summary>
    public string GetRandomName()
    {
        if( names.Count == 0)
        {
            LoadRandomName();
        }
        int i = UnityEngine.Random.Range(0, titles.Count);
        int j = UnityEngine.Random.Range(0, names.Count);
        return titles[i] + names[j];
    }

    private void ClearNames()
    {
        names.Clear();
    }

    /// <summary>
    /// Reads every line of the filter file and adds each non-empty comma-separated word.
    /// </summary>
    private static void LoadFilterKey()
    {
        filterList.Clear();
        TextAsset textObject = NManagerResources2.LoadOne<TextAsset>(string.Format("Text/filterkey.bytes"));
        if (textObject)
        {
            try
            {
                StringReader sreader = new StringReader(textObject.text);
                string line = sreader.ReadLine();
                while (line != null)
                {
                    string[] split = line.Split(new char[] { ',' });
                    for (int i = 0; i < split.Length; i++)
                    {
                        if (!split[i].Equals(string.Empty)) filterList.Add(split[i]);
                    }
                    line = sreader.ReadLine();
                }
            }
            catch (Exception e)
            {
                NDebug.LogError("Parse LoadFilterKey error : {0}",e);
            }
        }
        else
        {
            NDebug.LogError("LanagerManager Read LoadFilterKey Failed!");
        }
    }
    /// <summary>
    /// Output equals input for English and "" for empty input. Otherwise each filter word, in list
    /// order, has every occurrence replaced by "***"; for example, "abcd" with word "bc" becomes
    /// "a***d". A replacement can change what later words match.
    /// </summary>
    [NoToLua]
    public static void CheckFilterKey(string str , out string outstr)
    {
        if ( NGameConfig.Language == ELanguage.EN)
        {
            outstr = str;
            return;
        }
        if ( str.Equals(string.Empty) )
        {
            outstr = string.Empty;
            return;
        }
        if ( filterList.Count == 0)
        {
            LoadFilterKey();
        }
        outstr = str;
        string tempstr = "***";
        for (int i = 0; i < filterList.Count; i++)
        {
            if (outstr.Contains(filterList[i]))
            {
                outstr = outstr.Replace(filterList[i], tempstr);
            }
        }
    }

    /// <summary>
    /// Same masking as CheckFilterKey, returned instead of written to an out parameter.
    /// </summary>
    public static string GetStrReplacedFilterKey(string originalStr)
    {
        if (NGameConfig.Language == ELanguage.EN)
        {
            return originalStr;
        }
        if (originalStr.Equals(string.Empty))
        {
            return string.Empty;
        }
        if (filterList.Count == 0)
        {
            LoadFilterKey();
        }
        string outstr = originalStr;
        string tempstr = "***";
        for (int i = 0; i < filterList.Count; i++)
        {
            if (outstr.Contains(filterList[i]))
            {
                outstr = outstr.Replace(filterList[i], tempstr);
            }
        }
        return outstr;
    }

    /// <summary>
    /// Accepts a name only if every character has a code from 19968 to 40891, is an ASCII digit or
    /// letter, or is one of the listed separators, with a space also allowed for English. For
    /// example, "Ab_1" passes and "A-b" fails. An empty name returns true.
    /// </summary>
    public static bool isLawfulNickName(string nickName)
    {
        List<char> spilitList = new List<char>();
        spilitList.Add('|');
        spilitList.Add('、');
        spilitList.Add('.');
        spilitList.Add('_');
        if(NGameConfig.Language == ELanguage.EN)
        {
            spilitList.Add(' ');
        }

        char[] stringArray = nickName.ToCharArray();
        for (int i = 0; i < stringArray.Length; ++i)
        {
            if (stringArray[i] < 19968 || stringArray[i] > 40891)
            {
                if (stringArray[i] < 48 || stringArray[i] > 57)//不是字母也不是数字
                {
                    if (stringArray[i] < 65 || stringArray[i] > 90)//大些字母
                    {
                        if (stringArray[i] < 97 || stringArray[i] > 122)//小些字母
                        {
                            if (!spilitList.Contains(stringArray[i]))//不包含分割符
                            {
                                return false;
                            }
                        }
                    }
                }
            }
        }

        return true;
    }
}
