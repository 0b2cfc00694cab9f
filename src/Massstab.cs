namespace Mimemex.Installer;

/// <summary>
/// Die Anzeigeskalierung des Rechners, um die die Oberfläche mitzuwachsen hat.
/// Pixelangaben bezogen auf 96 dpi gehen durch <see cref="Px"/>.
/// </summary>
internal static class Massstab
{
    /// <summary>Das Verhältnis zu 96 dpi, nie unter 1.</summary>
    public static float Faktor { get; private set; } = 1f;

    /// <summary>
    /// Die Skalierung des Bildschirms vor dem Erzeugen der Oberfläche bestimmen.
    /// </summary>
    public static void Bestimmen()
    {
        using Graphics geraet = Graphics.FromHwnd(IntPtr.Zero);
        // The screen device gives the system DPI. For example, 144 dpi gives 1.5, while 72 dpi is
        // held at 1.
        Faktor = Math.Max(1f, geraet.DpiX / 96f);
    }

    /// <summary>Eine Längenangabe in Pixeln, bezogen auf 96 dpi.</summary>
    public static int Px(int wert) => (int)Math.Round(wert * Faktor);

    /// <summary>Eine Flächenangabe in Pixeln, bezogen auf 96 dpi.</summary>
    public static Size Flaeche(int breite, int hoehe) => new(Px(breite), Px(hoehe));

    /// <summary>Einen Rand in Pixeln, bezogen auf 96 dpi.</summary>
    public static Padding Rand(int links, int oben, int rechts, int unten)
        => new(Px(links), Px(oben), Px(rechts), Px(unten));
}
