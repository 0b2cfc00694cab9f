/*
 * A WinForms wizard installs the embedded webspace.zip payload and moves through numbered steps:
 * the choice between new install or update and webspace or container, the target (access data, a
 * local folder or an SFTP directory), the upload, the server check or the container finish, the
 * database and admin setup, and a final screen. Zeige(int) stores the step in _schritt, empties
 * the content panel and rebuilds it for that step. WeiterAsync reads and checks the current step's
 * inputs before it moves on. The Lesen methods copy control values into fields such as _zugang,
 * _einrichtung, _docker and _aktualisierung, and those fields carry the data across rebuilds and
 * language switches. Unpacking and uploading run on thread-pool tasks that report back through
 * BeginInvoke, while the check and the setup go through Serverpruefung against _adresse.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Mimemex.Installer;

/// <summary>
/// Webinstaller: lädt die im Programm mitgelieferten Dateien auf den Webspace oder in einen Container-Ordner,
/// prüft den Server und richtet Datenbank, Verwaltung und Fotobox-Zugang ein.
/// </summary>
public sealed class Assistent : Form
{
    /// <summary>
    /// Used as the caption of every message box that Sagen shows.
    /// </summary>
    private const string Marke = "RAW DalraVia Webserver";

    /// <summary>
    /// File names left out of the upload in update mode, compared case-insensitively, so these
    /// files already on the server are not overwritten; the same set is also written to the log.
    /// </summary>
    private static readonly HashSet<string> Geschont = new(StringComparer.OrdinalIgnoreCase)
    { "cleanup_settings.json", "default_readme_template.txt" };

    /// <summary>
    /// Content area between the header and the footer; each Zeige call empties it and the step
    /// builders fill it again.
    /// </summary>
    private readonly Panel _inhalt;
    private readonly Label _titel;
    private readonly Label _unterzeile;
    private readonly Button _zurueck;
    private readonly Button _weiter;
    private readonly Button _schliessen;
    private readonly ComboBox _sprachwahl;

    /// <summary>
    /// Current step: 0 welcome, 1 target or access, 2 upload, 3 check or container finish, 4 setup,
    /// and 5 or higher the final screen.
    /// </summary>
    private int _schritt;
    /// <summary>
    /// Temp folder the payload was unpacked into, set by UebertragenAsync and passed to Bestand and
    /// OrdnerHochladen.
    /// </summary>
    private string _nutzlast = "";
    /// <summary>
    /// Token source of the running upload; the FormClosed handler cancels it, so closing the window
    /// stops a transfer in progress.
    /// </summary>
    private CancellationTokenSource? _abbruch;
    /// <summary>
    /// Set from the welcome radio buttons. UebertragenAsync can still change it: through the dialog
    /// when an install is found, or back to false when an update finds nothing. It later decides
    /// whether step 4 is skipped.
    /// </summary>
    private bool _aktualisierung;
    private bool _docker;
    private string _dockerOrdner = "";
    private bool _dockerPerSftp;

    /// <summary>
    /// Access data shared by the webspace access step and the container SFTP path. It survives step
    /// rebuilds, so going back shows what was entered before.
    /// </summary>
    private readonly Zugang _zugang = new();
    /// <summary>
    /// Server address used by the check and the setup, and the base of every link on the final
    /// screen and the summary sheet.
    /// </summary>
    private string _adresse = "";
    /// <summary>
    /// Settings sent to the server by EinrichtenAsync. The upload password and the status key are
    /// random values made once when the form is constructed, so returning to step 4 shows the same
    /// values. Keys that have no field on step 4 are still sent, with these defaults.
    /// </summary>
    private readonly Dictionary<string, string> _einrichtung = new()
    {
        ["DB_HOST"] = "localhost",
        ["DB_PORT"] = "3306",
        ["DB_NAME"] = "",
        ["DB_USER"] = "",
        ["DB_PASS"] = "",
        ["ADMIN_USER"] = "admin",
        ["ADMIN_PASS"] = "",
        ["ADMIN_PASS_2"] = "",
        ["UPLOAD_AUTH_USER"] = "fotobox",
        ["UPLOAD_AUTH_PASS"] = Geheimnis(24),
        ["STATUS_API_KEY"] = Geheimnis(32),
        ["REMOTE_ACCESS_BASE_DOMAIN"] = "",
        ["REMOTE_ACCESS_SECRET"] = "",
        ["CLOUDFLARE_API_TOKEN"] = "",
        ["CLOUDFLARE_ACCOUNT_ID"] = "",
    };

    /// <summary>
    /// Controls of the current step, replaced each time their step is built. They stay null until
    /// their step is first shown, which is what the null checks and ?? fallbacks in the Lesen
    /// methods guard against.
    /// </summary>
    private RadioButton? _wWebspace;
    private RadioButton? _wDocker;
    private RadioButton? _wNeu;
    private RadioButton? _wAktualisieren;
    private RadioButton? _zOrdner;
    private RadioButton? _zSftp;
    private TextBox? _fOrdner;
    private Panel? _sftpFach;
    private TextBox? _fServer;
    private TextBox? _fBenutzer;
    private TextBox? _fPasswort;
    private TextBox? _fVerzeichnis;
    private TextBox? _fPort;
    private ComboBox? _fArt;
    private ProgressBar? _balken;
    private Label? _stand;
    private TextBox? _protokoll;
    private TextBox? _fAdresse;
    private Panel? _befundeFach;
    /// <summary>
    /// Text boxes of step 4, keyed like _einrichtung. Zeige clears this map, so it holds entries
    /// only while step 4 is on screen.
    /// </summary>
    private readonly Dictionary<string, TextBox> _felder = new();

    public Assistent()
    {
        // Every size is capped at the working area of the screen under the cursor. For example,
        // with a 600 px high working area and Massstab.Px(720) above that, Height becomes 600, so
        // the window never outgrows the screen.
        var arbeitsflaeche = Screen.FromPoint(Cursor.Position).WorkingArea;
        Width = Math.Min(Massstab.Px(880), arbeitsflaeche.Width);
        Height = Math.Min(Massstab.Px(720), arbeitsflaeche.Height);
        MinimumSize = new Size(Math.Min(Massstab.Px(820), arbeitsflaeche.Width),
                               Math.Min(Massstab.Px(660), arbeitsflaeche.Height));
        StartPosition = FormStartPosition.CenterScreen;
        BackColor = Color.White;
        Font = new Font("Segoe UI", 9.75f);

        _inhalt = new Panel
        {
            Dock = DockStyle.Fill,
            Padding = Massstab.Rand(28, 20, 28, 8),
            AutoScroll = true,
        };

        // Header with the step title and subtitle, which Kopf rewrites for each step.
        var kopf = new Panel { Dock = DockStyle.Top, Height = Massstab.Px(92),
            Padding = Massstab.Rand(28, 18, 28, 0), BackColor = Color.White };
        _titel = new Label { Dock = DockStyle.Top, Height = Massstab.Px(34),
            Font = new Font("Segoe UI Semibold", 15f) };
        _unterzeile = new Label { Dock = DockStyle.Top, Height = Massstab.Px(42),
            ForeColor = Color.FromArgb(90, 96, 105) };
        // Docking runs from the last added control to the first, so _titel, added second, takes
        // the top edge and _unterzeile sits below it.
        kopf.Controls.Add(_unterzeile);
        kopf.Controls.Add(_titel);

        var fuss = new Panel { Dock = DockStyle.Bottom, Height = Massstab.Px(62),
            Padding = Massstab.Rand(28, 12, 28, 12), BackColor = Color.FromArgb(247, 248, 250) };
        var knoepfe = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft,
            WrapContents = false };
        // The flow runs right to left, so _weiter, added first, sits at the right edge, followed
        // by back and then close.
        _weiter = new Button { Width = Massstab.Px(170), Height = Massstab.Px(34) };
        _zurueck = new Button { Width = Massstab.Px(110), Height = Massstab.Px(34) };
        _schliessen = new Button { Width = Massstab.Px(110), Height = Massstab.Px(34) };
        knoepfe.Controls.Add(_weiter);
        knoepfe.Controls.Add(_zurueck);
        knoepfe.Controls.Add(_schliessen);

        // Sprachwahl links im Fuß: sie wechselt die ganze Oberfläche
        var sprachfach = new FlowLayoutPanel { Dock = DockStyle.Left, Width = Massstab.Px(190),
            FlowDirection = FlowDirection.LeftToRight, WrapContents = false };
        _sprachwahl = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = Massstab.Px(130) };
        // Only the display name is used. The combo index equals the index in Texte.Alle, which
        // SpracheWechseln relies on when it maps the selection back.
        foreach (var (_, name, _) in Texte.Alle)
        {
            _sprachwahl.Items.Add(name);
        }
        // FindIndex returns -1 when the current language is not in the list, and Math.Max falls
        // back to the first entry. The index is set before the handler on the next lines is
        // attached, so startup does not trigger SpracheWechseln.
        _sprachwahl.SelectedIndex = Math.Max(0, Array.FindIndex(Texte.Alle, a => a.Wert == Texte.Aktuell));
        _sprachwahl.Margin = Massstab.Rand(0, 4, 0, 0);
        _sprachwahl.AccessibleName = Texte.T("sprache");
        _sprachwahl.SelectedIndexChanged += (_, _) => SpracheWechseln();
        sprachfach.Controls.Add(_sprachwahl);
        new ToolTip().SetToolTip(_sprachwahl, "Sprache / Language");

        fuss.Controls.Add(knoepfe);
        fuss.Controls.Add(sprachfach);

        // Added in the order content, footer, header, so the header and footer claim their edges
        // first and the Fill panel takes what is left.
        Controls.Add(_inhalt);
        Controls.Add(fuss);
        Controls.Add(kopf);

        // The handler awaits WeiterAsync, so a step change that follows an upload or a setup call
        // happens on the UI thread after the await.
        _weiter.Click += async (_, _) => await WeiterAsync();
        // Back from step 3 goes to step 1 and skips the upload screen, so a new upload only starts
        // again through Weiter on step 1.
        _zurueck.Click += (_, _) => Zeige(_schritt == 3 ? 1 : _schritt - 1);
        _schliessen.Click += (_, _) => Close();
        FormClosed += (_, _) => _abbruch?.Cancel();

        Zeige(0);
    }

    // ---------------------------------------------------------------------
    // Ablauf
    // ---------------------------------------------------------------------
    private string Merkmal => _docker ? "index.php" : "zugangsdaten.php";

    /// <summary>
    /// Turns the footer into a single finish button. Weiter takes the close label, and WeiterAsync
    /// closes the form on step 5 and on the container variant of step 3. Back is disabled because
    /// there is nothing left to redo.
    /// </summary>
    private void AbschlussKnoepfe()
    {
        _weiter.Text = Texte.T("knopf.beenden");
        _schliessen.Visible = false;
        _zurueck.Enabled = false;
    }

    /// <summary>Nach dem Wechsel: der aktuelle Schritt wird am neuen Text neu gebaut, nach einer gescheiterten Übertragung der Zugang.</summary>
    private void SpracheWechseln()
    {
        // A SelectedIndex of -1 is mapped to the first language.
        Texte.Setzen(Texte.Alle[Math.Max(0, _sprachwahl.SelectedIndex)].Wert);
        // Inputs are saved before the rebuild; otherwise the new controls would be filled from the
        // fields and lose what was typed since the last read.
        EingabenMerken();
        // The language box is enabled on step 2 only after a failed or cancelled upload. There the
        // wizard returns to step 1 so the access data can be corrected in the new language.
        Zeige(_schritt == 2 ? 1 : _schritt);
    }

    private void EingabenMerken()
    {
        // Only steps with inputs are read; steps 2 and 5 have nothing to save.
        switch (_schritt)
        {
            case 0: WillkommenLesen(); break;
            case 1: if (_docker) ZielLesen(); else ZugangLesen(); break;
            // Keeps the previous address when step 3 has no address field, as on the container
            // finish screen.
            case 3: _adresse = _fAdresse?.Text.Trim() ?? _adresse; break;
            case 4:
                foreach (var (schluessel, feld) in _felder)
                {
                    // Copied untrimmed here; EinrichtenAsync trims the values when setup actually
                    // runs.
                    _einrichtung[schluessel] = feld.Text;
                }

                break;
        }
    }

    private void Zeige(int schritt)
    {
        // Negative values become 0. Values above 4 fall through to the default branch and show the
        // final screen.
        _schritt = Math.Max(0, schritt);
        Text = Texte.T("fenster.titel");
        _zurueck.Text = Texte.T("knopf.zurueck");
        _weiter.Text = Texte.T("knopf.weiter");
        _schliessen.Text = Texte.T("knopf.beenden");
        _schliessen.Visible = true;
        _inhalt.Controls.Clear();
        _felder.Clear();

        // Back is off during the upload and on the final screen. Language is locked on step 2
        // because a switch there rebuilds step 1 and would remove the progress controls that the
        // upload still writes to.
        _zurueck.Enabled = _schritt > 0 && _schritt != 2 && _schritt != 5;
        // Re-enabled on every rebuild; the builders for the missing-payload case and the upload
        // screen turn it off again.
        _weiter.Enabled = true;
        _sprachwahl.Enabled = _schritt != 2;

        switch (_schritt)
        {
            case 0: SchrittWillkommen(); break;
            case 1: if (_docker) SchrittZiel(); else SchrittZugang(); break;
            case 2: SchrittUebertragen(); break;
            case 3: if (_docker) SchrittContainerFertig(); else SchrittPruefen(); break;
            case 4: SchrittEinrichten(); break;
            default: SchrittFertig(); break;
        }

        _inhalt.PerformLayout();
    }

    private async Task WeiterAsync()
    {
        // Step 2 has no case because its builder disables Weiter.
        switch (_schritt)
        {
            case 0:
                WillkommenLesen();
                Zeige(1);
                break;
            case 1:
                // Validates first. On success it shows the upload screen and awaits the upload,
                // which itself moves on to step 3 when it succeeds.
                if (_docker ? ZielUebernehmen() : ZugangUebernehmen())
                {
                    Zeige(2);
                    await UebertragenAsync();
                }

                break;
            case 3:
                if (_docker)
                {
                    Close();
                }
                else if (AdresseUebernehmen())
                {
                    // An update skips the setup step 4 and goes straight to step 5, which shows
                    // the update end screen.
                    Zeige(_aktualisierung ? 5 : 4);
                }

                break;
            case 4:
                await EinrichtenAsync();
                break;
            case 5:
                Close();
                break;
        }
    }

    // ---------------------------------------------------------------------
    // Schritt 0: Willkommen
    // ---------------------------------------------------------------------

    private void SchrittWillkommen()
    {
        Kopf(Texte.T("willkommen.titel"), Texte.T("willkommen.unterzeile"));

        var abschnitte = new Panel { Dock = DockStyle.Top, AutoSize = true,
            Padding = Massstab.Rand(0, 0, 0, 6) };

        // Erster Zweig: was wird getan?
        var vorgang = new Panel { Dock = DockStyle.Top, AutoSize = true, Padding = Massstab.Rand(0, 10, 0, 0) };
        // Auswahl adds the help label before the radio button. With plain Controls.Add the later
        // control docks higher, so the heading, added last, ends up on top, then the "new" choice
        // with its help, then the "update" choice.
        _wAktualisieren = Auswahl(vorgang, Texte.T("willkommen.vorgang.aktualisieren"),
            Texte.T("willkommen.vorgang.aktualisieren.hilfe"), _aktualisierung);
        _wNeu = Auswahl(vorgang, Texte.T("willkommen.vorgang.neu"),
            Texte.T("willkommen.vorgang.neu.hilfe"), !_aktualisierung);
        vorgang.Controls.Add(Ueberschrift(Texte.T("willkommen.vorgang")));

        // Zweiter Zweig: wohin
        var art = new Panel { Dock = DockStyle.Top, AutoSize = true };
        _wDocker = Auswahl(art, Texte.T("willkommen.art.docker"),
            Texte.T("willkommen.art.docker.hilfe"), _docker);
        _wWebspace = Auswahl(art, Texte.T("willkommen.art.webspace"),
            Texte.T("willkommen.art.webspace.hilfe"), !_docker);
        art.Controls.Add(Ueberschrift(Texte.T("willkommen.art")));

        // art is added after vorgang, so it docks above it and the destination question appears
        // first.
        abschnitte.Controls.Add(vorgang);
        abschnitte.Controls.Add(art);

        _inhalt.Controls.Add(abschnitte);
        _inhalt.Controls.Add(new Label { Dock = DockStyle.Top, AutoSize = false, Height = Massstab.Px(132),
            Text = Texte.T("willkommen.text") });

        // Without the embedded payload there is nothing to upload, so Weiter stays disabled on
        // this screen.
        if (!NutzlastVorhanden())
        {
            _inhalt.Controls.Add(Warnkasten(Texte.T("willkommen.ohne.nutzlast")));
            _weiter.Enabled = false;
        }
    }

    private static Label Ueberschrift(string text) => new()
    {
        Dock = DockStyle.Top, Height = Massstab.Px(26), Text = text,
        Font = new Font("Segoe UI Semibold", 10f),
    };

    /// <summary>
    /// Returns the radio button so the caller can read Checked later; the help label docks below
    /// it.
    /// </summary>
    private static RadioButton Auswahl(Control eltern, string text, string hilfe, bool gewaehlt)
    {
        eltern.Controls.Add(new Label { Dock = DockStyle.Top, Height = Massstab.Px(20), Text = hilfe,
            ForeColor = Color.FromArgb(110, 116, 125), Padding = Massstab.Rand(22, 0, 0, 0) });
        var wahl = new RadioButton { Dock = DockStyle.Top, Height = Massstab.Px(24), Text = text,
            Checked = gewaehlt };
        eltern.Controls.Add(wahl);
        return wahl;
    }

    private void WillkommenLesen()
    {
        // Each value changes only if its control exists; otherwise the previous choice is kept.
        if (_wDocker is not null)
        {
            _docker = _wDocker.Checked;
        }

        if (_wAktualisieren is not null)
        {
            _aktualisierung = _wAktualisieren.Checked;
        }
    }

    // ---------------------------------------------------------------------
    // Schritt 1: wohin und wie — beim Docker zwei verschiedene Wege
    // ---------------------------------------------------------------------

    /// <summary>Container: Ordner im Dateimanager oder per SFTP ins Verzeichnis des Compose-Stacks.</summary>
    private void SchrittZiel()
    {
        Kopf(Texte.T("ziel.titel"), Texte.T("ziel.unterzeile"));
        _inhalt.Controls.Add(Hinweiskasten(Texte.T("ziel.erklaerung")));

        var inhalt = Raster();

        // SFTP ins Dateizimmer, beide Wege leben gleichzeitig, damit die Wahl nichts vergisst
        _sftpFach = new Panel { Dock = DockStyle.Top, AutoSize = true, Visible = _dockerPerSftp };
        _fServer = Feld(_sftpFach, Texte.T("ziel.sftp.server"), _zugang.Server, Texte.T("ziel.sftp.server.hilfe"));
        _fBenutzer = Feld(_sftpFach, Texte.T("zugang.benutzer"), _zugang.Benutzer);
        _fPasswort = Feld(_sftpFach, Texte.T("zugang.passwort"), _zugang.Passwort, "", geheim: true);
        // A port of 0 is shown as an empty field, matching how ZielLesen stores an empty or
        // invalid entry.
        _fPort = Feld(_sftpFach, Texte.T("zugang.port"), _zugang.Port > 0 ? _zugang.Port.ToString() : "",
            Texte.T("ziel.sftp.port.hilfe"));
        _fVerzeichnis = Feld(_sftpFach, Texte.T("ziel.sftp.verzeichnis"), _zugang.Verzeichnis,
            Texte.T("ziel.sftp.verzeichnis.hilfe"));

        // Der Ordnerweg braucht die Schaltfläche (von der Wahl unten angesteuert)
        var ordnerFach = new Panel { Dock = DockStyle.Top, AutoSize = true, Visible = !_dockerPerSftp };
        _fOrdner = Feld(ordnerFach, Texte.T("ziel.ordner"), _dockerOrdner, Texte.T("ziel.ordner.hilfe"));
        var ordnerKnopf = new Button { Text = Texte.T("ziel.ordner.suchen"), Width = Massstab.Px(170),
            Height = Massstab.Px(30), Dock = DockStyle.Top, Margin = Massstab.Rand(0, 4, 0, 8) };
        ordnerKnopf.Click += (_, _) =>
        {
            using var auswahl = new FolderBrowserDialog
            {
                Description = Texte.T("ziel.ordner.suchen"),
                ShowNewFolderButton = true,
            };
            // Browsing starts at the typed folder only when that folder exists.
            if (_fOrdner is not null && Directory.Exists(_fOrdner.Text.Trim()))
            {
                auswahl.SelectedPath = _fOrdner.Text.Trim();
            }

            if (auswahl.ShowDialog(this) == DialogResult.OK && _fOrdner is not null)
            {
                _fOrdner.Text = auswahl.SelectedPath;
            }
        };
        Einhaengen(ordnerFach, ordnerKnopf);

        _zSftp = new RadioButton { Dock = DockStyle.Top, Height = Massstab.Px(24),
            Text = Texte.T("ziel.weg.sftp"), Checked = _dockerPerSftp };
        _zOrdner = new RadioButton { Dock = DockStyle.Top, Height = Massstab.Px(24),
            Text = Texte.T("ziel.weg.ordner"), Checked = !_dockerPerSftp };
        // Attached only to _zOrdner. Both radios share one container, so checking _zSftp unchecks
        // _zOrdner and still fires its CheckedChanged.
        void Wegwahl()
        {
            ordnerFach.Visible = _zOrdner.Checked;
            _sftpFach.Visible = !_zOrdner.Checked;
        }

        _zOrdner.CheckedChanged += (_, _) => Wegwahl();

        // Von unten nach oben gedockt, sonst rutschen die Felder hinter die Wahl
        inhalt.Controls.Add(_sftpFach);
        inhalt.Controls.Add(ordnerFach);
        inhalt.Controls.Add(_zSftp);
        inhalt.Controls.Add(_zOrdner);
        _inhalt.Controls.Add(inhalt);
    }

    private void ZielLesen()
    {
        // The folder path is read on both paths so that a later switch back still finds it.
        _dockerPerSftp = _zSftp?.Checked ?? _dockerPerSftp;
        _dockerOrdner = _fOrdner?.Text.Trim() ?? _dockerOrdner;
        // _zugang is changed only on the SFTP path, and Art is forced to Sftp there; the folder
        // path leaves the webspace access data alone.
        if (_dockerPerSftp)
        {
            _zugang.Art = Verbindungsart.Sftp;
            _zugang.Server = _fServer?.Text.Trim() ?? _zugang.Server;
            _zugang.Benutzer = _fBenutzer?.Text.Trim() ?? _zugang.Benutzer;
            _zugang.Passwort = _fPasswort?.Text ?? _zugang.Passwort;
            _zugang.Verzeichnis = _fVerzeichnis?.Text.Trim() ?? _zugang.Verzeichnis;
            // "2222" gives 2222, while "", "abc", "0" and "-5" all give 0.
            _zugang.Port = int.TryParse(_fPort?.Text.Trim(), out var p) && p > 0 ? p : 0;
        }
    }

    private bool ZielUebernehmen()
    {
        ZielLesen();
        if (_dockerPerSftp)
        {
            // Dieselbe Prüfung wie im Schritt Zugang, derselbe Text
            if (_zugang.Server.Length == 0 || _zugang.Benutzer.Length == 0 || _zugang.Passwort.Length == 0)
            {
                Sagen(Texte.T("zugang.fehlt"));
                return false;
            }

            if (_zugang.Verzeichnis.Length == 0)
            {
                Sagen(Texte.T("ziel.sftp.verzeichnis.fehlt"));
                return false;
            }

            return true;
        }

        // The folder is only checked for being non-empty; whether it exists or can be written to
        // is left to the transfer.
        if (_dockerOrdner.Length == 0)
        {
            Sagen(Texte.T("ziel.ordner.fehlt"));
            return false;
        }

        return true;
    }

    /// <summary>Die Zugangsdaten werden hier nur gesammelt, die Übertragung übernimmt später UebertragungBau.</summary>
    private void SchrittZugang()
    {
        // Fields are filled from _zugang, so going back from a failed upload shows what was
        // entered before.
        Kopf(Texte.T("zugang.titel"), Texte.T("zugang.unterzeile"));

        var inhalt = Raster();
        _fServer = Feld(inhalt, Texte.T("zugang.server"), _zugang.Server, Texte.T("zugang.server.hilfe"));
        _fBenutzer = Feld(inhalt, Texte.T("zugang.benutzer"), _zugang.Benutzer);
        _fPasswort = Feld(inhalt, Texte.T("zugang.passwort"), _zugang.Passwort, "", geheim: true);
        _fVerzeichnis = Feld(inhalt, Texte.T("zugang.verzeichnis"), _zugang.Verzeichnis, Texte.T("zugang.verzeichnis.hilfe"));
        _fPort = Feld(inhalt, Texte.T("zugang.port"), _zugang.Port > 0 ? _zugang.Port.ToString() : "", Texte.T("zugang.port.hilfe"));

        _fArt = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, Height = Massstab.Px(26) };
        // The index is cast directly between the list and Verbindungsart, so these four items must
        // stay in the order of the enum values.
        _fArt.Items.AddRange(new object[]
        {
            Texte.T("zugang.art.auto"), Texte.T("zugang.art.pflicht"),
            Texte.T("zugang.art.keine"), Texte.T("zugang.art.sftp"),
        });
        _fArt.SelectedIndex = (int)_zugang.Art;
        Beschriftet(inhalt, Texte.T("zugang.art"), _fArt, Texte.T("zugang.art.hilfe"));

        _inhalt.Controls.Add(inhalt);
    }

    private void ZugangLesen()
    {
        _zugang.Server = _fServer?.Text.Trim() ?? _zugang.Server;
        _zugang.Benutzer = _fBenutzer?.Text.Trim() ?? _zugang.Benutzer;
        // The password is not trimmed, so leading or trailing spaces stay part of it, unlike
        // server, user and directory.
        _zugang.Passwort = _fPasswort?.Text ?? _zugang.Passwort;
        _zugang.Verzeichnis = _fVerzeichnis?.Text.Trim() ?? _zugang.Verzeichnis;
        // SelectedIndex -1 (nothing selected) keeps the previous Art.
        if (_fArt is not null && _fArt.SelectedIndex >= 0)
        {
            _zugang.Art = (Verbindungsart)_fArt.SelectedIndex;
        }

        _zugang.Port = int.TryParse(_fPort?.Text.Trim(), out var p) && p > 0 ? p : 0;
    }

    private bool ZugangUebernehmen()
    {
        ZugangLesen();
        // Unlike the container SFTP path, an empty directory is accepted here.
        if (_zugang.Server.Length == 0 || _zugang.Benutzer.Length == 0 || _zugang.Passwort.Length == 0)
        {
            Sagen(Texte.T("zugang.fehlt"));
            return false;
        }

        return true;
    }

    // ---------------------------------------------------------------------
    // Schritt 2: Hochladen
    // ---------------------------------------------------------------------

    private void SchrittUebertragen()
    {
        Kopf(Texte.T("laden.titel"), Texte.T("laden.unterzeile"));

        _balken = new ProgressBar { Dock = DockStyle.Top, Height = Massstab.Px(8), Style = ProgressBarStyle.Continuous };
        _stand = new Label { Dock = DockStyle.Top, Height = Massstab.Px(30), Padding = Massstab.Rand(0, 8, 0, 0),
            Text = Texte.T("laden.start") };
        _protokoll = new TextBox
        {
            Dock = DockStyle.Fill,
            Multiline = true,
            ReadOnly = true,
            ScrollBars = ScrollBars.Vertical,
            BackColor = Color.FromArgb(250, 250, 251),
            BorderStyle = BorderStyle.FixedSingle,
            Font = new Font("Consolas", 9f),
        };

        // _protokoll is Fill and added first, so it docks last and takes the space below the bar
        // and the status line. Those two dock to the top in reverse order of adding, with the bar
        // at the very top.
        _inhalt.Controls.Add(_protokoll);
        _inhalt.Controls.Add(_stand);
        _inhalt.Controls.Add(_balken);
        _weiter.Enabled = false;
    }

    private async Task UebertragenAsync()
    {
        // A new token source is created for each upload attempt, so a retry after a cancel does
        // not start out already cancelled.
        _abbruch = new CancellationTokenSource();
        var abbruch = _abbruch.Token;
        IUebertragung? uebertragung = null;

        try
        {
            Melden(Texte.T("laden.auspacken"));
            // Unpacking runs on the thread pool to keep the window responsive. The token passed to
            // Task.Run only stops the task from starting; it does not interrupt extraction once it
            // is under way.
            _nutzlast = await Task.Run(NutzlastAuspacken, abbruch);

            // A local folder transfer is used only in container mode without SFTP. Webspace
            // uploads and container SFTP uploads both go through UebertragungBau.Fuer with
            // _zugang.
            uebertragung = _docker && !_dockerPerSftp
                ? new OrdnerUebertragung(_dockerOrdner)
                : UebertragungBau.Fuer(_zugang);
            Melden(Texte.T("laden.anmelden"));
            var verschluesselt = await Task.Run(() => uebertragung.Anmelden(abbruch), abbruch);
            Melden(verschluesselt ? Texte.T("laden.verschluesselt") : Texte.T("laden.offen"));
            // If encryption was required and the login is unencrypted, the upload ends with this
            // message through the general catch below.
            if (!verschluesselt && _zugang.Art == Verbindungsart.FtpsPflicht)
            {
                throw new InvalidOperationException(Texte.T("laden.kein.ftps"));
            }

            // Merkmal is index.php in container mode and zugangsdaten.php otherwise; finding that
            // file on the target counts as an existing install.
            var merkmal = Merkmal;
            var vorhanden = await Task.Run(() => uebertragung.Vorhanden(merkmal), abbruch);

            // Schon installiert und noch nicht gesagt, was man will: nachfragen, nicht stillschweigend drüber
            if (!_aktualisierung && vorhanden)
            {
                // The cancel answer is turned into OperationCanceledException so that it takes the
                // same path as a closed window.
                var wahl = WahlDialog.Fragen(this, _docker);
                if (wahl == Wahl.Abbrechen)
                {
                    throw new OperationCanceledException();
                }

                _aktualisierung = wahl == Wahl.Aktualisieren;
            }
            else if (_aktualisierung && !vorhanden)
            {
                // An update was requested but nothing was found, so the run falls back to a new
                // install and the setup step will follow.
                Melden(Texte.T("laden.nichts.zu.aktualisieren"));
                _aktualisierung = false;
            }

            // For a new install the skip set is empty, so the Geschont files are uploaded too.
            var auslassen = _aktualisierung ? Geschont : new HashSet<string>();
            if (_aktualisierung)
            {
                Melden(Texte.T("laden.geschont", string.Join(", ", Geschont)));
            }

            // Counted with the same skip set as the upload, so the bar maximum fits the number of
            // files that will be reported.
            var gesamt = UebertragungBau.Bestand(_nutzlast, auslassen).Count();
            if (_balken is not null)
            {
                _balken.Maximum = gesamt;
            }

            // Die Zählung kommt aus dem Hintergrundthread: die Sichten gehören dem Anzeigethread (BeginInvoke)
            await Task.Run(() => uebertragung.OrdnerHochladen(_nutzlast, auslassen,
                (fertig, alle, name) => BeginInvoke(new Action(() =>
                {
                    if (_balken is not null)
                    {
                        // Clamped because a ProgressBar throws when Value exceeds Maximum.
                        _balken.Value = Math.Min(fertig, _balken.Maximum);
                    }

                    if (_stand is not null)
                    {
                        _stand.Text = Texte.T("laden.fortschritt", fertig, alle);
                    }

                    // Logs every tenth file and the last one; with 23 files, names appear at 10,
                    // 20 and 23.
                    if (_protokoll is not null && (fertig % 10 == 0 || fertig == alle))
                    {
                        Melden("  " + name);
                    }
                })), abbruch,
                zeile => BeginInvoke(new Action(() => Melden(zeile)))), abbruch);

            Melden("");
            Melden(Texte.T("laden.fertig", gesamt));
            if (_stand is not null)
            {
                _stand.Text = Texte.T("laden.fertig.kurz");
            }

            // Zeige also enables Weiter; step 3 then shows the check screen or the container
            // finish, depending on _docker.
            _weiter.Enabled = true;
            Zeige(3);
        }
        catch (OperationCanceledException)
        {
            // Reached by cancelling the dialog, by closing the window, or by a cancelled token.
            // Back and language are enabled again so the user can return to step 1.
            Melden(Texte.T("laden.abgebrochen"));
            _zurueck.Enabled = true;
            _sprachwahl.Enabled = true;
        }
        catch (Exception fehler)
        {
            Melden("");
            // The innermost exception is used because its message usually names the actual cause,
            // not a wrapper.
            var grund = fehler.GetBaseException().Message;
            Melden("FEHLER / ERROR: " + grund);
            // The box is added below the log on the upload screen and stays there until the user
            // leaves the step.
            _inhalt.Controls.Add(Warnkasten(Texte.T("laden.fehler", grund)));
            _zurueck.Enabled = true;
            _sprachwahl.Enabled = true;
        }
        finally
        {
            // Disposed after success and after failure. It is still null when the failure came
            // before the transfer was created, for example while unpacking.
            uebertragung?.Dispose();
        }
    }

    private void Melden(string zeile)
    {
        // Does nothing while no log box exists, so calls made before step 2 is built are harmless.
        _protokoll?.AppendText(zeile + Environment.NewLine);
    }

    // ---------------------------------------------------------------------
    // Schritte 3 und 4: Prüfen und Einrichten
    // ---------------------------------------------------------------------

    private void SchrittPruefen()
    {
        Kopf(Texte.T("pruefen.titel"), Texte.T("pruefen.unterzeile"));

        var inhalt = Raster();

        // An address entered earlier wins over the guess from the server name.
        var adresse = _adresse.Length > 0 ? _adresse : AdresseRaten();
        _fAdresse = Feld(inhalt, Texte.T("pruefen.adresse"), adresse, Texte.T("pruefen.adresse.hilfe"));

        var knopf = new Button { Text = Texte.T("pruefen.knopf"), Width = Massstab.Px(150),
            Height = Massstab.Px(32), Dock = DockStyle.Top, Margin = Massstab.Rand(0, 8, 0, 8) };
        knopf.Click += async (_, _) => await PruefenAsync();
        Einhaengen(inhalt, knopf);

        _befundeFach = new Panel { Dock = DockStyle.Top, AutoSize = true, Padding = Massstab.Rand(0, 12, 0, 0) };
        Einhaengen(inhalt, _befundeFach);

        _inhalt.Controls.Add(inhalt);
    }

    private bool AdresseUebernehmen()
    {
        _adresse = _fAdresse?.Text.Trim() ?? "";
        if (_adresse.Length == 0)
        {
            Sagen(Texte.T("pruefen.adresse.fehlt"));
            return false;
        }

        return true;
    }

    private async Task PruefenAsync()
    {
        // A missing address stops the check with a message. _befundeFach is null only if step 3
        // was never built.
        if (!AdresseUebernehmen() || _befundeFach is null)
        {
            return;
        }

        // The placeholder line stays visible while the requests run and is cleared once the
        // results arrive.
        _befundeFach.Controls.Clear();
        _befundeFach.Controls.Add(new Label { Dock = DockStyle.Top, Height = Massstab.Px(24),
            Text = Texte.T("pruefen.laeuft") });
        try
        {
            using var pruefung = new Serverpruefung(_adresse, Texte.Kuerzel);
            // The findings, the protection check and the setup state are fetched one after another
            // on the same instance.
            IReadOnlyList<Befund> befunde = await pruefung.BefundeHolenAsync();
            var schutz = await pruefung.SchutzGreiftAsync();
            var stand = await pruefung.StandHolenAsync();

            _befundeFach.Controls.Clear();
            var fehler = befunde.Where(b => b.IstFehler).ToList();
            var warnungen = befunde.Where(b => b.IstWarnung).ToList();

            if (!schutz)
            {
                Einhaengen(_befundeFach, Warnkasten(Texte.T("pruefen.schutz.fehlt")));
            }

            // A locked setup on a new install means the server is already set up, so the user is
            // warned before sending settings again.
            if (stand == Einrichtungsstand.Gesperrt && !_aktualisierung)
            {
                Einhaengen(_befundeFach, Warnkasten(Texte.T("pruefen.schon.fertig")));
            }

            // Bei einer Aktualisierung wird der Server nach der Prüfung zusätzlich geweckt
            if (_aktualisierung)
            {
                // Only in update mode: after the check, the server gets an extra wake call.
                await pruefung.AufwachenAsync();
            }

            // Errors are listed before warnings, each as one line from Befundzeile.
            foreach (var zeile in fehler.Concat(warnungen))
            {
                Einhaengen(_befundeFach, Befundzeile(zeile));
            }

            // Example: 12 findings with 1 error and 2 warnings show the partial text with 9 of 12.
            Einhaengen(_befundeFach, fehler.Count == 0 && warnungen.Count == 0
                ? Gutkasten(Texte.T("pruefen.alles.gut", befunde.Count))
                : Gutkasten(Texte.T("pruefen.teilweise", befunde.Count - fehler.Count - warnungen.Count, befunde.Count)));

            // Weiter is already enabled when step 3 is shown. A check with errors turns it off,
            // and a later check without errors turns it back on.
            _weiter.Enabled = fehler.Count == 0;
            if (fehler.Count > 0)
            {
                Einhaengen(_befundeFach, Warnkasten(Texte.T("pruefen.rote.punkte")));
            }
        }
        catch (Exception fehler)
        {
            // Any failure replaces all findings with one box naming the message; Weiter keeps its
            // current state.
            _befundeFach.Controls.Clear();
            _befundeFach.Controls.Add(Warnkasten(Texte.T("pruefen.nicht.erreichbar", fehler.Message)));
        }
    }

    private void SchrittEinrichten()
    {
        Kopf(Texte.T("einrichten.titel"), Texte.T("einrichten.unterzeile"));

        // A fixed-height row with two fixed-width columns and no wrapping keeps the database block
        // beside the account blocks.
        var spalten = new FlowLayoutPanel { Dock = DockStyle.Top, Height = Massstab.Px(400),
            FlowDirection = FlowDirection.LeftToRight, WrapContents = false };
        var links = new Panel { Width = Massstab.Px(380), Height = Massstab.Px(380),
            Margin = Massstab.Rand(0, 0, 28, 0) };
        var rechts = new Panel { Width = Massstab.Px(380), Height = Massstab.Px(380) };

        Abschnitt(links, Texte.T("einrichten.db"));
        // Keys equal the _einrichtung keys, so EinrichtenAsync and EingabenMerken can copy the
        // values back by key.
        _felder["DB_HOST"] = Feld(links, Texte.T("einrichten.db.host"), _einrichtung["DB_HOST"], Texte.T("einrichten.db.host.hilfe"));
        _felder["DB_NAME"] = Feld(links, Texte.T("einrichten.db.name"), _einrichtung["DB_NAME"]);
        _felder["DB_USER"] = Feld(links, Texte.T("einrichten.db.benutzer"), _einrichtung["DB_USER"]);
        _felder["DB_PASS"] = Feld(links, Texte.T("einrichten.db.passwort"), _einrichtung["DB_PASS"], "", geheim: true);
        _felder["DB_PORT"] = Feld(links, Texte.T("einrichten.db.port"), _einrichtung["DB_PORT"], Texte.T("einrichten.db.port.hilfe"));

        Abschnitt(rechts, Texte.T("einrichten.admin"));
        _felder["ADMIN_USER"] = Feld(rechts, Texte.T("einrichten.admin.benutzer"), _einrichtung["ADMIN_USER"]);
        _felder["ADMIN_PASS"] = Feld(rechts, Texte.T("einrichten.admin.passwort"), _einrichtung["ADMIN_PASS"], Texte.T("einrichten.admin.passwort.hilfe"), geheim: true);
        _felder["ADMIN_PASS_2"] = Feld(rechts, Texte.T("einrichten.admin.wiederholen"), _einrichtung["ADMIN_PASS_2"], "", geheim: true);

        Abschnitt(rechts, Texte.T("einrichten.fotobox"));
        // The upload account reuses the admin captions for user and password; only the help text
        // differs.
        _felder["UPLOAD_AUTH_USER"] = Feld(rechts, Texte.T("einrichten.admin.benutzer"), _einrichtung["UPLOAD_AUTH_USER"]);
        _felder["UPLOAD_AUTH_PASS"] = Feld(rechts, Texte.T("einrichten.admin.passwort"), _einrichtung["UPLOAD_AUTH_PASS"], Texte.T("einrichten.fotobox.passwort.hilfe"));

        spalten.Controls.Add(links);
        spalten.Controls.Add(rechts);
        _inhalt.Controls.Add(spalten);

        // Weiter is relabelled as the setup action on this step only; the next Zeige call resets
        // it.
        _weiter.Text = Texte.T("knopf.einrichten");
    }

    private async Task EinrichtenAsync()
    {
        // All fields, passwords included, are trimmed before they are compared and sent.
        foreach (var (schluessel, feld) in _felder)
        {
            _einrichtung[schluessel] = feld.Text.Trim();
        }

        // Both password fields are compared after trimming, so two empty fields count as equal and
        // pass this check.
        if (_einrichtung["ADMIN_PASS"] != _einrichtung["ADMIN_PASS_2"])
        {
            Sagen(Texte.T("einrichten.passwort.ungleich"));
            return;
        }

        // Disabled while the request runs so that a second click cannot send the settings twice.
        _weiter.Enabled = false;
        _weiter.Text = Texte.T("knopf.laeuft");
        try
        {
            using var pruefung = new Serverpruefung(_adresse, Texte.Kuerzel);
            var (ergebnis, grund) = await pruefung.EinrichtenAsync(_einrichtung);
            // A locked setup also counts as success and leads to the final screen.
            if (ergebnis is Einrichtungsstand.Fertig or Einrichtungsstand.Gesperrt)
            {
                Zeige(5);
            }
            else
            {
                // The server's reason is shown when one was given; otherwise a generic failure
                // text is shown.
                Sagen(grund.Length > 0 ? grund : Texte.T("einrichten.fehlgeschlagen"));
            }
        }
        catch (Exception fehler)
        {
            Sagen(Texte.T("einrichten.server.weg", fehler.Message));
        }
        finally
        {
            _weiter.Enabled = true;
            // The label is restored only if still on step 4. On success, Zeige(5) has already set
            // the finish label through AbschlussKnoepfe.
            if (_schritt == 4)
            {
                _weiter.Text = Texte.T("knopf.einrichten");
            }
        }
    }

    /// <summary>Container: Abschluss mit dem Ziel der Dateien und den Stack-Vorlagen zum Speichern.</summary>
    private void SchrittContainerFertig()
    {
        // The SFTP path shows ReinerServer and Verzeichnis joined by a colon; the folder path
        // shows the local folder.
        var ordner = _dockerPerSftp ? _zugang.ReinerServer + ":" + _zugang.Verzeichnis : _dockerOrdner;
        Kopf(Texte.T(_aktualisierung ? "container.aktualisiert.titel" : "container.fertig.titel"),
            Texte.T(_aktualisierung ? "container.aktualisiert.unterzeile" : "container.fertig.unterzeile"));
        Einhaengen(_inhalt, new Label { Dock = DockStyle.Top, AutoSize = false,
            Height = Massstab.Px(_aktualisierung ? 140 : 250),
            Text = Texte.T(_aktualisierung ? "container.aktualisiert.text" : "container.fertig.text", ordner) });

        // An update ends here with the finish buttons and no template buttons.
        if (_aktualisierung)
        {
            Einhaengen(_inhalt, Gutkasten(Texte.T("container.aktualisiert.hinweis")));
            AbschlussKnoepfe();
            return;
        }

        // Beide Varianten zum Speichern: Compose und Coolify
        var knopf = new Button { Text = Texte.T("container.stack.speichern"), Width = Massstab.Px(260),
            Height = Massstab.Px(34), Dock = DockStyle.Top, Margin = Massstab.Rand(0, 8, 0, 8) };
        // Each button pairs an embedded resource name with the file name suggested in the save
        // dialog.
        knopf.Click += (_, _) => StackSpeichern("stack.txt", "Docker-Compose-Stack.txt");
        Einhaengen(_inhalt, knopf);

        var coolify = new Button { Text = Texte.T("container.stack.coolify"), Width = Massstab.Px(260),
            Height = Massstab.Px(34), Dock = DockStyle.Top, Margin = Massstab.Rand(0, 0, 0, 8) };
        coolify.Click += (_, _) => StackSpeichern("stack-coolify.txt", "Docker-Compose-Stack-Coolify.txt");
        Einhaengen(_inhalt, coolify);

        Einhaengen(_inhalt, Hinweiskasten(Texte.T("container.stack.hinweis")));
        Einhaengen(_inhalt, Hinweiskasten(Texte.T("fertig.eigene.angaben")));
        Einhaengen(_inhalt, Hinweiskasten(Texte.T("fertig.rechte.container")));
        AbschlussKnoepfe();
    }

    /// <summary>Die Vorlage liegt als eingebettete Ressource in der Exe und wird als Textdatei gespeichert.</summary>
    private void StackSpeichern(string quelle, string dateiname)
    {
        // A missing resource gives null and a message instead of an empty file.
        var stack = StackVorlage(quelle);
        if (stack is null)
        {
            Sagen(Texte.T("container.stack.fehlt"));
            return;
        }

        using var dialog = new SaveFileDialog
        {
            Title = Texte.T("container.stack.speichern"),
            FileName = dateiname,
            Filter = "Text (*.txt)|*.txt|" + Texte.T("container.stack.alle") + " (*.*)|*.*",
            InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
        };
        if (dialog.ShowDialog(this) != DialogResult.OK)
        {
            return;
        }

        // Written as UTF-8 without a byte order mark.
        File.WriteAllText(dialog.FileName, stack, new UTF8Encoding(false));
        Sagen(Texte.T("container.stack.gespeichert", dialog.FileName));
    }

    private void SchrittFertig()
    {
        // Step 5 of an update shows the shorter update screen instead of the credentials sheet.
        if (_aktualisierung)
        {
            SchrittAktualisiert();
            return;
        }

        Kopf(Texte.T("fertig.titel"), Texte.T("fertig.unterzeile"));

        // The same string is shown and saved, so the saved file matches what is on screen.
        var inhalt = Zusammenfassung();
        var box = new TextBox
        {
            Dock = DockStyle.Top,
            Height = Massstab.Px(300),
            Multiline = true,
            ReadOnly = true,
            ScrollBars = ScrollBars.Vertical,
            Font = new Font("Consolas", 9.5f),
            BackColor = Color.FromArgb(250, 250, 251),
            Text = inhalt,
        };
        var knoepfe = new FlowLayoutPanel { Dock = DockStyle.Top, Height = Massstab.Px(48),
            Padding = Massstab.Rand(0, 10, 0, 0) };
        var speichern = new Button { Text = Texte.T("fertig.speichern"), Width = Massstab.Px(180),
            Height = Massstab.Px(32) };
        speichern.Click += (_, _) => Sichern(inhalt);
        var oeffnen = new Button { Text = Texte.T("fertig.oeffnen"), Width = Massstab.Px(180),
            Height = Massstab.Px(32) };
        // The link is the address plus /backend.php, the same admin URL as on the summary sheet.
        oeffnen.Click += (_, _) => Oeffnen(_adresse + "/backend.php");
        knoepfe.Controls.Add(speichern);
        knoepfe.Controls.Add(oeffnen);

        Einhaengen(_inhalt, box);
        Einhaengen(_inhalt, knoepfe);
        Einhaengen(_inhalt, Warnkasten(Texte.T("fertig.nachsatz")));
        Einhaengen(_inhalt, Hinweiskasten(Texte.T("fertig.eigene.angaben")));
        Einhaengen(_inhalt, Hinweiskasten(Texte.T("fertig.rechte")));
        Einhaengen(_inhalt, Hinweiskasten(Texte.T("fertig.fernzugriff")));
        AbschlussKnoepfe();
    }

    /// <summary>Schluss der Aktualisierung: nichts Neues anzulegen.</summary>
    private void SchrittAktualisiert()
    {
        Kopf(Texte.T("aktualisiert.titel"), Texte.T("aktualisiert.unterzeile"));
        Einhaengen(_inhalt, new Label { Dock = DockStyle.Top, AutoSize = false, Height = Massstab.Px(150),
            Text = Texte.T("aktualisiert.text") });
        var knoepfe = new FlowLayoutPanel { Dock = DockStyle.Top, Height = Massstab.Px(48),
            Padding = Massstab.Rand(0, 10, 0, 0) };
        var oeffnen = new Button { Text = Texte.T("fertig.oeffnen"), Width = Massstab.Px(180), Height = Massstab.Px(32) };
        oeffnen.Click += (_, _) => Oeffnen(_adresse + "/backend.php");
        knoepfe.Controls.Add(oeffnen);
        Einhaengen(_inhalt, knoepfe);
        Einhaengen(_inhalt, Warnkasten(Texte.T("fertig.nachsatz")));
        Einhaengen(_inhalt, Hinweiskasten(Texte.T("fertig.rechte")));
        AbschlussKnoepfe();
    }

    /// <summary>Was zu notieren ist: Konto, Softwarezugang, Fernverwaltung, und alles im Klartext mit Warnung.</summary>
    private string Zusammenfassung()
    {
        var trenner = Texte.T("blatt.trenner");
        var blatt = new StringBuilder();
        blatt.AppendLine(Texte.T("blatt.titel"));
        // Uses local time in a fixed day.month.year format, whatever language is selected.
        blatt.AppendLine(Texte.T("blatt.datum", DateTime.Now.ToString("dd.MM.yyyy HH:mm")));
        blatt.AppendLine();
        blatt.AppendLine(trenner);
        blatt.AppendLine(Texte.T("blatt.verwaltung"));
        blatt.AppendLine(trenner);
        blatt.AppendLine(Texte.T("blatt.verwaltung.zweck"));
        blatt.AppendLine();
        // Each service line joins _adresse with its script path, so a trailing slash in the
        // address shows up as a double slash.
        blatt.AppendLine(Texte.T("blatt.adresse") + _adresse + "/backend.php");
        blatt.AppendLine(Texte.T("blatt.benutzer") + _einrichtung["ADMIN_USER"]);
        // The admin password goes onto the sheet in plain text, as does the upload password
        // further down.
        blatt.AppendLine(Texte.T("blatt.passwort") + _einrichtung["ADMIN_PASS"]);
        blatt.AppendLine();

        blatt.AppendLine(trenner);
        blatt.AppendLine(Texte.T("blatt.software"));
        blatt.AppendLine(trenner);
        blatt.AppendLine(Texte.T("blatt.software.text"));
        blatt.AppendLine();

        blatt.AppendLine(Texte.T("blatt.cloud"));
        blatt.AppendLine(Texte.T("blatt.wo") + Texte.T("blatt.cloud.wo"));
        blatt.AppendLine(Texte.T("blatt.serverurl") + _adresse + "/upload.php");
        blatt.AppendLine(Texte.T("blatt.benutzer") + _einrichtung["UPLOAD_AUTH_USER"]);
        blatt.AppendLine(Texte.T("blatt.passwort") + _einrichtung["UPLOAD_AUTH_PASS"]);
        blatt.AppendLine(Texte.T("blatt.cloud.hinweis"));
        blatt.AppendLine();

        blatt.AppendLine(Texte.T("blatt.fernverwaltung"));
        blatt.AppendLine(Texte.T("blatt.wo") + Texte.T("blatt.fernverwaltung.wo"));
        blatt.AppendLine(Texte.T("blatt.serverurl") + _adresse + "/status_receiver.php");
        // The status key is the random value created in the field initializer, unless step 4
        // replaced it.
        blatt.AppendLine(Texte.T("blatt.schluessel") + _einrichtung["STATUS_API_KEY"]);
        blatt.AppendLine(Texte.T("blatt.fernverwaltung.hinweis"));
        blatt.AppendLine();

        blatt.AppendLine(trenner);
        blatt.AppendLine(Texte.T("blatt.datenbank"));
        blatt.AppendLine(trenner);
        // Only the database name and host are listed; the database password is not written to the
        // sheet.
        blatt.AppendLine(Texte.T("blatt.datenbank.auf", _einrichtung["DB_NAME"], _einrichtung["DB_HOST"]));
        blatt.AppendLine();
        blatt.AppendLine(Texte.T("blatt.warnung"));
        return blatt.ToString();
    }

    private void Sichern(string inhalt)
    {
        using var dialog = new SaveFileDialog
        {
            FileName = Texte.T("fertig.dateiname"),
            Filter = Texte.T("fertig.dateiart"),
            InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
        };
        // Cancelling the dialog writes nothing.
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
            File.WriteAllText(dialog.FileName, inhalt, new UTF8Encoding(false));
        }
    }

    private static void Oeffnen(string url)
    {
        try
        {
            // UseShellExecute lets the operating system open the URL with its default handler; any
            // failure is ignored.
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
        catch (Exception)
        {
            // Der Internetbrowser ist nur Zugabe
        }
    }

    // ---------------------------------------------------------------------
    // Nutzlast und Helfer
    // ---------------------------------------------------------------------

    private static bool NutzlastVorhanden() => Assembly.GetExecutingAssembly().GetManifestResourceNames().Contains("webspace.zip");

    /// <summary>Entpackt das mitgelieferte <c>webspace.zip</c> in einen frischen Temp-Ordner.</summary>
    private static string NutzlastAuspacken()
    {
        // Eight hex characters of a new GUID make a separate folder for each call, so repeated
        // uploads never mix their files.
        var ordner = Path.Combine(Path.GetTempPath(), "mimemex-einrichtung-" + Guid.NewGuid().ToString("N")[..8]);
        Directory.CreateDirectory(ordner);
        // A missing resource throws with the same text as the welcome warning; UebertragenAsync
        // catches it and shows it.
        using var strom = Assembly.GetExecutingAssembly().GetManifestResourceStream("webspace.zip")
            ?? throw new InvalidOperationException(Texte.T("willkommen.ohne.nutzlast"));
        using var zip = new ZipArchive(strom, ZipArchiveMode.Read);
        // Overwrite is on, so existing files in the target folder are replaced rather than causing
        // an error.
        zip.ExtractToDirectory(ordner, true);
        return ordner;
    }

    /// <summary>Liest eine eingebettete Stack-Vorlage als Text, fehlt sie, kommt null zurück.</summary>
    private static string? StackVorlage(string name)
    {
        // GetManifestResourceStream returns null for an unknown name, which becomes the null
        // result here.
        using var strom = Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
        if (strom is null)
        {
            return null;
        }

        // Read as UTF-8 in one piece; the using lines dispose the reader and the stream.
        using var lesen = new StreamReader(strom, Encoding.UTF8);
        return lesen.ReadToEnd();
    }

    private void Kopf(string titel, string unterzeile)
    {
        _titel.Text = titel;
        _unterzeile.Text = unterzeile;
    }

    /// <summary>
    /// Grows and shrinks with its children, so top-docked fields set the height and the outer panel
    /// can scroll.
    /// </summary>
    private static Panel Raster() => new() { Dock = DockStyle.Top, AutoSize = true,
        AutoSizeMode = AutoSizeMode.GrowAndShrink };

    private static void Abschnitt(Control eltern, string text)
    {
        Einhaengen(eltern, new Label { Dock = DockStyle.Top, Height = Massstab.Px(34), Padding = Massstab.Rand(0, 12, 0, 0),
            Font = new Font("Segoe UI Semibold", 10f), Text = text });
    }

    /// <summary>
    /// Creates the text box, sets its starting text, and masks the input when geheim is true.
    /// </summary>
    private static TextBox Feld(Control eltern, string beschriftung, string wert, string hilfe = "", bool geheim = false)
    {
        var feld = new TextBox { Dock = DockStyle.Top, Text = wert, UseSystemPasswordChar = geheim };
        Beschriftet(eltern, beschriftung, feld, hilfe);
        return feld;
    }

    /// <summary>
    /// Stacks the caption, the input and an optional help paragraph in that order through
    /// Einhaengen; with empty help nothing is added.
    /// </summary>
    private static void Beschriftet(Control eltern, string beschriftung, Control eingabe, string hilfe = "")
    {
        Einhaengen(eltern, new Label { Dock = DockStyle.Top, Height = Massstab.Px(22), Text = beschriftung,
            ForeColor = Color.FromArgb(60, 66, 75) });
        Einhaengen(eltern, eingabe);
        if (hilfe.Length > 0)
        {
            Einhaengen(eltern, new Absatz { Dock = DockStyle.Top, Padding = Massstab.Rand(0, 4, 0, 10),
                ForeColor = Color.FromArgb(110, 116, 125), Text = hilfe });
        }
    }

    private static void Einhaengen(Control eltern, Control kind)
    {
        eltern.Controls.Add(kind);
        kind.BringToFront(); // DockStyle.Top von unten sortiert, so bleibt die Reihenfolge oben
    }

    private static Panel Warnkasten(string text) => Kasten(text, Color.FromArgb(255, 248, 230), Color.FromArgb(138, 90, 0));
    private static Panel Gutkasten(string text) => Kasten(text, Color.FromArgb(238, 247, 241), Color.FromArgb(31, 111, 67));
    private static Panel Hinweiskasten(string text) => Kasten(text, Color.FromArgb(243, 245, 248), Color.FromArgb(70, 76, 86));

    /// <summary>
    /// A MaximumSize height of 0 means no height limit, so the auto-sized label wraps at the width
    /// cap and grows downward, and the panel grows with it.
    /// </summary>
    private static Panel Kasten(string text, Color grund, Color schrift)
    {
        var box = new Panel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink,
            BackColor = grund, Padding = Massstab.Rand(14, 12, 14, 12), Margin = Massstab.Rand(0, 10, 0, 10) };
        box.Controls.Add(new Label { Dock = DockStyle.Top, AutoSize = true, MaximumSize = Massstab.Flaeche(700, 0),
            ForeColor = schrift, Text = text });
        return box;
    }

    private static Panel Befundzeile(Befund befund)
    {
        // Only errors and warnings reach this method: errors get red and a filled dot, warnings
        // get amber and a hollow dot.
        var farbe = befund.IstFehler ? Color.FromArgb(176, 42, 42) : Color.FromArgb(138, 90, 0);
        var anzeige = befund.IstFehler ? "●  " : "○  ";
        var zeile = new Panel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink,
            Padding = Massstab.Rand(0, 4, 0, 4) };
        // The value is appended after a dash only when it is non-empty.
        Einhaengen(zeile, new Label { Dock = DockStyle.Top, AutoSize = true, MaximumSize = Massstab.Flaeche(680, 0), ForeColor = farbe,
            Text = anzeige + befund.Titel + (befund.Wert.Length > 0 ? "  —  " + befund.Wert : "") });
        // Advice, when present, goes on an indented second line in grey.
        if (befund.Rat.Length > 0)
        {
            Einhaengen(zeile, new Label { Dock = DockStyle.Top, AutoSize = true, MaximumSize = Massstab.Flaeche(680, 0),
                Padding = Massstab.Rand(18, 0, 0, 0), ForeColor = Color.FromArgb(110, 116, 125), Text = befund.Rat });
        }

        return zeile;
    }

    private void Sagen(string text) => MessageBox.Show(this, text, Marke, MessageBoxButtons.OK, MessageBoxIcon.Information);

    private string AdresseRaten()
    {
        var server = _zugang.ReinerServer;
        server = server.StartsWith("ftp.", StringComparison.OrdinalIgnoreCase) ? server.Substring(4) : server;
        return server.Length > 0 && !server.Contains(' ') ? "https://" + server : "";
    }

    /// <summary>
    /// Each random byte picks one character by remainder, so the result has exactly laenge
    /// characters.
    /// </summary>
    private static string Geheimnis(int laenge)
    {
        var zeichen = "abcdefghijkmnopqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789"; // ohne Verwechselbares
        var roh = RandomNumberGenerator.GetBytes(laenge);
        var ergebnis = new StringBuilder(laenge);
        foreach (var b in roh)
        {
            // The alphabet has 57 characters; for a byte of 200, 200 % 57 is 29, which picks 'E'
            // (lowercase fill indices 0 to 24, uppercase start at 25).
            ergebnis.Append(zeichen[b % zeichen.Length]);
        }

        return ergebnis.ToString();
    }
}
