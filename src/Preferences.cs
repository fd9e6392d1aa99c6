/*
 * Reads boolean app settings: a missing key yields the fallback, while text other than true or
 * false makes bool.Parse throw.
 */
using System.Configuration;

internal sealed class SettingsStore
{
}

internal sealed class Preferences
{
    public static bool GetBool(string name, bool fallback)
    {
        string value = ConfigurationManager.AppSettings[name];
        if (value == null)
        {
            return fallback;
        }
        return bool.Parse(value);
    }
}
