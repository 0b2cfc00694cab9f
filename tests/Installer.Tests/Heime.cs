using System.Diagnostics;
using System.IO.Compression;

namespace Mimemex.Installer.Tests;

/// <summary>
/// Die lokalen Heime, die tests/heime.sh startet, und frische Ziele darin.
/// </summary>
internal static class Heime
{
    public const string Benutzer = "heimtest";
    public const string Passwort = "Heim-Test-2026";
    public const string Wurzel = "/home/heimtest/www";
    public const string Web = "http://127.0.0.1:8080";
    public const int FtpsPort = 2121;
    public const int FtpPort = 2122;
    public const int SftpPort = 2222;

    private static readonly Lazy<string> _nutzlast = new(() =>
    {
        string ordner = Path.Combine(Path.GetTempPath(), "heime-nutzlast-" + Guid.NewGuid().ToString("N"));
        using Stream zip = typeof(Assistent).Assembly.GetManifestResourceStream("webspace.zip")!;
        using ZipArchive archiv = new(zip);
        archiv.ExtractToDirectory(ordner);
        return ordner;
    });

    /// <summary>Die Nutzlast, wie der Assistent sie mitbringt, ausgepackt.</summary>
    public static string Nutzlast => _nutzlast.Value;

    /// <summary>Ein neuer Name unter der Webwurzel, noch ohne Ordner.</summary>
    public static string NeuerName() => "t-" + Guid.NewGuid().ToString("N").Substring(0, 12);

    /// <summary>Ein leerer Ordner unter der Webwurzel, der dem Testbenutzer gehört; sein Name.</summary>
    public static string FrischerOrdner()
    {
        string name = NeuerName();
        using Process anlegen = Process.Start("install", $"-d -o {Benutzer} -g {Benutzer} {Wurzel}/{name}");
        anlegen.WaitForExit();
        return name;
    }

    public static Zugang Zugang(Verbindungsart art, int port, string verzeichnis, string server = "127.0.0.1") => new()
    {
        Art = art,
        Server = server,
        Port = port,
        Benutzer = Benutzer,
        Passwort = Passwort,
        Verzeichnis = verzeichnis,
    };

    /// <summary>Ob jede Datei der Nutzlast (außer den ausgelassenen) gleich im Ziel liegt.</summary>
    public static void GleichHochgeladen(string ziel, params string[] ausser)
    {
        foreach (string datei in Directory.GetFiles(Nutzlast, "*", SearchOption.AllDirectories))
        {
            string im = datei.Substring(Nutzlast.Length + 1);
            if (!ausser.Contains(im))
            {
                Assert.Equal(File.ReadAllBytes(datei), File.ReadAllBytes(Path.Combine(ziel, im)));
            }
        }
    }
}
