/*
 * Drives the installer wizard end to end through Fernbedienung, which clicks and types by visible
 * captions, against the local servers and folders described by Heime. Each test runs inside
 * Fernbedienung.Fuehren on the shared UI thread. Message boxes that open along the way are
 * confirmed by its timer and collected in Meldungen, so a test can check both that a step was
 * refused and which texts were shown, in order. The flows covered are the FTPS webspace path
 * through setup and saving the sheet, a container install into a folder, an update of an existing
 * folder, and refused steps with missing input.
 */
namespace Mimemex.Installer.Tests;

public class AssistentTests
{
    /// <summary>
    /// Eingeben takes the control just before each label in its parent, so these six captions must
    /// match the access page exactly; the port is typed as text.
    /// </summary>
    private static void ZugangEingeben(Fernbedienung fern, string server, int port, string verzeichnis, string art)
    {
        fern.Eingeben("FTP-Server", server);
        fern.Eingeben("Benutzername", Heime.Benutzer);
        fern.Eingeben("Passwort", Heime.Passwort);
        fern.Eingeben("Zielverzeichnis", verzeichnis);
        fern.Eingeben("Port", port.ToString());
        fern.Eingeben("Verbindungsart", art);
    }

    [Fact]
    public void Webspace_ueber_Ftps_bis_zu_den_Zugangsdaten() => Fernbedienung.Fuehren(fern =>
    {
        // The relative directory "www/<name>" lands under Heime.Wurzel and is served at
        // Web/<name>, so the later web address and file checks use the same name.
        string name = Heime.NeuerName();
        fern.Klicken("Weiter");
        fern.WartenAuf("Zugang zum Webspace");
        // "localhost" on the FTPS port with the encrypt-if-possible option; the transfer log must
        // then report an encrypted connection.
        ZugangEingeben(fern, "localhost", Heime.FtpsPort, "www/" + name,
            "FTP — mit Verschlüsselung (FTPS), wenn der Server sie kann");
        fern.Klicken("Weiter");

        fern.WartenAuf("Server prüfen");
        Assert.Contains("Verbunden, die Übertragung ist verschlüsselt.", fern.Mitschrift);
        // Going back and forward must keep the entered server, so "localhost" is still visible on
        // the access page.
        fern.Klicken("Zurück");
        Assert.True(fern.Zeigt("Zugang zum Webspace") && fern.Zeigt("localhost"));
        fern.Klicken("Weiter");
        fern.WartenAuf("Server prüfen");
        // An empty web address must keep the wizard on the check page and raise
        // pruefen.adresse.fehlt, the first of the two expected messages.
        fern.Eingeben("Internetadresse", "");
        fern.Klicken("Weiter");
        Assert.True(fern.Zeigt("Server prüfen"));
        fern.Eingeben("Internetadresse", Heime.Web + "/" + name);
        fern.Klicken("Jetzt prüfen");
        // The test PHP reports a 2M upload limit, shown as a warning (○), and leaves 4 of 6 points
        // fine; setup is not done yet, so the "already finished" text must be absent.
        fern.Warten(() => fern.Zeigt("4 von 6 Punkten in Ordnung."));
        Assert.True(fern.Zeigt("○  Größte hochladbare Datei  —  2M"));
        Assert.True(fern.Zeigt(Texte.T("pruefen.schutz.fehlt")));
        Assert.False(fern.Zeigt(Texte.T("pruefen.schon.fertig")));

        fern.Klicken("Weiter");
        fern.WartenAuf("Einrichten");
        fern.Eingeben("Datenbankname", "fotos");
        fern.Eingeben("Benutzer", "fotos");
        fern.Eingeben("Passwort", "db-geheim");
        // nummer 1 takes the second visible "Passwort" label in Sichtbar's order (left edge first,
        // then top), which is the admin password rather than the database one.
        fern.Eingeben("Passwort", "verwaltung-123", nummer: 1);
        // A differing repeat must keep the setup form open (Datenbankname still shown) and raise
        // einrichten.passwort.ungleich.
        fern.Eingeben("Passwort wiederholen", "verwaltung-124");
        fern.Klicken("Einrichten");
        Assert.True(fern.Zeigt("Datenbankname"));
        fern.Eingeben("Passwort wiederholen", "verwaltung-123");
        fern.Klicken("Einrichten");

        fern.WartenAuf("Fertig");
        // The credentials sheet is read from the multiline text box on the finish page and
        // compared line by line below.
        string blatt = Fernbedienung.Alle(fern.Assistent).OfType<TextBox>().Single(t => t.Multiline).Text;
        Assert.Contains("  Benutzername:   admin", blatt);
        Assert.Contains("  Passwort:       verwaltung-123", blatt);
        Assert.Contains(Heime.Web + "/" + name + "/backend.php", blatt);
        Assert.Contains(Heime.Web + "/" + name + "/upload.php", blatt);
        Assert.Contains(Heime.Web + "/" + name + "/status_receiver.php", blatt);
        // German puts the database name before the host in blatt.datenbank.auf.
        Assert.Contains("  fotos auf localhost", blatt);
        // Setup must have written zugangsdaten.php into the served folder on the server side.
        Assert.True(File.Exists(Path.Combine(Heime.Wurzel, name, "zugangsdaten.php")));
        Assert.True(fern.Zeigt("Beenden"));
        Assert.False(fern.Zeigt("Einrichten"));
        // Exactly two messages were shown during the whole run, in this order.
        Assert.Equal(new[] { Texte.T("pruefen.adresse.fehlt"), Texte.T("einrichten.passwort.ungleich") }, fern.Meldungen);

        // The timer types SpeichernUnter into the save dialog and presses Save, so the test polls
        // until the file appears.
        fern.SpeichernUnter = Path.Combine(Path.GetTempPath(), name + ".txt");
        fern.Klicken("Angaben speichern");
        fern.Warten(() => File.Exists(fern.SpeichernUnter));
        // The saved file must match the sheet byte for byte as text.
        Assert.Equal(blatt, File.ReadAllText(fern.SpeichernUnter));
    });

