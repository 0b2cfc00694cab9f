namespace Mimemex.Installer.Tests;

/// <summary>
/// Findet die Bedienelemente des Assistenten an ihren sichtbaren Texten.
/// </summary>
internal static class Oberflaeche
{
    /// <summary>Der Assistent, wie <c>Programm.Main</c> ihn anlegt, schon gezeigt.</summary>
    public static Assistent Starten()
    {
        Massstab.Bestimmen();
        Assistent assistent = new();
        assistent.Show();
        Application.DoEvents();
        return assistent;
    }

    public static IEnumerable<Control> Alle(Control eltern) =>
        eltern.Controls.Cast<Control>().SelectMany(kind => new[] { kind }.Concat(Alle(kind)));

    public static T Finden<T>(Control eltern, string text) where T : Control =>
        Alle(eltern).OfType<T>().First(kind => kind.Text == text);
}
