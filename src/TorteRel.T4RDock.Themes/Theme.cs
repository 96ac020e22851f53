namespace TorteRel.T4RDock.Themes;

/// <summary>
/// A named theme and the pack URI of its resource dictionary.
/// </summary>
public class Theme
{
    public Theme(string name, Uri uri)
    {
        Name = name;
        Uri = uri;
    }

    public string Name { get; }
    public Uri Uri { get; }
}
