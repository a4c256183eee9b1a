using System.Configuration;

namespace ObroBex.Properties;

internal sealed partial class Settings
{
    // Mono saves a setting that still holds its default as an empty value, which loads back as
    // empty text; giving each value explicitly makes Save write the real values.
    public override void Save()
    {
        foreach (SettingsPropertyValue v in PropertyValues)
            v.PropertyValue = v.PropertyValue;
        base.Save();
    }
}
