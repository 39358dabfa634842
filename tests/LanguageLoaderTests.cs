/*
 * Drives LanguageLoader as the engine does: a fresh component, its non-public Start and Update
 * invoked by reflection, and the language menu simulated by writing AppCount's statics between
 * frames. Results are read from the loader's static tables and from PlayerPrefs. PlayerPrefs and
 * AppCount carry values from test to test, so most tests first set the keys their outcome depends
 * on.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

// The loader and PlayerPrefs keep their state in statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LanguageLoaderTests
{
    // As the engine does: the scene's component, its methods called by name.
    static LanguageLoader Loader()
    {
        // The tables Start fills are read up to index 66 below, the last index under this size.
        return new LanguageLoader { IndexSize = 67 };
    }

    static void Call(LanguageLoader loader, string method)
    {
        // Both flags are needed: Start and Update are non-public instance methods, so without them
        // GetMethod returns null and Invoke throws.
        typeof(LanguageLoader).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(loader, null);
    }

    [Fact]
    public void StartLoadsTheTablesAndTheDialogCounts()
    {
        Call(Loader(), "Start");

        Assert.Equal("Opciones", LanguageLoader.Spanish[3]);
        Assert.Equal("Opções", LanguageLoader.Portuguese[3]);
        Assert.Equal(18, LanguageLoader.SceenKey[66]);
        Assert.Equal(6, LanguageLoader.UN_KEY[66]);
        Assert.StartsWith("Try out the other episodes", LanguageLoader.USA_Dialogs[66]);
        Assert.Equal(4, PlayerPrefs.GetInt("GetTotalDialog1"));
        Assert.Equal(4, PlayerPrefs.GetInt("GetTotalDialog17"));
        Assert.Equal(7, PlayerPrefs.GetInt("GetTotalDialog18"));
    }

    [Fact]
    public void FirstInstallPicksEnglish()
    {
        // With "GLC" at 0, Start ignores the saved 3, picks English (1), saves it and raises the
        // changed flag.
        PlayerPrefs.SetInt("GLC", 0);
        PlayerPrefs.SetInt("SelectedLanuuage", 3);
        AppCount.LanguageChanged = false;

        Call(Loader(), "Start");

        Assert.Equal(1, AppCount.LanguageSelected);
        Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
        Assert.True(AppCount.LanguageChanged);
    }

    [Fact]
    public void LanguageChosenInOneRunAppliesAtTheNextStart()
    {
        PlayerPrefs.SetInt("GLC", 0);
        LanguageLoader firstRun = Loader();
        Call(firstRun, "Start");
        Call(firstRun, "Update");
        AppCount.LanguageSelected = 3;
        AppCount.LanguageChanged = true;
        Call(firstRun, "Update");

        // There is no reset between runs: this Start must keep the 3 saved by the first run's last
        // Update instead of picking English again.
        LanguageLoader nextRun = Loader();
        Call(nextRun, "Start");
        Call(nextRun, "Update");

        Assert.Equal(3, AppCount.LanguageSelected);
        Assert.Equal("Opções", PlayerPrefs.GetString("LANG3"));
        Assert.Equal("Tiempo Esgotado", PlayerPrefs.GetString("LANG56"));
    }

    [Fact]
    public void SavedLanguageOfZeroGivesEnglish()
    {
        // 0 lies outside 1 to 3, so Start falls back to English and saves 1 over it.
        PlayerPrefs.SetInt("GLC", 1);
        PlayerPrefs.SetInt("SelectedLanuuage", 0);

        Call(Loader(), "Start");

        Assert.Equal(1, AppCount.LanguageSelected);
        Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
    }

    [Fact]
    public void UpdateWritesEnglishTextsDialogsAndSpeakers()
    {
        PlayerPrefs.SetInt("SelectedLanuuage", 1);
        LanguageLoader loader = Loader();
        Call(loader, "Start");

        // Update writes menu texts as "LANG" keys, dialogs as "DialogGet" keys and speakers as
        // "CharGet" keys, then lowers the flag.
        Call(loader, "Update");

        Assert.Equal("Play", PlayerPrefs.GetString("LANG0"));
        Assert.Equal("Options", PlayerPrefs.GetString("LANG3"));
        Assert.Equal("Times Up", PlayerPrefs.GetString("LANG56"));
        Assert.Equal("Previous Episode", PlayerPrefs.GetString("LANG57"));
        Assert.StartsWith("According to the attendant who found Mr. Smith's body,", PlayerPrefs.GetString("1DialogGet0"));
        Assert.StartsWith("Congratulations, you have solved", PlayerPrefs.GetString("18DialogGet4"));
        Assert.Equal(2, PlayerPrefs.GetInt("8CharGet1"));
        Assert.True(LanguageLoader.UpdateLanguageComplete[0]);
        Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
        Assert.False(AppCount.LanguageChanged);
    }

    [Fact]
    public void LanguageMenuChoiceAppliesAtTheNextUpdate()
    {
        PlayerPrefs.SetInt("SelectedLanuuage", 1);
        LanguageLoader loader = Loader();
        Call(loader, "Start");
        Call(loader, "Update");

        // The menu's order: choice first, then the flag, applied by the next Update.
        AppCount.LanguageSelected = 2;
        AppCount.LanguageChanged = true;
        Call(loader, "Update");

        Assert.Equal("Opciones", PlayerPrefs.GetString("LANG3"));
        Assert.Equal(2, PlayerPrefs.GetInt("SelectedLanuuage"));
        Assert.False(AppCount.LanguageChanged);
    }

    [Fact]
    public void UpdateWithoutTheFlagWritesNothing()
    {
        PlayerPrefs.SetInt("SelectedLanuuage", 1);
        LanguageLoader loader = Loader();
        Call(loader, "Start");
        Call(loader, "Update");

        // Without the flag, Update leaves the English texts and the saved 1 untouched.
        AppCount.LanguageSelected = 2;
        Call(loader, "Update");

        Assert.Equal("Options", PlayerPrefs.GetString("LANG3"));
        Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
    }
}
