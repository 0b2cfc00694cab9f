/*
 * Uses a local directory as the target: Anmelden creates it and checks that it can be written, and
 * OrdnerHochladen copies the listed files into it, overwriting existing ones.
 */
namespace Mimemex.Installer;

/// <summary>
/// Ein Ordner als Heim.
/// </summary>
public sealed class OrdnerUebertragung : IUebertragung
{
    private readonly string _ziel;

    public OrdnerUebertragung(string ziel) { _ziel = ziel; }

    public bool Anmelden(CancellationToken abbruch = default)
    {
        // A probe file is written and then removed in finally. If writing fails, the exception
        // propagates rather than giving false; otherwise the result is true.
        Directory.CreateDirectory(_ziel);
        // schreiben können muss der Stab hier
        string probe = Path.Combine(_ziel, ".mimemex-schreibprobe");
        try { File.WriteAllText(probe, ""); }
        finally { if (File.Exists(probe)) File.Delete(probe); }
        return true;
    }

    /// <summary>
    /// Relative paths use '/', so it is converted to the platform separator before the check.
    /// </summary>
    public bool Vorhanden(string pfad) => File.Exists(Path.Combine(_ziel, pfad.Replace('/', Path.DirectorySeparatorChar)));

    public void OrdnerHochladen(string quelle, ISet<string> auslassen,
        Action<int, int, string> fortschritt,
        CancellationToken abbruch = default, Action<string>? hinweis = null)
    {
        List<(string quelle, string im)> bestand = UebertragungBau.Bestand(quelle, auslassen).ToList();
        int gemacht = 0;

        foreach ((string datei, string im) in bestand)
        {
            abbruch.ThrowIfCancellationRequested();
            string ziel = Path.Combine(_ziel, im.Replace('/', Path.DirectorySeparatorChar));
            string ordner = Path.GetDirectoryName(ziel)!;
            if (!string.IsNullOrEmpty(ordner))
            {
                Directory.CreateDirectory(ordner);
            }
            // Subdirectories are created first, so files in new subfolders can be copied.
            File.Copy(datei, ziel, overwrite: true);

            // Progress reports the relative path, not the full target path.
            fortschritt(++gemacht, bestand.Count, im);
        }
    }

    public void Dispose() { }
}