    [Fact]
    public void Container_in_einen_Ordner_mit_Stack_Vorlage() => Fernbedienung.Fuehren(fern =>
    {
        // Aktualisieren, wo nichts liegt, wird zur neuen Installation.
        string ordner = Path.Combine(Path.GetTempPath(), Heime.NeuerName());
        fern.Waehlen("Aktualisieren");
        fern.Waehlen("In einem Docker-Container");
        fern.Klicken("Weiter");
        fern.WartenAuf("Wohin sollen die Dateien?");
        fern.Eingeben("Ordner", ordner);
        fern.Klicken("Weiter");

        fern.WartenAuf("Dateien liegen bereit");
        // Every payload file must now be identical in the target folder.
        Heime.GleichHochgeladen(ordner);
        Assert.True(fern.Zeigt("Beenden"));
        // Once the files are placed, Back is disabled.
        Assert.False(fern.Sichtbar<Button>("Zurück").Single().Enabled);

        fern.SpeichernUnter = ordner + "-coolify.txt";
        fern.Klicken("Vorlage für Coolify speichern …");
        // Saving the template shows exactly one message, the path it was saved to.
        fern.Warten(() => fern.Meldungen.Count == 1);
        Assert.Equal("Gespeichert unter:\r\n" + fern.SpeichernUnter, fern.Meldungen[0]);
        Assert.Contains("SERVICE_PASSWORD_DB", File.ReadAllText(fern.SpeichernUnter));
    });

    [Fact]
    public void Vorhandenes_wird_aktualisiert_und_die_Einstellungen_bleiben() => Fernbedienung.Fuehren(fern =>
    {
        string ordner = Path.Combine(Path.GetTempPath(), Heime.NeuerName());
        // Prepares an existing install: an old index.php and a user settings file that the update
        // must keep.
        Directory.CreateDirectory(ordner);
        File.WriteAllText(Path.Combine(ordner, "index.php"), "alt");
        File.WriteAllText(Path.Combine(ordner, "cleanup_settings.json"), "{\"eigene\": true}");
        // When a WahlDialog opens, the timer clicks the button with this text.
        fern.Wahl = "Aktualisieren";
        fern.Waehlen("In einem Docker-Container");
        fern.Klicken("Weiter");
        fern.WartenAuf("Wohin sollen die Dateien?");
        fern.Eingeben("Ordner", ordner);
        fern.Klicken("Weiter");

        fern.WartenAuf("Aktualisiert");
        // The user's settings file is left untouched.
        Assert.Equal("{\"eigene\": true}", File.ReadAllText(Path.Combine(ordner, "cleanup_settings.json")));
        // The update does not add the readme template.
        Assert.False(File.Exists(Path.Combine(ordner, "default_readme_template.txt")));
        // All other payload files are overwritten, so the old index.php is replaced.
        Heime.GleichHochgeladen(ordner, "cleanup_settings.json", "default_readme_template.txt");
    });

    [Fact]
    public void Fehlende_Angaben_werden_genannt_und_der_Schritt_bleibt() => Fernbedienung.Fuehren(fern =>
    {
        fern.Klicken("Weiter");
        fern.WartenAuf("Zugang zum Webspace");
        // Weiter with empty access fields keeps the page and raises zugang.fehlt.
        fern.Klicken("Weiter");
        Assert.True(fern.Zeigt("Zugang zum Webspace"));

        fern.Klicken("Zurück");
        fern.Waehlen("In einem Docker-Container");
        fern.Klicken("Weiter");
        // The second Weiter, with no folder, stays on the target page with ziel.ordner.fehlt.
        fern.Klicken("Weiter");
        fern.Waehlen("Über SFTP auf den Server");
        fern.Eingeben("Adresse des Servers", "127.0.0.1");
        fern.Eingeben("Benutzername", Heime.Benutzer);
        fern.Eingeben("Passwort", Heime.Passwort);
        // SFTP with server, user and password but no remote directory still stays on the page,
        // with ziel.sftp.verzeichnis.fehlt.
        fern.Klicken("Weiter");
        Assert.True(fern.Zeigt("Wohin sollen die Dateien?"));

        // The three refusals appear in the order the steps were tried.
        Assert.Equal(new[] { Texte.T("zugang.fehlt"), Texte.T("ziel.ordner.fehlt"), Texte.T("ziel.sftp.verzeichnis.fehlt") },
            fern.Meldungen);
    });
}
