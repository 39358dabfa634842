/// <summary>
/// Static state shared by the language menu and the loader's Update.
/// </summary>
public class AppCount
{
    public static int LanguageSelected;
    public static bool LanguageChanged;
}
