/*
 * Holds the connection data, the upload interface shared by the FTP, SFTP and folder targets, a
 * factory that picks FTP or SFTP, the file listing that every upload walks, a modal three-way
 * choice dialog and a case-insensitive Replace helper. With a Zugang, UebertragungBau.Fuer gives
 * an IUebertragung; Anmelden must come before OrdnerHochladen, and Dispose closes the session.
 */
namespace Mimemex.Installer;

/// <summary>
/// Die Zugangsdaten zum Heim.
/// </summary>
public sealed class Zugang
{
    /// <summary>
    /// Wie der Stab ins Heim will.
    /// </summary>
    public Verbindungsart Art { get; set; }
    public string Server { get; set; } = "";

    public int Port { get; set; }

    /// <summary>
    /// Auf 0 nimmt der Stab den normalen des Protokolls.
    /// </summary>
    public int WirklicherPort => Port > 0 ? Port : Art == Verbindungsart.Sftp ? 22 : 21;
    public string Benutzer { get; set; } = "";
    public string Passwort { get; set; } = "";

    /// <summary>
    /// Der Zielordner im Heim.
    /// </summary>
    public string Verzeichnis { get; set; } = "";

    /// <summary>
    /// Ob die Verbindung wirklich verschlüsselt ist, nicht nur der Wille war.
    /// </summary>
    public bool WarVerschluesselt { get; set; }

    /// <summary>
    /// Den Server ohne das, mit dem das Protokoll aus ihm spricht.
    /// </summary>
    public string ReinerServer =>
        Server.Trim().Replace("sftp://", "", StringComparison.OrdinalIgnoreCase)
                     .Replace("ftps://", "", StringComparison.OrdinalIgnoreCase)
                     .Replace("ftp://", "", StringComparison.OrdinalIgnoreCase)
                     .Trim('/');
}

public interface IUebertragung : IDisposable
{
    /// <summary>
    /// The shown implementations return true for an encrypted FTP session, and always for SFTP and
    /// a folder.
    /// </summary>
    bool Anmelden(CancellationToken abbruch = default);

    /// <summary>
    /// The path is relative to the target root.
    /// </summary>
    bool Vorhanden(string pfad);
    /// <summary>
    /// The progress callback gets files done, total and relative path. Only the FTP variant calls
    /// hinweis, for its retry notices.
    /// </summary>
    void OrdnerHochladen(string quelle, ISet<string> auslassen,
        Action<int, int, string> fortschritt,
        CancellationToken abbruch = default, Action<string>? hinweis = null);
}

/// <summary>
/// Fuer maps every Art except Sftp, FtpsPflicht and FtpOhne included, to the FTP variant.
/// </summary>
public static class UebertragungBau
{
   /// <summary>
   /// Die Übertragung mit FTP oder SFTP, je nachdem, was das Heim spricht.
   /// </summary>
   public static IUebertragung Fuer(Zugang zugang) => zugang.Art == Verbindungsart.Sftp
        ? new SftpUebertragung(zugang)
        : new FtpUebertragung(zugang);

    /// <summary>
    /// Was in einem Ordner ist, ohne das Ausgelassene.
    /// </summary>
    internal static IEnumerable<(string quelle, string im)> Bestand(
        string ordner, ISet<string> auslassen)
    {
        // All files in all subfolders, sorted ordinally and case-insensitively, so the upload
        // order is the same on every run.
        foreach (string quelle in Directory.GetFiles(ordner, "*", SearchOption.AllDirectories)
                                       .OrderBy(p => p, StringComparer.OrdinalIgnoreCase))
        {
            // Example: ordner "C:\p" and file "C:\p\css\a.css" give "css/a.css". This form is
            // matched against auslassen and becomes the remote path.
            string im = Path.GetRelativePath(ordner, quelle).Replace('\\', '/');
            if (!auslassen.Contains(im))
            {
                yield return (quelle, im);
            }
        }
    }
}

/// <summary>
/// A modal dialog with three buttons; each click stores a Wahl and closes the dialog.
/// </summary>
public sealed class WahlDialog : Form
{
    private WahlDialog(bool container)
    {
        Text = Texte.T("wahl.titel");
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MinimizeBox = false; MaximizeBox = false;
        BackColor = Color.White;
        Font = new Font("Segoe UI", 9.75f);
        ClientSize = Massstab.Flaeche(620, 330);

        Label text = new()
        {
            Dock = DockStyle.Fill,
            Padding = Massstab.Rand(24, 20, 24, 10),
            Text = Texte.T(container ? "wahl.text.container" : "wahl.text"),
        };

        Panel unten = new()
        {
            Dock = DockStyle.Bottom,
            Height = Massstab.Px(64),
            Padding = Massstab.Rand(24, 14, 24, 14),
            BackColor = Color.FromArgb(247, 248, 250),
        };
        // Right-to-left flow puts the first added button, aktualisieren, furthest right.
        FlowLayoutPanel reihe = new() { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, WrapContents = false };

        Button aktualisieren = new() { Text = Texte.T("wahl.aktualisieren"), Width = Massstab.Px(170), Height = Massstab.Px(34) };
        Button neu = new() { Text = Texte.T("wahl.neu"), Width = Massstab.Px(170), Height = Massstab.Px(34) };
        Button abbrechen = new() { Text = Texte.T("wahl.abbrechen"), Width = Massstab.Px(120), Height = Massstab.Px(34) };
        aktualisieren.Click += (_, _) => Beenden(Wahl.Aktualisieren);
        neu.Click += (_, _) => Beenden(Wahl.Neu);
        abbrechen.Click += (_, _) => Beenden(Wahl.Abbrechen);

        reihe.Controls.Add(aktualisieren);
        reihe.Controls.Add(neu);
        reihe.Controls.Add(abbrechen);
        unten.Controls.Add(reihe);

        Controls.Add(text);
        Controls.Add(unten);
        // Enter chooses aktualisieren. Esc or closing the window bypasses Beenden, so the default
        // Abbrechen stays.
        AcceptButton = aktualisieren;
        CancelButton = abbrechen;
    }

    private Wahl _ergebnis = Wahl.Abbrechen;

    private void Beenden(Wahl wahl)
    {
        _ergebnis = wahl;
        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// From a worker thread, Fragen re-runs itself synchronously on the parent's UI thread and
    /// returns that answer.
    /// </summary>
    public static Wahl Fragen(Form eltern, bool container = false)
    {
        if (eltern.InvokeRequired)
        {
            return (Wahl)eltern.Invoke(new Func<Wahl>(() => Fragen(eltern, container)));
        }
        using WahlDialog dialog = new(container);
        dialog.ShowDialog(eltern);
        return dialog._ergebnis;
    }
}

public enum Wahl
{
    Aktualisieren,
    Neu,
    Abbrechen,
}

internal static class Zeichenkette
{
    /// <summary>
    /// Jedes Vorkommen ersetzen, verglichen nach <paramref name="vergleich"/> – .NET Framework 4.8
    /// kennt diese Überladung nicht.
    /// </summary>
    public static string Replace(this string text, string alt, string neu, StringComparison vergleich)
    {
        int fund = text.IndexOf(alt, vergleich);
        return fund < 0
            ? text
            : text.Substring(0, fund) + neu + text.Substring(fund + alt.Length).Replace(alt, neu, vergleich);
    }
}
