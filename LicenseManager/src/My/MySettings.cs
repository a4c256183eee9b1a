using System.Configuration;

namespace LicenseManager.My;

internal sealed partial class MySettings
{
    // Mono saves a setting that still holds its default as an empty value, which loads back as
    // empty text or 0001-01-01; giving each value explicitly makes Save write the real values.
    public override void Save()
    {
        foreach (SettingsPropertyValue v in PropertyValues)
            v.PropertyValue = v.PropertyValue;
        base.Save();
    }
}
