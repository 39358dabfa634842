// Does the engine's part: the scene's LanguageLoader, its Start() and a frame's Update(), called by name
// as the engine calls them; with a language number (1, 2, 3) as argument, the language menu's choice and
// the next frame; then PlayerPrefs.Save(), as on quit.
using System.Reflection;
using UnityEngine;

LanguageLoader loader = new LanguageLoader { IndexSize = 67 };
Call(loader, "Start");
Call(loader, "Update");
if (args.Length > 0)
{
    AppCount.LanguageSelected = int.Parse(args[0]);
    AppCount.LanguageChanged = true;
    Call(loader, "Update");
}
PlayerPrefs.Save();

static void Call(object script, string method)
{
    script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
}
