/*
 * Uploads a local folder tree to an FTP server through FluentFTP. Anmelden connects, trying
 * explicit TLS first unless the access is FtpOhne, and falls back to plain FTP only for
 * FtpAutomatisch; it records on the shared Zugang whether encryption was used. Each connect works
 * out _basis, the remote root that Ziel puts in front of every relative path. OrdnerHochladen
 * walks the list from UebertragungBau.Bestand and runs each directory creation and file upload
 * through MitGeduld. MitGeduld reconnects with the last TLS setting and retries transient errors
 * after growing pauses.
 */
using FluentFTP;
using FluentFTP.Exceptions;

namespace Mimemex.Installer;

/// <summary>
/// Ein FTP-Heim.
/// </summary>
public sealed class FtpUebertragung : IUebertragung
{
    /// <summary>
    /// Shared with the caller: connection data is read from it, and WarVerschluesselt is written
    /// back to it.
    /// </summary>
    private readonly Zugang _zugang;
    /// <summary>
    /// Null while disconnected; Verbinden sets it only after a successful connect, and Trennen
    /// clears it.
    /// </summary>
    private FtpClient? _sitzung;

    /// <summary>
    /// Relative directory paths already created, compared case-insensitively; it survives
    /// reconnects, so each directory is created once per instance.
    /// </summary>
    private readonly HashSet<string> _angelegt = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Was der Nutzer als Heim benannt hat; darin richtet der Stab sich ein.
    /// Über allem liegt der Zugangsordner, den das Heim dem Konto vorschreibt.
    /// </summary>
    private string _basis = "/";

    public FtpUebertragung(Zugang zugang) { _zugang = zugang; }

    /// <summary>
    /// Returns true only when a TLS session came up. Under FtpsPflicht a TLS failure propagates,
    /// because the catch filter admits only FtpAutomatisch.
    /// </summary>
    public bool Anmelden(CancellationToken abbruch = default)
    {
        if (_zugang.Art != Verbindungsart.FtpOhne)
        {
            try
            {
                Verbinden(mitSsl: true);
                _zugang.WarVerschluesselt = true;
                return true;
            }
            catch (Exception) when (_zugang.Art == Verbindungsart.FtpAutomatisch)
            {
                // Verschlüsselung abgelehnt – dann eben ohne, aber ehrlich.
            }
        }

        // Reached for FtpOhne, or after a TLS failure under FtpAutomatisch; a failure here
        // propagates.
        Verbinden(mitSsl: false);
        _zugang.WarVerschluesselt = false;
        return false;
    }

    /// <summary>
    /// Also gives false when there is no session or the call throws, so false does not separate a
    /// missing file from an unreachable server.
    /// </summary>
    public bool Vorhanden(string pfad)
    {
        try { return _sitzung?.FileExists(Ziel(pfad)) ?? false; }
        catch (Exception) { return false; }
    }

    public void OrdnerHochladen(string quelle, ISet<string> auslassen,
        Action<int, int, string> fortschritt,
        CancellationToken abbruch = default, Action<string>? hinweis = null)
    {
        (string quelle, string im)[] bestand = UebertragungBau.Bestand(quelle, auslassen).ToArray();
        // Cancellation is checked before each file. Progress follows each file, so three files
        // report (1,3), (2,3) and (3,3).
        for (int i = 0; i < bestand.Length; i++)
        {
            abbruch.ThrowIfCancellationRequested();
            (string quelldatei, string ziel) = bestand[i];

            MitGeduld(schritt: () =>
                {
                    // For a top-level file the directory is "", which Ziel maps to _basis itself.
                    VerzeichnisAnlegen(Path.GetDirectoryName(ziel)?.Replace('\\', '/') ?? "");
                    DateiHochladen(quelldatei, ziel);
                },
                datei: ziel, hinweis, abbruch);

            fortschritt(i + 1, bestand.Length, ziel);
        }
    }

    public void Dispose() => Trennen();

    private void Verbinden(bool mitSsl)
    {
        // Closes any earlier session before it is replaced.
        Trennen();

        FtpClient client = new(
            _zugang.ReinerServer, _zugang.Benutzer, _zugang.Passwort, _zugang.WirklicherPort);
        client.Config.EncryptionMode = mitSsl ? FtpEncryptionMode.Explicit : FtpEncryptionMode.None;
        client.Config.DataConnectionType = FtpDataConnectionType.PASV;
        client.Config.ConnectTimeout = 30_000;
        client.Config.DataConnectionConnectTimeout = 30_000;
        client.Config.ReadTimeout = 120_000;
        client.Config.DataConnectionReadTimeout = 120_000;
        client.Config.SocketKeepAlive = true;
        // A certificate is accepted only with no policy errors. A rejected one makes Connect
        // throw, which under FtpAutomatisch leads to the plain fallback.
        client.ValidateCertificate += (_, e) => e.Accept = e.PolicyErrors == System.Net.Security.SslPolicyErrors.None;

        try
        {
            client.Connect();

            // Example: Verzeichnis "/www/" gives "/www". "htdocs" with home "/home/u/" gives
            // "/home/u/htdocs". An empty value gives the home directory.
            string rein = _zugang.Verzeichnis.Trim();
            string ziel = rein.Trim('/');
            string heim = client.GetWorkingDirectory();
            _basis = ziel.Length == 0
                ? heim
                : rein.StartsWith('/') ? "/" + ziel : heim.TrimEnd('/') + "/" + ziel;
        }
        catch
        {
            // On failure the new client is disposed and rethrown; _sitzung stays null, because
            // Trennen already cleared it.
            client.Dispose();
            throw;
        }

        _sitzung = client;
        // Remembered so that reconnects inside MitGeduld use the same encryption choice.
        _mitSsl = mitSsl;
    }

