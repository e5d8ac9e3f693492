/*
 * Loads a word list from a Resources text asset into four lists bucketed by word length, then
 * serves random words of a requested length and checks whether a given word is in the list. A
 * single persistent valueSave object is kept across scene loads and reached through the static
 * instance. Words are loaded in Awake and again on loadWords, and the lists stay empty until one
 * of these runs. A separate routine filters another word asset and appends the result to a text
 * file under Assets/Resources.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using UnityEngine.UI;
public class prefKey
{
    public const string highestScore = "highestScore";
}
public class valueSave : MonoBehaviour
{
    public static valueSave instance;
    public bool effectOff;
    public bool musicOff;

    /// <summary>
    /// Buckets by trimmed length: 3, 4 and 5 letters each have a list, and the 6C list holds every
    /// word longer than five.
    /// </summary>
    List<string> listWord_3C = new List<string>();
    List<string> listWord_4C = new List<string>();
    List<string> listWord_5C = new List<string>();
    List<string> listWord_6C = new List<string>();
    /// <summary>
    /// A later duplicate destroys its own GameObject but still runs readFile on its own lists
    /// before Unity removes it.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
        readFile();
    }
    void readFile()
    {
        // Once any 3-letter word is loaded, later calls skip reloading, so the lists are not
        // filled twice.
        if (listWord_3C.Count == 0)
        {
            TextAsset mytxtData = (TextAsset)Resources.Load("words2", typeof(TextAsset));
            string txt = mytxtData.text;
            char[] separators = new char[] {
                        '\n'
                    };
            string[] arr = txt.Split(separators);
            for (int i = 0; i < arr.Length; i++)
            {
                arr[i] = arr[i].Trim();
                // Lines shorter than three characters after Trim, including blank lines, fall
                // through every branch and are dropped.
                if (arr[i].Length == 3)
                {
                    listWord_3C.Add(arr[i]);
                }
                else if (arr[i].Length == 4)
                {
                    listWord_4C.Add(arr[i]);
                }
                else if (arr[i].Length == 5)
                {
                    listWord_5C.Add(arr[i]);
                }
                else if (arr[i].Length > 5)
                {
                    listWord_6C.Add(arr[i]);
                }
            }
        }
    }

    void readFileToWrite()
    {
        TextAsset mytxtData = (TextAsset)Resources.Load("words", typeof(TextAsset));
        string txt = mytxtData.text;
        char[] separators = new char[] {
                        '\n'
                    };
        string[] arr = txt.Split(separators);
        string content = string.Empty;
        Debug.Log(arr.Length);
        string[] vowels = new string[] { "a", "e", "i", "o", "u", "y" };
        bool hasVowel;
        for (int i = 0; i < arr.Length; i++)
        {
            hasVowel = false;
            for (int j = 0; j < vowels.Length; j++)
            {
                // The vowel test runs on the untrimmed line and is case-sensitive, so only
                // lowercase vowels count.
                if (arr[i].Contains(vowels[j]))
                {
                    hasVowel = true;
                    break;
                }
            }
            if (!hasVowel) continue;
            if (arr[i].Trim().Length > 2)
                content = i < arr.Length - 1 ? content + arr[i].Trim() + "\n" : content + arr[i].Trim();
        }
        string path = "Assets/Resources/words3.txt";

        // The true argument appends, so each run adds to whatever the file already holds.
        StreamWriter writer = new StreamWriter(path, true);
        writer.WriteLine(content);
        writer.Close();
    }
    public string getWord(int length)
    {
        if (length == 3)
        {
            // Random.Range with int bounds excludes the maximum, so the index always falls inside
            // the list.
            return listWord_3C[Random.Range(0, listWord_3C.Count)];
        }
        else if (length == 4)
        {
            return listWord_4C[Random.Range(0, listWord_4C.Count)];
        }
        else if (length == 5)
        {
            return listWord_5C[Random.Range(0, listWord_5C.Count)];
        }
        else if (length >= 6)
        {
            return listWord_6C[Random.Range(0, listWord_6C.Count)];
        }
        // Any length below 3 gets null rather than a word.
        return null;
    }
    public bool checkWord(string w)
    {
        // Input is lowercased and trimmed before lookup, so " Cat" is searched as "cat" in the
        // 3-letter list.
        w = w.ToLower().Trim();
        int length = w.Length;
        if (length == 3)
        {
            return listWord_3C.Contains(w);
        }
        else if (length == 4)
        {
            return listWord_4C.Contains(w);
        }
        else if (length == 5)
        {
            return listWord_5C.Contains(w);
        }
        else if (length >= 6)
        {
            return listWord_6C.Contains(w);
        }
        return false;
    }
    public static valueSave getInstance()
    {
        return instance;
    }
    public void loadWords()
    {
        readFile();
    }
}
