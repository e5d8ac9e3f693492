// The host's part: makes the component as Unity would, then answers each argument.
using UnityEngine;

GameObject host = new GameObject();
valueSave words = host.AddComponent<valueSave>();
foreach (string arg in args)
{
    if (arg == "--write")
        host.SendMessage("readFileToWrite");
    else if (int.TryParse(arg, out int length))
        System.Console.WriteLine(words.getWord(length));
    else
        System.Console.WriteLine(arg + ": " + words.checkWord(arg));
}
