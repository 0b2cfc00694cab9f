/*
 * Uploads a folder tree over SFTP with SSH.NET. Anmelden connects, accepts any host key, changes
 * into the configured directory when one is given, and always marks the access as encrypted.
 * OrdnerHochladen then creates missing directories one level at a time and streams each file with
 * overwrite. Remote paths are relative to the current remote directory. Errors are not retried and
 * propagate out of the loop.
 */
using Renci.SshNet;

namespace Mimemex.Installer;

/// <summary>
/// Ein SFTP-Heim.
/// </summary>
public sealed class SftpUebertragung : IUebertragung
{
    private readonly Zugang _zugang;
    private SftpClient? _sitzung;

    /// <summary>
    /// Directory prefixes already handled, compared case-insensitively, so each is checked on the
    /// server at most once per instance.
    /// </summary>
    private readonly HashSet<string> _angelegt = new(StringComparer.OrdinalIgnoreCase);

    public SftpUebertragung(Zugang zugang) { _zugang = zugang; }

    public bool Anmelden(CancellationToken abbruch = default)
    {
        // Wo das Heim SFTP spricht, hat es auch den Schlüssel dazu. Auf dem Weg
        // dorthin haben wir aber nichts, das wir gegen ihn prüfen konnten – also
        // was er da vorlegt, ist neu, und bleibt es auch: nicht gespeichert.
        SftpClient client = new(_zugang.ReinerServer, _zugang.WirklicherPort, _zugang.Benutzer, _zugang.Passwort)
        {
            OperationTimeout = TimeSpan.FromSeconds(120),
            KeepAliveInterval = TimeSpan.FromSeconds(30),
        };
        client.HostKeyReceived += (_, e) => e.CanTrust = true;

        // Stored before Connect, so Dispose can still release the client if Connect throws.
        _sitzung = client;
        client.Connect();

        // Example: "/www/" becomes "www" and then "/www". Unlike the FTP variant, the directory is
        // always taken from the server root, never from the login directory.
        string ziel = _zugang.Verzeichnis.Trim().Trim('/');
        if (ziel.Length > 0)
        {
            client.ChangeDirectory("/" + ziel.TrimStart('/'));
        }
        _zugang.WarVerschluesselt = true;
        return true;
    }

    public bool Vorhanden(string pfad)
    {
        // Only SshException is turned into false; a missing session also gives false.
        try { return _sitzung?.Exists(pfad) ?? false; }
        catch (Renci.SshNet.Common.SshException) { return false; }
    }

    public void OrdnerHochladen(string quelle, ISet<string> auslassen,
        Action<int, int, string> fortschritt,
        CancellationToken abbruch = default, Action<string>? hinweis = null)
    {
        // Throws when Anmelden has not run.
        SftpClient sitzung = _sitzung ?? throw new InvalidOperationException("Nicht angemeldet.");
        (string quelle, string im)[] bestand = UebertragungBau.Bestand(quelle, auslassen).ToArray();

        for (int i = 0; i < bestand.Length; i++)
        {
            abbruch.ThrowIfCancellationRequested();
            (string quelldatei, string ziel) = bestand[i];

            string ordner = Path.GetDirectoryName(ziel)?.Replace('\\', '/') ?? "";
            if (ordner.Length > 0)
            {
                VerzeichnisAnlegen(sitzung, ordner);
            }

            using FileStream eingabe = File.OpenRead(quelldatei);
            // Overwrites existing files; the stream is closed when the iteration ends.
            sitzung.UploadFile(eingabe, ziel, canOverride: true);

            fortschritt(i + 1, bestand.Length, ziel);
        }
    }

    public void Dispose()
    {
        if (_sitzung is null)
        {
            return;
        }
        if (_sitzung.IsConnected)
        {
            _sitzung.Disconnect();
        }
        _sitzung.Dispose();
        _sitzung = null;
    }

    /// <summary>
    /// Example: "a/b/c" checks "a", "a/b" and "a/b/c" in that order. A prefix is recorded before
    /// the server is asked, so later files skip both the check and the creation.
    /// </summary>
    private void VerzeichnisAnlegen(SftpClient sitzung, string pfad)
    {
        string teilpfad = "";
        // schrittweise von oben her, sonst hängt der Anlauf am Mittelstück
        foreach (string stück in pfad.Split('/', StringSplitOptions.RemoveEmptyEntries))
        {
            teilpfad = teilpfad.Length == 0 ? stück : teilpfad + "/" + stück;
            if (_angelegt.Add(teilpfad) && !sitzung.Exists(teilpfad))
            {
                sitzung.CreateDirectory(teilpfad);
            }
        }
    }
}