    /// <summary>
    /// Errors while disconnecting are swallowed so that a dead connection is still disposed;
    /// nothing happens without a session.
    /// </summary>
    private void Trennen()
    {
        if (_sitzung is null)
        {
            return;
        }
        try
        {
            if (_sitzung.IsConnected)
            {
                _sitzung.Disconnect();
            }
        }
        catch (Exception)
        {
        }
        _sitzung.Dispose();
        _sitzung = null;
    }

    // Pause zwischen den Versuchen, in Sekunden – nach der letzten gibt der
    // Stab auf und sagt, wo es hakt.
    private static readonly int[] Pausen = { 15, 30, 60, 120 };

    private bool _mitSsl;

    /// <summary>
    /// Makes up to five attempts: the first try plus one retry per entry in Pausen, with waits of
    /// 15+30+60+120 = 225 s at most. The fifth failure, or any non-transient one, propagates. Each
    /// failure disconnects first, so the next attempt reconnects.
    /// </summary>
    private void MitGeduld(Action schritt, string datei, Action<string>? hinweis, CancellationToken abbruch)
    {
        int versuch = 0;
        while (true)
        {
            try
            {
                if (_sitzung is null || !_sitzung.IsConnected)
                {
                    Verbinden(_mitSsl);
                }
                schritt();
                return;
            }
            catch (Exception fehler) when (versuch < Pausen.Length && Voruebergehend(fehler))
            {
                hinweis?.Invoke(Texte.T("laden.warten", datei, Pausen[versuch], fehler.GetBaseException().Message));
                Trennen();
                // WaitOne returns true only when cancellation is signalled, which ends the wait
                // early with OperationCanceledException.
                if (abbruch.WaitHandle.WaitOne(TimeSpan.FromSeconds(Pausen[versuch])))
                {
                    abbruch.ThrowIfCancellationRequested();
                }
                versuch++;
            }
        }
    }

    /// <summary>
    /// Ein Fehler, den nur der Zeitpunkt macht, keiner der Zeichen oder des
    /// Kontos – der träte beim nächsten Versuch wieder auf.
    /// </summary>
    private static bool Voruebergehend(Exception fehler)
    {
        // Walks the inner-exception chain until the first deciding type. Authentication and
        // certificate errors are permanent. A command error is transient only for a 4xx reply.
        // Anything else, including the IOException from DateiHochladen, counts as transient.
        for (Exception? e = fehler; e is not null; e = e.InnerException)
        {
            switch (e)
            {
                case FtpAuthenticationException or FtpInvalidCertificateException:
                    return false;
                case FtpCommandException befehl:
                    return befehl.CompletionCode?.StartsWith('4') ?? false;
            }
        }
        return true;
    }

    /// <summary>
    /// A path is cached only after CreateDirectory succeeds, so a failed one is tried again.
    /// </summary>
    private void VerzeichnisAnlegen(string pfad)
    {
        if (_angelegt.Contains(pfad))
        {
            return;
        }
        // mit den fehlenden Mittelstücken, sonst hängt der Upload im Leeren
        Sitzung.CreateDirectory(Ziel(pfad), force: true);
        _angelegt.Add(pfad);
    }

    private void DateiHochladen(string quelle, string ziel)
    {
        // NoCheck overwrites without asking the server. No remote directory is created here,
        // because VerzeichnisAnlegen already ran inside the same retry step.
        FtpStatus ergebnis = Sitzung.UploadFile(
            quelle, Ziel(ziel), FtpRemoteExists.NoCheck, createRemoteDir: false);
        if (ergebnis != FtpStatus.Success)
        {
            throw new IOException(Texte.T("laden.nicht.angenommen"));
        }
    }

    private FtpClient Sitzung => _sitzung ?? throw new InvalidOperationException("Nicht angemeldet.");

    /// <summary>
    /// Example: _basis "/" and "a/b.txt" give "/a/b.txt"; "" gives "/". _basis "/www" and "/css/"
    /// give "/www/css".
    /// </summary>
    private string Ziel(string pfad)
    {
        string basis = _basis.TrimEnd('/');
        pfad = pfad.Trim('/');
        return pfad.Length == 0 ? (basis.Length == 0 ? "/" : basis) : basis + "/" + pfad;
    }
}
