/*
 * Tests the word component after GameObject.AddComponent has run its Awake: which instance is
 * kept, word picking by length, case- and space-blind checks, and appending kept words to
 * words3.txt. The last test points the working folder at a temporary one, so Resources.Load reads
 * a small known list, and restores it afterwards.
 */
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that no two tests run at once: one of them changes the working folder.
public class ValueSaveTests
{
    /// <summary>
    /// AddComponent runs Awake, so the words are already loaded; a plain constructor, as in
    /// LoadWordsLoadsTheList, leaves them unloaded.
    /// </summary>
    valueSave Start() => new GameObject().AddComponent<valueSave>();

    [Fact]
    public void AwakeKeepsTheFirstInstanceAndLoadsTheWords()
    {
        valueSave first = Start();
        valueSave kept = valueSave.getInstance();
        valueSave second = Start();
        Assert.Same(kept, valueSave.getInstance());
        Assert.NotSame(second, valueSave.getInstance());
        Assert.True(first.checkWord("tree"));
    }

    [Fact]
    public void GetWordGivesAWordOfTheAskedLength()
    {
        valueSave words = Start();
        for (int length = 3; length <= 5; length++)
            Assert.Equal(length, words.getWord(length).Length);
        Assert.True(words.getWord(8).Length >= 6);
        Assert.Null(words.getWord(2));
    }

    [Fact]
    public void CheckWordIgnoresCaseAndSpaces()
    {
        valueSave words = Start();
        Assert.True(words.checkWord(" GarDen "));
        Assert.False(words.checkWord("xyz"));
        Assert.False(words.checkWord("ox"));
    }

    [Fact]
    public void LoadWordsLoadsTheList()
    {
        valueSave words = new valueSave();
        Assert.False(words.checkWord("tree"));
        words.loadWords();
        Assert.True(words.checkWord("tree"));
    }

    [Fact]
    public void ReadFileToWriteAppendsTheKeptWords()
    {
        GameObject host = Start().gameObject;
        string here = Directory.GetCurrentDirectory();
        string folder = Directory.CreateTempSubdirectory().FullName;
        Directory.CreateDirectory(Path.Combine(folder, "Assets", "Resources"));
        // Of these four lines, only tree and sky are expected to be kept and written.
        File.WriteAllText(Path.Combine(folder, "Assets", "Resources", "words.txt"), "tree\nox\nbcd\nsky");
        Directory.SetCurrentDirectory(folder);
        try
        {
            host.SendMessage("readFileToWrite");
            // A second send checks that the output is appended, not overwritten, so the expected
            // text holds the kept words twice.
            host.SendMessage("readFileToWrite");
            Assert.Equal("tree\nsky\ntree\nsky\n", File.ReadAllText("Assets/Resources/words3.txt"));
        }
        finally
        {
            Directory.SetCurrentDirectory(here);
            Directory.Delete(folder, true);
        }
    }
}
