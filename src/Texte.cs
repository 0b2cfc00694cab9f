/*
 * Supplies the installer wizard's interface language and all of its user-visible texts. Alle lists
 * the selectable languages. Aktuell starts out as the operating system's UI language, chosen by
 * Erkennen, and Setzen replaces it. T resolves a key against Tabelle, which holds the German and
 * English text for every valid key, and against Weitere, which holds one dictionary per further
 * language; a missing translation falls back to English. Every lookup reads Aktuell at call time,
 * so a language switch affects only texts fetched afterwards, and a key must exist in Tabelle to
 * be known at all.
 */
using System.Globalization;

namespace Mimemex.Installer;

/// <summary>
/// Oberflächensprache und Texte des Assistenten.
/// </summary>
public static class Texte
{
    // Die angebotenen Sprachen: Wert, angezeigter Name, Kürzel.
    public static readonly (Sprache Wert, string Name, string Kuerzel)[] Alle =
    [
        (Sprache.Deutsch,    "Deutsch",    "de"),
        (Sprache.English,    "English",    "en"),
        (Sprache.Francais,   "Français",   "fr"),
        (Sprache.Italiano,   "Italiano",   "it"),
        (Sprache.Nederlands, "Nederlands", "nl"),
        (Sprache.Polski,     "Polski",     "pl"),
        (Sprache.Dansk,      "Dansk",      "da"),
        (Sprache.Espanol,    "Español",    "es"),
        (Sprache.Tuerkce,    "Türkçe",     "tr"),
    ];

    /// <summary>
    /// Static initializers run in textual order, so this one runs after Alle is filled and before
    /// Tabelle and Weitere exist. Erkennen reads only Alle, so the order works. If this property
    /// were moved above Alle, Erkennen would loop over a null array, and the type initializer would
    /// fail on first use of the class. The detected value stays in place until Setzen is called;
    /// nothing here checks the system language again later.
    /// </summary>
    public static Sprache Aktuell { get; private set; } = Erkennen();

    /// <summary>Das Kürzel der laufenden Sprache.</summary>
    public static string Kuerzel => Alle.FirstOrDefault(a => a.Wert == Aktuell).Kuerzel ?? "en";

    /// <summary>
    /// A plain assignment with no validation. Any Sprache value is taken, including one not listed
    /// in Alle. For such a value, Kuerzel falls back to "en", and T gives the English text because
    /// Weitere has no entry for it. Strings already fetched through T keep their old language, so
    /// callers must fetch their texts again after switching.
    /// </summary>
    public static void Setzen(Sprache sprache) => Aktuell = sprache;

    /// <summary>Die Sprache des Betriebssystems, sofern angeboten, sonst Englisch.</summary>
    static Sprache Erkennen()
    {
        // TwoLetterISOLanguageName drops the region: a UI culture of "de-AT" or "de-CH" gives "de"
        // and therefore Deutsch, and "fr-CA" gives "fr". The invariant culture reports "iv", which
        // matches no entry and so ends at English.
        string iso = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
        // The loop walks Alle in declared order and returns the first entry whose code matches.
        // Each code in Alle is unique, so at most one entry can match. The ignore-case ordinal
        // comparison means a code reported as "DE" still finds "de".
        foreach (var (wert, _, kuerzel) in Alle)
            if (kuerzel.Equals(iso, StringComparison.OrdinalIgnoreCase)) return wert;
        // English is the fallback for any system language that has no entry in Alle, such as
        // Japanese ("ja"). It is chosen instead of German because English is the text T falls back
        // to for missing translations as well.
        return Sprache.English;
    }

    // Ein unbekannter Schlüssel erscheint in eckigen Klammern; fehlt eine Übersetzung in der
    // gewählten Sprache, gilt der englische Text.
    public static string T(string schluessel)
    {
        // Tabelle decides whether a key exists. A key that appears only in a Weitere dictionary
        // and not in Tabelle still comes back bracketed, for example "[foo.bar]" for "foo.bar".
        // Lookups use the dictionary's default comparer, so keys are case-sensitive:
        // "Knopf.weiter" does not find "knopf.weiter". A null key makes TryGetValue throw
        // ArgumentNullException instead of returning the bracketed form.
        if (!Tabelle.TryGetValue(schluessel, out var eintrag)) return "[" + schluessel + "]";
        // German is answered straight from the pair's first element and never consults Weitere.
        // German also has no Weitere entry, so every German text must live in Tabelle.
        if (Aktuell == Sprache.Deutsch) return eintrag.De;
        // Two lookups, both of which must succeed: the language must have a dictionary in Weitere,
        // and that dictionary must contain the key. All seven languages in Alle other than German
        // and English have such a dictionary. For English, the first lookup fails and control
        // drops to the English return. A key missing from, say, the Polish dictionary also drops
        // through, so the Polish interface shows the English text for it.
        if (Weitere.TryGetValue(Aktuell, out var uebersetzt) && uebersetzt.TryGetValue(schluessel, out var text))
            return text;
        // The shared fallback covers three cases: English itself, a language without a Weitere
        // dictionary, and a key missing from that language's dictionary. Because Tabelle stores an
        // English text for every key, this return always yields a text from the table, never a
        // bracketed key.
        return eintrag.En;
    }

    /// <summary>
    /// Looks up the text through the single-argument T first, then fills the placeholders with
    /// string.Format using the current culture. Example: "laden.fortschritt" with 3 and 10 gives "3
    /// von 10 Dateien übertragen" in German. Callers always pass arguments in the same order, and
    /// translations may reorder the placeholders: the Turkish "blatt.datenbank.auf" uses {1} before
    /// {0}, and "laden.warten" uses {0}, {2}, {1}. A text that needs more arguments than are passed
    /// makes string.Format throw FormatException. A literal brace in a translation must be written
    /// doubled. An unknown key gives a bracketed text without placeholders, so the arguments are
    /// ignored.
    /// </summary>
    public static string T(string schluessel, params object[] werte) => string.Format(T(schluessel), werte);

    // Deutsch steht links, Englisch rechts.
    static readonly Dictionary<string, (string De, string En)> Tabelle = new()
    {
        ["fenster.titel"] =
            ("RAW CaptureBooth Webserver — Einrichtung", "RAW CaptureBooth Webserver — Setup"),

        ["knopf.weiter"]      = ("Weiter", "Next"),
        ["knopf.zurueck"]     = ("Zurück", "Back"),
        ["knopf.beenden"]     = ("Beenden", "Close"),
        ["knopf.einrichten"]  = ("Einrichten", "Set up"),
        ["knopf.laeuft"]      = ("Wird eingerichtet ...", "Setting up ..."),
        ["sprache"]           = ("Sprache", "Language"),

        // ------------------------------------------------------------ Begrüßung
        ["willkommen.titel"]       = ("Willkommen", "Welcome"),
        ["willkommen.unterzeile"]  =
            ("Dieser Assistent richtet den Selfhosted-Webserver ein — und aktualisiert ihn später genauso.",
             "This assistant sets up your Selfhosted-Webserver — and updates it later just the same."),
        ["willkommen.text"]        =
            ("Er kann beides und beide Betriebsarten. Bei einer Aktualisierung tauscht er nur die\r\n" +
             "Programmdateien; Zugangsdaten, Einstellungen und Bilder bleiben unberührt.\r\n\r\n" +
             "Abbrechen ist jederzeit möglich. Passwörter aus diesem Assistenten werden nirgends\r\n" +
             "gespeichert — sie gehen nur an den eigenen Server.",
             "It does both, in either setup. An update only replaces the program files; credentials,\r\n" +
             "settings and photos stay untouched.\r\n\r\n" +
             "You can stop at any time. Passwords you enter here are stored nowhere — they only go\r\n" +
             "to your own server."),

        ["willkommen.art"]               = ("Wo läuft der Server?", "Where does the server run?"),
        ["willkommen.art.webspace"]      = ("Auf gemietetem Speicherplatz (Webspace)", "On rented web hosting"),
        ["willkommen.art.webspace.hilfe"]= ("Der übliche Fall. Der Anbieter stellt Zugangsdaten für FTP oder SFTP bereit.", "The usual case. You have FTP or SFTP credentials from your provider."),
        ["willkommen.art.docker"]        = ("In einem Docker-Container", "In a Docker container"),
        ["willkommen.art.docker.hilfe"]  = ("Auf einem eigenen Server. Die Dateien kommen in das Verzeichnis, das der Container einbindet.", "On a server of your own. The files go into the directory the container mounts."),

        ["willkommen.vorgang"]              = ("Was soll geschehen?", "What should happen?"),
        ["willkommen.vorgang.neu"]          = ("Neu einrichten", "Set up from scratch"),
        ["willkommen.vorgang.neu.hilfe"]    = ("Es läuft noch nichts. Der Assistent überträgt alles und führt durch die Einrichtung.", "Nothing is running yet. The assistant transfers everything and guides you through setup."),
        ["willkommen.vorgang.aktualisieren"]    = ("Aktualisieren", "Update"),
        ["willkommen.vorgang.aktualisieren.hilfe"] = ("Es läuft bereits. Nur die Programmdateien werden getauscht, alle Daten bleiben.", "It is already running. Only the program files are replaced, your data stays."),

        // ------------------------------------------------------------ Container
        ["ziel.titel"] = ("Wohin sollen die Dateien?", "Where should the files go?"),
        ["ziel.unterzeile"] =
            ("In das Verzeichnis, das der Stack in den Container reicht — meist /var/www/mimemex-selfhosted-webserver.",
             "Into the directory your stack mounts into the container — usually /var/www/mimemex-selfhosted-webserver."),
        ["ziel.erklaerung"] =
            ("Der Container bringt nur Apache und PHP mit. Das Programm selbst liegt auf dem Server, in einem " +
             "Verzeichnis, das der Container einbindet. Genau dorthin gehören diese Dateien.",
             "The container only brings Apache and PHP. The program itself lives on your server, in a " +
             "directory the container mounts. That is exactly where these files belong."),
        ["ziel.weg.ordner"] = ("In einen Ordner oder auf ein Netzlaufwerk", "Into a folder or a network drive"),
        ["ziel.weg.sftp"]   = ("Über SFTP auf den Server", "Over SFTP to the server"),

        ["ziel.ordner"]        = ("Ordner", "Folder"),
        ["ziel.ordner.hilfe"]  = ("Auf diesem Rechner oder eine Freigabe, etwa \\\\server\\mimemex-selfhosted-webserver.", "On this computer or a share, for example \\\\server\\mimemex-selfhosted-webserver."),
        ["ziel.ordner.suchen"] = ("Ordner auswählen …", "Choose folder …"),
        ["ziel.ordner.fehlt"]  = ("Bitte angeben, in welchen Ordner die Dateien sollen.", "Please state which folder the files should go into."),

        ["ziel.sftp.server"]      = ("Adresse des Servers", "Server address"),
        ["ziel.sftp.server.hilfe"] = ("Name oder Adresse des Docker-Hosts, etwa 192.168.1.20.", "Name or address of your Docker host, for example 192.168.1.20."),
        ["ziel.sftp.port.hilfe"]  = ("Leer lassen, wenn keine Nummer bekannt ist — dann gilt 22.", "Leave empty unless you know otherwise — then 22 applies."),
        ["ziel.sftp.verzeichnis"]     = ("Verzeichnis auf dem Server", "Directory on the server"),
        ["ziel.sftp.verzeichnis.hilfe"]= ("Vollständiger Pfad, etwa /var/www/mimemex-selfhosted-webserver.", "Full path, for example /var/www/mimemex-selfhosted-webserver."),
        ["ziel.sftp.verzeichnis.fehlt"] = ("Bitte das Verzeichnis auf dem Server angeben.", "Please state the directory on the server."),

        ["container.fertig.titel"]    = ("Dateien liegen bereit", "Files are in place"),
        ["container.fertig.unterzeile"] =
            ("Ein Schritt fehlt noch — und den kann dieser Assistent nicht abnehmen.",
             "One step remains, and this assistant cannot do it for you."),
        ["container.fertig.text"] =
            ("Die Dateien liegen unter:\r\n   {0}\r\n\r\n" +
             "Was jetzt noch fehlt, ist der Stack. Den legt dieser Assistent nicht selbst an —\r\n" +
             "dafür bräuchte er Zugang zu Portainer oder Coolify. Die Vorlagen liegen bereit:\r\n\r\n" +
             "   1.   Passende Vorlage unten speichern und öffnen.\r\n" +
             "   2.   Neuen Stack anlegen (in Coolify: „Docker Compose Empty“), Inhalt einfügen.\r\n" +
             "   3.   Den Erklärungen in der Vorlage folgen. Für Portainer die Platzhalter ersetzen;\r\n" +
             "         Coolify erzeugt die Passwörter selbst, dort fehlt nur die eigene Domain.\r\n" +
             "   4.   Prüfen, dass das Verzeichnis oben mit dem im Stack übereinstimmt.\r\n" +
             "   5.   Stack starten. Die Datenbank richtet sich beim ersten Aufruf selbst ein.",
             "The files are at:\r\n   {0}\r\n\r\n" +
             "What is still missing is the stack. This assistant does not create it — that would\r\n" +
             "require access to your Portainer or Coolify. The templates are ready, though:\r\n\r\n" +
             "   1.   Save the matching template below and open it.\r\n" +
             "   2.   Create a new stack (Coolify: \"Docker Compose Empty\"), paste the contents.\r\n" +
             "   3.   Follow the notes in the template. For Portainer, replace the placeholders;\r\n" +
             "         Coolify generates the passwords itself, there you only add your domain.\r\n" +
             "   4.   Check that the directory above matches the one in the stack.\r\n" +
             "   5.   Start the stack. The database sets itself up on first call."),

        ["container.stack.speichern"]  = ("Vorlage für Portainer speichern …", "Save template for Portainer …"),
        ["container.stack.coolify"]    = ("Vorlage für Coolify speichern …", "Save template for Coolify …"),
        ["container.stack.hinweis"] =
            ("Die Vorlage nicht in das Verzeichnis oben speichern: Dort stünde eine Datei mit Passwörtern im Netz. " +
             "Der Schreibtisch ist ein guter Ort.",
             "Do not save the template into the directory above: a file with your passwords would then sit " +
             "on the web. The desktop is a good place."),
        ["container.stack.fehlt"]      = ("Dieser Assistent wurde ohne Stack-Vorlage gebaut. Die Vorlage liegt dem Auslieferungspaket bei.", "This assistant was built without a stack template. It is included in the delivery package."),
        ["container.stack.gespeichert"] = ("Gespeichert unter:\r\n{0}", "Saved to:\r\n{0}"),
        ["container.stack.alle"]       = ("Alle Dateien", "All files"),

        ["container.aktualisiert.titel"]    = ("Aktualisiert", "Updated"),
        ["container.aktualisiert.unterzeile"] =
            ("Die Programmdateien sind getauscht. Alle Daten sind unberührt.",
             "The program files have been replaced. Your data is untouched."),
        ["container.aktualisiert.text"] =
            ("Die neuen Dateien liegen unter:\r\n   {0}\r\n\r\n" +
             "Bilder, Einstellungen und der Stack sind unverändert geblieben. Die Datenbank\r\n" +
             "passt sich beim nächsten Aufruf der Seite von selbst an.",
             "The new files are at:\r\n   {0}\r\n\r\n" +
             "Your photos, your settings and the stack are unchanged. The database adapts itself the\r\n" +
             "next time the site is called."),
        ["container.aktualisiert.hinweis"] =
            ("Den Container einmal neu starten, damit PHP die neuen Dateien sicher liest. Danach die Verwaltung aufrufen — unten steht dort die neue Fassung.",
             "Restart the container once so PHP definitely picks up the new files. Then open the admin area — the new release is shown at the bottom."),

        ["willkommen.ohne.nutzlast"] =
            ("Diesem Assistenten fehlt der Auftritt. Er wurde ohne Nutzlast gebaut und kann nichts hochladen. Bitte eine vollständige Fassung anfordern.",
             "This assistant has no website inside it. It was built without a payload and cannot upload anything. Please ask for a complete copy."),

        // ------------------------------------------------------------ Zugang
        ["zugang.titel"]      = ("Zugang zum Webspace", "Web hosting access"),
        ["zugang.unterzeile"] = ("Diese Angaben stehen in der Bestätigung des Hosters, meist unter „FTP“ oder „Datei-Zugriff“.", "You will find these in your provider's confirmation, usually under \"FTP\" or \"file access\"."),

        ["zugang.server"]      = ("FTP-Server", "FTP server"),
        ["zugang.server.hilfe"] = ("Zum Beispiel ftp.eigene-domain.de", "For example ftp.your-domain.com"),
        ["zugang.benutzer"]    = ("Benutzername", "User name"),
        ["zugang.passwort"]    =  ("Passwort", "Password"),
        ["zugang.verzeichnis"] =  ("Zielverzeichnis", "Target directory"),
        ["zugang.verzeichnis.hilfe"] = ("Bei vielen Hostern htdocs oder httpdocs. Leer lassen, wenn unbekannt — der Assistent lädt dann dorthin, wo der Zugang landet.", "With many providers this is htdocs or httpdocs. Leave it empty if you are unsure — the assistant then uploads to wherever your account lands."),

        ["zugang.art"] = ("Verbindungsart", "Connection type"),
        ["zugang.art.auto"]  = ("FTP — mit Verschlüsselung (FTPS), wenn der Server sie kann", "FTP — encrypted (FTPS) if the server supports it"),
        ["zugang.art.pflicht"] = ("FTPS — nur verschlüsselt, sonst abbrechen", "FTPS — encrypted only, otherwise stop"),
        ["zugang.art.keine"] = ("FTP — ohne Verschlüsselung", "FTP — no encryption"),
        ["zugang.art.hilfe"] =
            ("Die meisten Hoster schreiben nur „FTP“. Fast alle können zusätzlich FTPS: dieselben Zugangsdaten, nur verschlüsselt übertragen. Bleibt die erste Auswahl stehen, findet der Assistent es selbst heraus.\r\n\r\n" +
             "Steht beim Hoster dagegen SFTP, ist die unterste Auswahl richtig. SFTP ist kein FTP mit Schutz, sondern ein eigenes Verfahren — oft mit anderem Benutzernamen als beim FTP desselben Anbieters.",
             "Your provider usually just says \"FTP\". Nearly all of them also support FTPS: the same credentials, only transmitted encrypted. Leave the first option selected and the assistant will work it out itself.\r\n\r\n" +
             "If your provider says SFTP instead, pick the last option. SFTP is not FTP with protection but a protocol of its own — often with a different user name than the same provider's FTP."),
        ["zugang.art.sftp"] = ("SFTP (über SSH) — eigenes Verfahren, oft eigene Zugangsdaten", "SFTP (over SSH) — a separate protocol, often separate credentials"),

        ["zugang.port"]      = ("Port", "Port"),
        ["zugang.port.hilfe"] = ("Leer lassen, wenn der Hoster keine Nummer nennt. Üblich sind 21 für FTP und 22 für SFTP.", "Leave empty unless your provider states a number. Usually 21 for FTP and 22 for SFTP."),
        ["zugang.fehlt"]     = ("Server, Benutzername und Passwort werden gebraucht.", "Server, user name and password are required."),

        // ------------------------------------------------------------ Vorhanden?
        ["wahl.titel"]     = ("Es liegt schon etwas da", "Something is already there"),
        ["wahl.text"] =
            ("Auf diesem Webspace ist der Selfhosted-Webserver bereits eingerichtet.\r\n\r\n" +
             "Bei einer Aktualisierung tauscht der Assistent nur die Programmdateien aus. Zugangsdaten, Einstellungen, " +
             "Gestaltung und alle Bilder bleiben unberührt; die Datenbank bringt sich beim nächsten Aufruf selbst auf den neuen Stand.\r\n\r\n" +
             "Eine Neuinstallation überschreibt dagegen auch die Einstellungen und führt noch einmal durch die Einrichtung. Bilder und Datenbank bleiben auch dabei erhalten.",
             "The Selfhosted-Webserver is already set up on this hosting.\r\n\r\n" +
             "An update only replaces the program files. Your credentials, your settings, your styling and all " +
             "photos stay untouched; the database brings itself up to date on the next visit.\r\n\r\n" +
             "A fresh installation also overwrites the settings and takes you through setup again. Photos and database are kept either way."),
        ["wahl.text.container"] =
            ("In diesem Verzeichnis liegt bereits ein Auftritt.\r\n\r\n" +
             "Bei einer Aktualisierung tauscht der Assistent nur die Programmdateien aus. Einstellungen, Gestaltung und " +
             "alle Bilder bleiben unberührt; die Datenbank bringt sich beim nächsten Aufruf selbst auf den neuen Stand. " +
             "Am Stack ändert sich nichts.\r\n\r\n" +
             "Eine Neuinstallation überschreibt dagegen auch die Einstellungen, die in Dateien liegen. Bilder und Datenbank bleiben auch dabei erhalten.",
             "There is already a website in this directory.\r\n\r\n" +
             "An update only replaces the program files. Your settings, your styling and all photos " +
             "stay untouched; the database brings itself up to date on the next visit. The stack is not affected.\r\n\r\n" +
             "A fresh installation also overwrites the settings that live in files. Photos and database are kept either way."),

        ["wahl.aktualisieren"] = ("Aktualisieren", "Update"),
        ["wahl.neu"]           =  ("Neu installieren", "Install fresh"),
        ["wahl.abbrechen"]     =  ("Abbrechen", "Cancel"),

        // ------------------------------------------------------------ Aktualisiert
        ["laden.geschont"]       = ("Geschont (eigene Einstellungen): {0}", "Left untouched (your settings): {0}"),
        ["aktualisiert.titel"]    = ("Aktualisiert", "Updated"),
        ["aktualisiert.unterzeile"] = ("Die Programmdateien sind auf dem neuen Stand.", "The program files are up to date."),
        ["aktualisiert.text"] =
            ("Zugangsdaten, Einstellungen und Bilder sind unverändert geblieben. Die Datenbank hat sich beim Aufruf der Seite " +
             "selbst auf den neuen Stand gebracht.\r\n\r\n" +
             "Ein Blick in die Verwaltung zeigt, ob alles wie gewohnt aussieht.",
             "Your credentials, settings and photos are unchanged. The database brought itself up to date when the page was opened.\r\n\r\n" +
             "Have a look at the administration to check everything looks as usual."),

        // ------------------------------------------------------------ Laden
        ["laden.titel"]       = ("Dateien übertragen", "Uploading files"),
        ["laden.unterzeile"]  = ("Der Assistent legt die Verzeichnisse an und lädt den Auftritt hoch.", "The assistant creates the directories and uploads the website."),
        ["laden.start"]            = ("Verbindung wird aufgebaut ...", "Connecting ..."),
        ["laden.auspacken"]        = ("Nutzlast wird ausgepackt ...", "Unpacking ..."),
        ["laden.anmelden"]         = ("Anmeldung am FTP-Server ...", "Signing in to the FTP server ..."),
        ["laden.verschluesselt"]   = ("Verbunden, die Übertragung ist verschlüsselt.", "Connected, the transfer is encrypted."),
        ["laden.offen"]            = ("Verbunden. Achtung: Die Übertragung ist NICHT verschlüsselt.", "Connected. Warning: this transfer is NOT encrypted."),
        ["laden.kein.ftps"]        = ("Der Server bietet keine verschlüsselte Verbindung an.", "The server does not offer an encrypted connection."),
        ["laden.fortschritt"]      = ("{0} von {1} Dateien übertragen", "{0} of {1} files uploaded"),
        ["laden.warten"]           = ("Verbindung bei {0} unterbrochen ({2}). Neuer Versuch in {1} Sekunden ...", "Connection lost at {0} ({2}). Trying again in {1} seconds ..."),
        ["laden.nicht.angenommen"] = ("Der Server hat die Datei nicht angenommen.", "The server did not accept the file."),
        ["laden.fertig"]           =  ("Fertig — {0} Dateien liegen auf dem Webspace.", "Done — {0} files are on your hosting."),
        ["laden.fertig.kurz"]      = ("Übertragung abgeschlossen.", "Upload complete."),
        ["laden.abgebrochen"]      =  ("Abgebrochen.", "Cancelled."),
        ["laden.nichts.zu.aktualisieren"] =
            ("Dort liegt noch nichts — es gibt also nichts zu aktualisieren. Der Assistent richtet stattdessen neu ein.",
             "Nothing is there yet — so there is nothing to update. The assistant will set up from scratch instead."),
        ["laden.fehler"] =
            ("Die Übertragung ist fehlgeschlagen: {0}\r\n\r\n" +
             "Bitte Server, Benutzername, Passwort und Zielverzeichnis prüfen. Viele Hoster verlangen den Servernamen ohne ftp:// davor.\r\n\r\n" +
             "Bricht die Übertragung mittendrin ab, sperrt der Hoster womöglich vorübergehend den Zugang. Dann hilft es, nach einigen Minuten erneut zu starten oder SFTP zu wählen, falls der Hoster es anbietet.",
             "The upload failed: {0}\r\n\r\n" +
             "Check server, user name, password and target directory. Many providers expect the server name without a leading ftp://.\r\n\r\n" +
             "If the upload stops halfway, your provider may be blocking access for a while. Try again after a few minutes, or choose SFTP if your provider offers it."),

        // ------------------------------------------------------------ Prüfen
        ["pruefen.titel"]      = ("Server prüfen", "Check the server"),
        ["pruefen.unterzeile"] = ("Der hochgeladene Server prüft sich selbst und sagt, ob der Tarif alles mitbringt.", "The uploaded server checks itself and reports whether your hosting plan is sufficient."),
        ["pruefen.adresse"]       = ("Internetadresse", "Web address"),
        ["pruefen.adresse.hilfe"]  = ("Zum Beispiel https://bilder.eigene-domain.de", "For example https://photos.your-domain.com"),
        ["pruefen.knopf"]          = ("Jetzt prüfen", "Check now"),
        ["pruefen.laeuft"]         = ("Wird geprüft ...", "Checking ..."),
        ["pruefen.adresse.fehlt"]  = ("Ohne Internetadresse kann der Assistent den Server nicht erreichen.", "Without a web address the assistant cannot reach the server."),
        ["pruefen.alles.gut"]      = ("Alle {0} Punkte in Ordnung.", "All {0} checks passed."),
        ["pruefen.teilweise"]       = ("{0} von {1} Punkten in Ordnung.", "{0} of {1} checks passed."),
        ["pruefen.schutz.fehlt"]   = ("Der Schutz der Bilder greift nicht. Eine Datei, die gesperrt sein müsste, wird ausgeliefert. Meist fehlen die Dateien mit Namen, die mit einem Punkt beginnen — im FTP-Programm versteckte Dateien einschalten und erneut übertragen.",
                                       "The protection of your photos is not working. A file that should be blocked is being served. Usually the files whose names start with a dot are missing — switch on hidden files in your FTP program and upload again."),
        ["pruefen.schon.fertig"]   = ("Auf diesem Server sind bereits Zugangsdaten hinterlegt. Die Einrichtung ist damit abgeschlossen und nimmt nichts mehr an. Der nächste Schritt wird deshalb nichts ändern.", "This server already has credentials stored. Setup is therefore complete and accepts nothing further. The next step will not change anything."),
        ["pruefen.rote.punkte"]    = ("Solange rote Punkte offen sind, läuft der Server nicht zuverlässig. Hier hilft der Hoster weiter — oder ein größerer Tarif.", "While red items remain, the server will not run reliably. Contact your hosting provider or move to a larger plan."),
        ["pruefen.nicht.erreichbar"] = ("Der Server ist unter dieser Adresse nicht erreichbar: {0}\r\n\r\nStimmt die Adresse? Zeigt sie schon auf das Verzeichnis, in das eben hochgeladen wurde?", "The server cannot be reached at this address: {0}\r\n\r\nIs the address correct? Does it already point to the directory you just uploaded to?"),

        // ------------------------------------------------------------ Einrichten
        ["einrichten.titel"]      =  ("Einrichten", "Set up"),
        ["einrichten.unterzeile"]  = ("Diese Angaben schreibt der Assistent auf den Server. Die Datenbank muss bereits angelegt sein — leer genügt.", "The assistant writes these details to your server. The database must already exist — empty is fine."),

        ["einrichten.db"]          = ("Datenbank", "Database"),
        ["einrichten.db.host"]     =  ("Datenbank-Server", "Database server"),
        ["einrichten.db.host.hilfe"] = ("Oft localhost, bei manchen Hostern ein eigener Name.", "Often localhost; some providers use a separate host name."),
        ["einrichten.db.name"]     =  ("Datenbankname", "Database name"),
        ["einrichten.db.benutzer"] =  ("Benutzer", "User"),
        ["einrichten.db.passwort"] =   ("Passwort", "Password"),
        ["einrichten.db.port"]     = ("Port", "Port"),
        ["einrichten.db.port.hilfe"] = ("Bei fast allen Hostern 3306.", "3306 with almost every provider."),

        ["einrichten.admin"]         = ("Zugang zur Verwaltung", "Your administration login"),
        ["einrichten.admin.benutzer"] = ("Benutzername", "User name"),
        ["einrichten.admin.passwort"]           = ("Passwort", "Password"),
        ["einrichten.admin.passwort.hilfe"]     = ("Mindestens zehn Zeichen.", "At least ten characters."),
        ["einrichten.admin.wiederholen"]        = ("Passwort wiederholen", "Repeat password"),

        ["einrichten.fotobox"]       = ("Zugang der Fotobox", "Photo booth login"),
        ["einrichten.fotobox.passwort.hilfe"] = ("Vom Assistenten vorgeschlagen. Genau so später in der Fotobox eintragen.", "Suggested by the assistant. Enter it in your photo booth exactly like this."),

        ["einrichten.passwort.ungleich"]  = ("Die beiden Passwörter für die Verwaltung stimmen nicht überein.", "The two administration passwords do not match."),
        ["einrichten.fehlgeschlagen"]     = ("Die Einrichtung ist fehlgeschlagen.", "Setup failed."),
        ["einrichten.server.weg"]         = ("Der Server war nicht erreichbar: {0}", "The server could not be reached: {0}"),
        ["einrichten.ohne.grund"]         = ("Die Einrichtungsseite hat die Angaben nicht angenommen, nennt aber keinen Grund. Die Seite einrichtung.php im Browser aufrufen, dort steht die Meldung.",
                                             "The setup page rejected the details without giving a reason. Open einrichtung.php in your browser, the message is shown there."),

        // ------------------------------------------------------------ Fertig
        ["fertig.titel"]      = ("Fertig", "All done"),
        ["fertig.unterzeile"] = ("Der Selfhosted-Webserver läuft. Die folgenden Angaben bitte aufbewahren.", "Your Selfhosted-Webserver is running. Keep the details below in a safe place."),
        ["fertig.speichern"]  = ("Angaben speichern", "Save details"),
        ["fertig.oeffnen"]    = ("Verwaltung öffnen", "Open administration"),
        ["fertig.nachsatz"] =
            ("Zwei Dinge noch: webspace_pruefen.php vom Webspace löschen — die Seite verrät Einzelheiten über den Server. " +
             "Die ähnlich benannte webspace_pruefung.php bleibt liegen, die Verwaltung braucht sie. Und HTTPS einschalten, falls der Hoster das nicht schon getan hat.",
             "Two more things: delete webspace_pruefen.php from your hosting — the page reveals details about your server. " +
             "Keep the similarly named webspace_pruefung.php, the administration needs it. And switch on HTTPS if your provider has not already done so."),
        ["fertig.fernzugriff"] =
            ("Noch ein Hinweis, damit die Suche entfällt: In der Verwaltung gibt es den Punkt „Fernzugriff einrichten“. " +
             "Der ist freiwillig — er wird nur gebraucht, um die Bedienoberfläche der Fotobox aus der Ferne im Browser zu öffnen. Für den Betrieb des Servers ist er nicht nötig.",
             "One more pointer so you do not go looking: the administration has an item called \"Set up remote access\". " +
             "It is optional — you only need it if you want to open your photo booth's own interface in the browser from afar. Running the server does not require it."),
        ["fertig.rechte"] =
            ("Damit sich der Server später selbst aktualisieren kann, muss er seine eigenen Dateien ersetzen dürfen. " +
             "Dieser Assistent legt sie unter dem hier verwendeten Zugang ab — der Webserver läuft meist unter einem anderen. " +
             "Fehlt ihm das Recht, meldet er das beim ersten Versuch und nennt die betroffenen Dateien; der Button " +
             "„Jetzt hier aktualisieren“ erscheint dann gar nicht erst. Auf einem eigenen Server genügt einmalig: " +
             "chown -R www-data:www-data <Verzeichnis>. Bei gemietetem Webspace weiß der Anbieter Rat — oder es bleibt bei diesem Assistenten, der kommt ohne dieses Recht aus.",
             "For your server to update itself later, it has to be allowed to replace its own files. " +
             "This assistant puts them there under your account — the web server usually runs under a different one. " +
             "If it lacks the right, it tells you on the first attempt and names the files; the button " +
             "\"Update here and now\" does not even appear. On your own server this is a one-off: " +
             "chown -R www-data:www-data <directory>. On rented hosting, ask your provider — or keep using this assistant, which does not need that right."),
        ["fertig.rechte.container"] =
            ("Damit sich der Server später selbst aktualisieren kann, muss er seine eigenen Dateien ersetzen dürfen. " +
             "Dieser Assistent legt sie unter dem hier verwendeten Zugang ab — der Webserver läuft unter einem anderen. " +
             "Das Abbild ab Fassung 1.2.0 prüft das bei jedem Start und setzt die Rechte bei Bedarf selbst. " +
             "Mit einem älteren Abbild genügt einmalig: chown -R www-data:www-data <Verzeichnis>.",
             "For your server to update itself later, it has to be allowed to replace its own files. " +
             "This assistant puts them there under your account — the web server runs under a different one. " +
             "The image from version 1.2.0 checks this on every start and fixes the permissions itself if needed. " +
             "With an older image, a one-off is enough: chown -R www-data:www-data <directory>."),
        ["fertig.dateiname"]  = ("RAW CaptureBooth — Zugangsdaten.txt", "RAW CaptureBooth — credentials.txt"),
        ["fertig.dateiart"]   = ("Textdatei (*.txt)|*.txt", "Text file (*.txt)|*.txt"),
        ["fertig.eigene.angaben"] =
            ("Und noch etwas, das kein Assistent erledigen kann: Datenschutz, Impressum und Kontakt stehen in der Galerie noch auf der mitgelieferten Vorlage, die Fußzeile ist leer. Gäste sehen sonst Platzhalter in eckigen Klammern. Beides lässt sich in der Verwaltung eintragen — unter „Rechtstexte“ und unter „Einstellungen“.",
             "And one thing only you can do: privacy, imprint and contact still show the supplied template in your gallery, and the footer is empty. Your guests would otherwise see placeholders in square brackets. You enter both in the administration — under \"Legal texts\" and under \"Settings\"."),

        // ---------------------------------------------------------------- Angaben
        ["blatt.titel"]      = ("RAW CaptureBooth Webserver — Zugangsdaten", "RAW CaptureBooth Webserver — your credentials"),
        ["blatt.datum"]      = ("Eingerichtet am {0}", "Set up on {0}"),
        ["blatt.trenner"]    = ("------------------------------------------------------------", "------------------------------------------------------------"),
        ["blatt.verwaltung"] = ("VERWALTUNG DES WEBSERVERS", "ADMINISTERING THE WEBSERVER"),
        ["blatt.verwaltung.zweck"] = ("Hier werden Veranstaltungen, Bilder und Einstellungen verwaltet.", "This is where you manage events, pictures and settings."),
        ["blatt.adresse"]    =  ("  Adresse:        ", "  Address:        "),
        ["blatt.benutzer"]   =  ("  Benutzername:   ", "  User name:      "),
        ["blatt.passwort"]   =  ("  Passwort:       ", "  Password:       "),
        ["blatt.schluessel"] =  ("  API-Schlüssel:  ", "  API key:        "),
        ["blatt.wo"]         =  ("  Wo:             ", "  Where:          "),
        ["blatt.serverurl"]  =  ("  Server-URL:     ", "  Server URL:     "),
        ["blatt.software"]   =  ("ANGABEN FÜR RAWCAPTUREBOOTH", "DETAILS FOR RAWCAPTUREBOOTH"),
        ["blatt.software.text"] =
            ("Für die Einrichtung des Servers sind die folgenden Angaben in RAWCaptureBooth zu machen.\r\n" +
             "Der Selfhosted-Webserver wird dort an zwei Stellen eingetragen: einmal als Cloud-Dienst\r\n" +
             "und einmal als Portal für die Fernverwaltung.\r\n\r\n" +
             "Warum zwei getrennte Angaben und nicht beides beisammen: So bleibt die Freiheit, die\r\n" +
             "Fotos trotz Selfhosted-Webserver auch (zum Beispiel auf Kundenwunsch) auf Google Drive\r\noder Dropbox zu laden.",
             "To connect the server, enter the following details in RAWCaptureBooth. The Selfhosted-\r\n" +
             "Webserver goes in at two places there: once as a cloud service and once as the portal\r\nfor remote management.\r\n\r\n" +
             "Why two separate entries instead of one: it keeps you free to upload the photos to\r\nGoogle Drive or Dropbox as well (at a client's request, say), even with your own\r\nSelfhosted-Webserver in place."),
        ["blatt.cloud"]          = ("1. Einrichtung als Cloud-Dienst", "1. As a cloud service"),
        ["blatt.cloud.wo"]       = ("Admin-Bereich > Gerät > Zugänge & Konten > Cloud-Dienste > Selfhosted-Webserver", "Admin area > Device > Access & accounts > Cloud services > Selfhosted-Webserver"),
        ["blatt.cloud.hinweis"]  = ("  Die Adresse endet hier auf /upload.php - genau so eintragen.", "  This address ends in /upload.php - enter it exactly like that."),
        ["blatt.fernverwaltung"] = ("2. Einrichtung als Verwaltungs-Server", "2. As the management server"),
        ["blatt.fernverwaltung.wo"] = ("Admin-Bereich > Gerät > Netzwerk & Fernverwaltung > Fernverwaltung > Selfhosted-Webserver", "Admin area > Device > Network & Remote Management > Remote management > Self-hosted web server"),
        ["blatt.fernverwaltung.hinweis"] = ("  Die Adresse endet hier auf /status_receiver.php - genau so eintragen.", "  This address ends in /status_receiver.php - enter it exactly like that."),
        ["blatt.datenbank"]      = ("DATENBANK", "DATABASE"),
        ["blatt.datenbank.auf"]  = ("  {0} auf {1}", "  {0} on {1}"),
        ["blatt.warnung"]        = ("Diese Datei enthält Passwörter. Bitte so aufbewahren wie andere Zugangsdaten.", "This file contains passwords. Keep it as safe as your other credentials.")
    };

    // ------------------------------------------------------------------ Weitere Sprachen
    // Deutsch und Englisch stehen in der Tabelle selbst. Jede weitere Sprache steht hier mit
    // ihrem Bestand — fehlt ein Schlüssel, greift T() auf Englisch zurück.
    private static readonly Dictionary<Sprache, Dictionary<string, string>> Weitere = new()
    {
        [Sprache.Francais] = new()
        {
            ["fenster.titel"] = "RAW CaptureBooth Webserver — Configuration",
            ["knopf.weiter"] = "Suivant",
            ["knopf.zurueck"] = "Retour",
            ["knopf.beenden"] = "Fermer",
            ["knopf.einrichten"] = "Configurer",
            ["knopf.laeuft"] = "Configuration en cours ...",
            ["sprache"] = "Langue",

            // Willkommen
            ["willkommen.titel"] = "Bienvenue",
            ["willkommen.unterzeile"] = "Cet assistant configure votre Selfhosted-Webserver — et le met à jour plus tard de la même façon.",
            ["willkommen.text"] = "Il sait faire les deux, dans les deux modes de fonctionnement. Lors d’une mise à jour,\r\nil remplace uniquement les fichiers du programme ; identifiants, paramètres et photos\r\nrestent intacts.\r\n\r\nVous pouvez interrompre à tout moment. Les mots de passe saisis dans cet assistant ne\r\nsont enregistrés nulle part — ils sont envoyés uniquement à votre propre serveur.",

            ["willkommen.art"] = "Où fonctionne le serveur ?",
            ["willkommen.art.webspace"] = "Sur un hébergement web loué",
            ["willkommen.art.webspace.hilfe"] = "Le cas habituel. Votre hébergeur vous fournit des identifiants FTP ou SFTP.",
            ["willkommen.art.docker"] = "Dans un conteneur Docker",
            ["willkommen.art.docker.hilfe"] = "Sur votre propre serveur. Les fichiers vont dans le répertoire que le conteneur monte.",

            ["willkommen.vorgang"] = "Que souhaitez-vous faire ?",
            ["willkommen.vorgang.neu"] = "Nouvelle installation",
            ["willkommen.vorgang.neu.hilfe"] = "Rien ne fonctionne encore. L’assistant transfère tout et vous guide dans la configuration.",
            ["willkommen.vorgang.aktualisieren"] = "Mettre à jour",
            ["willkommen.vorgang.aktualisieren.hilfe"] = "Il fonctionne déjà. Seuls les fichiers du programme sont remplacés, toutes les données restent.",

            // Container
            ["ziel.titel"] = "Où placer les fichiers ?",
            ["ziel.unterzeile"] = "Dans le répertoire que votre stack monte dans le conteneur — généralement /var/www/mimemex-selfhosted-webserver.",
            ["ziel.erklaerung"] = "Le conteneur n’apporte qu’Apache et PHP. Le programme lui-même se trouve sur votre serveur, dans un répertoire que le conteneur monte. C’est précisément là que vont ces fichiers.",
            ["ziel.weg.ordner"] = "Dans un dossier ou sur un lecteur réseau",
            ["ziel.weg.sftp"] = "Par SFTP sur le serveur",
            ["ziel.ordner"] = "Dossier",
            ["ziel.ordner.hilfe"] = "Sur cet ordinateur ou un partage, par exemple \\\\server\\mimemex-selfhosted-webserver.",
            ["ziel.ordner.suchen"] = "Choisir un dossier …",
            ["ziel.ordner.fehlt"] = "Veuillez indiquer le dossier dans lequel placer les fichiers.",
            ["ziel.sftp.server"] = "Adresse du serveur",
            ["ziel.sftp.server.hilfe"] = "Nom ou adresse de votre hôte Docker, par exemple 192.168.1.20.",
            ["ziel.sftp.port.hilfe"] = "Laissez vide si vous ne connaissez pas de numéro — 22 s’applique alors.",
            ["ziel.sftp.verzeichnis"] = "Répertoire sur le serveur",
            ["ziel.sftp.verzeichnis.hilfe"] = "Chemin complet, par exemple /var/www/mimemex-selfhosted-webserver.",
            ["ziel.sftp.verzeichnis.fehlt"] = "Veuillez indiquer le répertoire sur le serveur.",

            ["container.fertig.titel"] = "Les fichiers sont en place",
            ["container.fertig.unterzeile"] = "Il reste une étape, et cet assistant ne peut pas s’en charger à votre place.",
            ["container.fertig.text"] = "Les fichiers se trouvent ici :\r\n   {0}\r\n\r\nIl manque encore le stack. Cet assistant ne le crée pas lui-même — il lui faudrait\r\npour cela un accès à votre Portainer ou Coolify. Les modèles sont prêts :\r\n\r\n   1.   Enregistrez le modèle adapté ci-dessous et ouvrez-le.\r\n   2.   Créez un nouveau stack (dans Coolify : « Docker Compose Empty »), collez le contenu.\r\n   3.   Suivez les explications du modèle. Pour Portainer, remplacez les espaces réservés ;\r\n         Coolify génère lui-même les mots de passe, il n’y manque que votre domaine.\r\n   4.   Vérifiez que le répertoire ci-dessus correspond à celui du stack.\r\n   5.   Démarrez le stack. La base de données se configure d’elle-même au premier appel.",
            ["container.stack.speichern"] = "Enregistrer le modèle pour Portainer …",
            ["container.stack.coolify"] = "Enregistrer le modèle pour Coolify …",
            ["container.stack.hinweis"] = "N’enregistrez pas le modèle dans le répertoire ci-dessus : un fichier contenant vos mots de passe se retrouverait alors sur le web. Le bureau est un bon endroit.",
            ["container.stack.fehlt"] = "Cet assistant a été créé sans modèle de stack. Le modèle est joint au paquet de livraison.",
            ["container.stack.gespeichert"] = "Enregistré sous :\r\n{0}",
            ["container.stack.alle"] = "Tous les fichiers",

            ["container.aktualisiert.titel"] = "Mis à jour",
            ["container.aktualisiert.unterzeile"] = "Les fichiers du programme ont été remplacés. Vos données sont intactes.",
            ["container.aktualisiert.text"] = "Les nouveaux fichiers se trouvent ici :\r\n   {0}\r\n\r\nVos photos, vos paramètres et le stack n’ont pas changé. La base de données s’adapte\r\nd’elle-même au prochain appel du site.",
            ["container.aktualisiert.hinweis"] = "Redémarrez le conteneur une fois pour que PHP lise à coup sûr les nouveaux fichiers. Ouvrez ensuite l’administration — la nouvelle version y est indiquée en bas.",
            ["willkommen.ohne.nutzlast"] = "Il manque le site web à cet assistant. Il a été créé sans contenu à transférer et ne peut rien téléverser. Veuillez demander une version complète.",

            // Zugang
            ["zugang.titel"] = "Accès à l’hébergement web",
            ["zugang.unterzeile"] = "Vous trouverez ces informations dans la confirmation de votre hébergeur, généralement sous « FTP » ou « Accès aux fichiers ».",
            ["zugang.server"] = "Serveur FTP",
            ["zugang.server.hilfe"] = "Par exemple ftp.votre-domaine.fr",
            ["zugang.benutzer"] = "Nom d’utilisateur",
            ["zugang.passwort"] = "Mot de passe",
            ["zugang.verzeichnis"] = "Répertoire cible",
            ["zugang.verzeichnis.hilfe"] = "Chez de nombreux hébergeurs, htdocs ou httpdocs. Laissez vide en cas de doute — l’assistant téléverse alors là où votre accès aboutit.",
            ["zugang.art"] = "Type de connexion",
            ["zugang.art.auto"] = "FTP — chiffré (FTPS) si le serveur le permet",
            ["zugang.art.pflicht"] = "FTPS — chiffré uniquement, sinon abandon",
            ["zugang.art.keine"] = "FTP — sans chiffrement",
            ["zugang.art.hilfe"] = "La plupart des hébergeurs indiquent simplement « FTP ». Presque tous gèrent aussi FTPS : mêmes identifiants, mais transmission chiffrée. Si vous laissez la première option, l’assistant le détecte lui-même.\r\n\r\n" +
                "Si votre hébergeur indique en revanche SFTP, choisissez la dernière option. SFTP n’est pas du FTP protégé, mais un protocole à part — souvent avec un autre nom d’utilisateur que le FTP du même hébergeur.",
            ["zugang.art.sftp"] = "SFTP (via SSH) — protocole distinct, souvent avec d’autres identifiants",
            ["zugang.port"] = "Port",
            ["zugang.port.hilfe"] = "Laissez vide si votre hébergeur n’indique pas de numéro. En général 21 pour FTP et 22 pour SFTP.",
            ["zugang.fehlt"] = "Le serveur, le nom d’utilisateur et le mot de passe sont requis.",

            // Vorhanden?
            ["wahl.titel"] = "Quelque chose est déjà en place",
            ["wahl.text"] = "Le Selfhosted-Webserver est déjà installé sur cet hébergement.\r\n\r\nLors d’une mise à jour, l’assistant remplace uniquement les fichiers du programme.\r\nVos identifiants, vos paramètres, votre mise en forme et toutes les photos restent intacts ; la base de données se met à jour d’elle-même lors du prochain appel.\r\n\r\nUne nouvelle installation écrase en revanche aussi les paramètres et vous guide à nouveau dans la configuration. Les photos et la base de données sont conservées dans tous les cas.",
            ["wahl.text.container"] = "Ce répertoire contient déjà un site web.\r\n\r\nLors d’une mise à jour, l’assistant remplace uniquement les fichiers du programme.\r\nVos paramètres, votre mise en forme et toutes les photos restent intacts ; la base de données se met à jour d’elle-même lors du prochain appel. Le stack n’est pas modifié.\r\n\r\nUne nouvelle installation écrase en revanche aussi les paramètres enregistrés dans des fichiers. Les photos et la base de données sont conservées dans tous les cas.",
            ["wahl.aktualisieren"] = "Mettre à jour",
            ["wahl.neu"] = "Réinstaller",
            ["wahl.abbrechen"] = "Annuler",

            // Aktualisiert
            ["laden.geschont"] = "Préservé (vos paramètres) : {0}",
            ["aktualisiert.titel"] = "Mis à jour",
            ["aktualisiert.unterzeile"] = "Les fichiers du programme sont à jour.",
            ["aktualisiert.text"] = "Vos identifiants, paramètres et photos n’ont pas changé. La base de données s’est mise à jour d’elle-même à l’ouverture de la page.\r\n\r\nUn coup d’œil à l’administration permet de vérifier que tout est comme d’habitude.",

            // Laden
            ["laden.titel"] = "Transfert des fichiers",
            ["laden.unterzeile"] = "L’assistant crée les répertoires et téléverse le site web.",
            ["laden.start"] = "Connexion en cours ...",
            ["laden.auspacken"] = "Décompression ...",
            ["laden.anmelden"] = "Connexion au serveur FTP ...",
            ["laden.verschluesselt"] = "Connecté, le transfert est chiffré.",
            ["laden.offen"] = "Connecté. Attention : le transfert n’est PAS chiffré.",
            ["laden.kein.ftps"] = "Le serveur ne propose pas de connexion chiffrée.",
            ["laden.fortschritt"] = "{0} fichiers sur {1} transférés",
            ["laden.warten"] = "Connexion interrompue à {0} ({2}). Nouvelle tentative dans {1} secondes ...",
            ["laden.nicht.angenommen"] = "Le serveur n’a pas accepté le fichier.",
            ["laden.fertig"] = "Terminé — {0} fichiers se trouvent sur votre hébergement.",
            ["laden.fertig.kurz"] = "Transfert terminé.",
            ["laden.abgebrochen"] = "Annulé.",
            ["laden.nichts.zu.aktualisieren"] = "Il n’y a encore rien à cet endroit — donc rien à mettre à jour. L’assistant effectue une nouvelle installation à la place.",
            ["laden.fehler"] = "Le transfert a échoué : {0}\r\n\r\n" +
            "Vérifiez le serveur, le nom d’utilisateur, le mot de passe et le répertoire cible. De nombreux hébergeurs attendent le nom du serveur sans ftp:// devant.\r\n\r\n" +
            "Si le transfert s’interrompt en cours de route, votre hébergeur bloque peut-être temporairement l’accès.\r\n" +
            "Réessayez après quelques minutes, ou choisissez SFTP si votre hébergeur le propose.",

            // Prüfen
            ["pruefen.titel"] = "Vérifier le serveur",
            ["pruefen.unterzeile"] = "Le serveur téléversé se vérifie lui-même et indique si votre offre d’hébergement est suffisante.",
            ["pruefen.adresse"] = "Adresse web",
            ["pruefen.adresse.hilfe"] = "Par exemple https://photos.votre-domaine.fr",
            ["pruefen.knopf"] = "Vérifier maintenant",
            ["pruefen.laeuft"] = "Vérification ...",
            ["pruefen.adresse.fehlt"] = "Sans adresse web, l’assistant ne peut pas joindre le serveur.",
            ["pruefen.alles.gut"] = "Les {0} points sont tous en ordre.",
            ["pruefen.teilweise"] = "{0} points sur {1} en ordre.",
            ["pruefen.schutz.fehlt"] = "La protection de vos photos ne fonctionne pas. Un fichier qui devrait être bloqué est servi. Il manque généralement les fichiers dont le nom commence par un point — activez l’affichage des fichiers cachés dans votre programme FTP et transférez à nouveau.",
            ["pruefen.schon.fertig"] = "Ce serveur possède déjà des identifiants enregistrés. La configuration est donc terminée et n’accepte plus rien. L’étape suivante ne modifiera rien.",
            ["pruefen.rote.punkte"] = "Tant que des points rouges subsistent, le serveur ne fonctionnera pas de manière fiable. Votre hébergeur peut vous aider — ou une offre plus importante.",
            ["pruefen.nicht.erreichbar"] = "Le serveur est injoignable à cette adresse : {0}\r\n\r\nL’adresse est-elle correcte ?\r\nPointe-t-elle déjà vers le répertoire dans lequel vous venez de téléverser ?",

            // Einrichten
            ["einrichten.titel"] = "Configurer",
            ["einrichten.unterzeile"] = "L’assistant écrit ces informations sur votre serveur. La base de données doit déjà exister — vide, cela suffit.",
            ["einrichten.db"] = "Base de données",
            ["einrichten.db.host"] = "Serveur de base de données",
            ["einrichten.db.host.hilfe"] = "Souvent localhost ; certains hébergeurs utilisent un nom propre.",
            ["einrichten.db.name"] = "Nom de la base de données",
            ["einrichten.db.benutzer"] = "Utilisateur",
            ["einrichten.db.passwort"] = "Mot de passe",
            ["einrichten.db.port"] = "Port",
            ["einrichten.db.port.hilfe"] = "3306 chez presque tous les hébergeurs.",
            ["einrichten.admin"] = "Votre accès à l’administration",
            ["einrichten.admin.benutzer"] = "Nom d’utilisateur",
            ["einrichten.admin.passwort"] = "Mot de passe",
            ["einrichten.admin.passwort.hilfe"] = "Au moins dix caractères.",
            ["einrichten.admin.wiederholen"] = "Répéter le mot de passe",
            ["einrichten.fotobox"] = "Accès de la borne photo",
            ["einrichten.fotobox.passwort.hilfe"] = "Proposé par l’assistant. Saisissez-le plus tard exactement ainsi dans votre borne photo.",
            ["einrichten.passwort.ungleich"] = "Les deux mots de passe de l’administration ne correspondent pas.",
            ["einrichten.fehlgeschlagen"] = "La configuration a échoué.",
            ["einrichten.server.weg"] = "Le serveur était injoignable : {0}",
            ["einrichten.ohne.grund"] = "La page de configuration a refusé les informations sans en donner la raison. Ouvrez einrichtung.php dans votre navigateur, le message s’y affiche.",

            // Fertig
            ["fertig.titel"] = "Terminé",
            ["fertig.unterzeile"] = "Votre Selfhosted-Webserver fonctionne. Conservez précieusement les informations ci-dessous.",
            ["fertig.speichern"] = "Enregistrer les informations",
            ["fertig.oeffnen"] = "Ouvrir l’administration",
            ["fertig.nachsatz"] = "Encore deux choses : supprimez webspace_pruefen.php de votre hébergement — cette page révèle des détails sur votre serveur. Conservez en revanche webspace_pruefung.php, au nom semblable : l’administration en a besoin. Et activez HTTPS si votre hébergeur ne l’a pas déjà fait.",
            ["fertig.fernzugriff"] = "Encore une remarque pour vous éviter de chercher : l’administration contient le point « Configurer l’accès à distance ». Il est facultatif — vous n’en avez besoin que pour ouvrir à distance, dans le navigateur, l’interface de votre borne photo. Le fonctionnement du serveur n’en dépend pas.",
            ["fertig.rechte"] = "Pour que votre serveur puisse se mettre à jour lui-même plus tard, il doit avoir le droit de remplacer ses propres fichiers. Cet assistant les dépose avec l’accès utilisé ici — le serveur web fonctionne généralement sous un autre compte. S’il n’a pas ce droit, il le signale à la première tentative et nomme les fichiers concernés ; le bouton « Mettre à jour ici maintenant » n’apparaît alors même pas. Sur votre propre serveur, une seule commande suffit : chown -R www-data:www-data <répertoire>. Pour un hébergement loué, votre hébergeur saura vous conseiller — ou continuez avec cet assistant, qui se passe de ce droit.",
            ["fertig.rechte.container"] = "Pour que votre serveur puisse se mettre à jour lui-même plus tard, il doit avoir le droit de remplacer ses propres fichiers. Cet assistant les dépose avec l’accès utilisé ici — le serveur web fonctionne sous un autre compte. L’image à partir de la version 1.2.0 le vérifie à chaque démarrage et corrige elle-même les droits si nécessaire. Avec une image plus ancienne, une seule commande suffit : chown -R www-data:www-data <répertoire>.",
            ["fertig.dateiname"] = "RAW CaptureBooth — Identifiants.txt",
            ["fertig.dateiart"] = "Fichier texte (*.txt)|*.txt",
            ["fertig.eigene.angaben"] = "Et une chose qu’aucun assistant ne peut faire à votre place : dans votre galerie, la confidentialité, les mentions légales et le contact affichent encore le modèle fourni, et le pied de page est vide. Sinon, vos invités verront des espaces réservés entre crochets. Vous pouvez renseigner les deux dans l’administration — sous « Mentions légales » et sous « Paramètres ».",

            // Angaben
            ["blatt.titel"] = "RAW CaptureBooth Webserver — vos identifiants",
            ["blatt.datum"] = "Configuré le {0}",
            ["blatt.trenner"] = "------------------------------------------------------------",
            ["blatt.verwaltung"] = "ADMINISTRATION DU SERVEUR WEB",
            ["blatt.verwaltung.zweck"] = "C’est ici que vous gérez les événements, les photos et les paramètres.",
            ["blatt.adresse"] = "  Adresse :           ",
            ["blatt.benutzer"] = "  Nom d’utilisateur : ",
            ["blatt.passwort"] = "  Mot de passe :      ",
            ["blatt.schluessel"] = "  Clé API :           ",
            ["blatt.wo"] = "  Où :                ",
            ["blatt.serverurl"] = "  URL du serveur :    ",
            ["blatt.software"] = "INFORMATIONS POUR RAWCAPTUREBOOTH",
            ["blatt.software.text"] = "Pour connecter le serveur, saisissez les informations suivantes dans RAWCaptureBooth.\r\nLe Selfhosted-Webserver s’y renseigne à deux endroits : une fois comme service cloud\r\net une fois comme portail de gestion à distance.\r\n\r\nPourquoi deux saisies distinctes plutôt qu’une seule : vous restez libre de charger\r\naussi les photos sur Google Drive ou Dropbox (par exemple à la demande d’un client),\r\nmême avec votre propre Selfhosted-Webserver.",
            ["blatt.cloud"] = "1. En tant que service cloud",
            ["blatt.cloud.wo"] = "Espace d’administration > Appareil > Accès & comptes > Services cloud > Selfhosted-Webserver",
            ["blatt.cloud.hinweis"] = "  Cette adresse se termine par /upload.php - saisissez-la exactement ainsi.",
            ["blatt.fernverwaltung"] = "2. En tant que serveur de gestion",
            ["blatt.fernverwaltung.wo"] = "Espace d’administration > Appareil > Réseau et gestion à distance > Gestion à distance > Serveur web auto-hébergé",
            ["blatt.fernverwaltung.hinweis"] = "  Cette adresse se termine par /status_receiver.php - saisissez-la exactement ainsi.",
            ["blatt.datenbank"] = "BASE DE DONNÉES",
            ["blatt.datenbank.auf"] = "  {0} sur {1}",
            ["blatt.warnung"] = "Ce fichier contient des mots de passe. Conservez-le aussi soigneusement que vos autres identifiants.",
        },

        [Sprache.Italiano] = new()
        {
            ["fenster.titel"] = "RAW CaptureBooth Webserver — Configurazione",
            ["knopf.weiter"] = "Avanti",
            ["knopf.zurueck"] = "Indietro",
            ["knopf.beenden"] = "Chiudi",
            ["knopf.einrichten"] = "Configura",
            ["knopf.laeuft"] = "Configurazione in corso ...",
            ["sprache"] = "Lingua",

            // Willkommen
            ["willkommen.titel"] = "Benvenuto",
            ["willkommen.unterzeile"] = "Questo assistente configura il tuo Selfhosted-Webserver — e in seguito lo aggiorna allo stesso modo.",
            ["willkommen.text"] = "Sa fare entrambe le cose, in entrambe le modalità. Durante un aggiornamento\r\nsostituisce solo i file del programma; credenziali, impostazioni e foto restano\r\ninvariate.\r\n\r\nPuoi interrompere in qualsiasi momento. Le password inserite in questo assistente non\r\nvengono salvate da nessuna parte — vanno solo al tuo server.",

            ["willkommen.art"] = "Dove gira il server?",
            ["willkommen.art.webspace"] = "Su uno spazio web a noleggio",
            ["willkommen.art.webspace.hilfe"] = "Il caso più comune. Il tuo provider ti fornisce le credenziali FTP o SFTP.",
            ["willkommen.art.docker"] = "In un container Docker",
            ["willkommen.art.docker.hilfe"] = "Su un tuo server. I file vanno nella directory montata dal container.",

            ["willkommen.vorgang"] = "Cosa vuoi fare?",
            ["willkommen.vorgang.neu"] = "Nuova configurazione",
            ["willkommen.vorgang.neu.hilfe"] = "Non è ancora attivo nulla. L’assistente trasferisce tutto e ti guida nella configurazione.",
            ["willkommen.vorgang.aktualisieren"] = "Aggiorna",
            ["willkommen.vorgang.aktualisieren.hilfe"] = "È già attivo. Vengono sostituiti solo i file del programma, tutti i dati restano.",

            // Container
            ["ziel.titel"] = "Dove vanno i file?",
            ["ziel.unterzeile"] = "Nella directory che il tuo stack monta nel container — di solito /var/www/mimemex-selfhosted-webserver.",
            ["ziel.erklaerung"] = "Il container contiene solo Apache e PHP. Il programma vero e proprio si trova sul tuo server, in una directory montata dal container. È proprio lì che vanno questi file.",
            ["ziel.weg.ordner"] = "In una cartella o su un’unità di rete",
            ["ziel.weg.sftp"] = "Tramite SFTP sul server",
            ["ziel.ordner"] = "Cartella",
            ["ziel.ordner.hilfe"] = "Su questo computer o in una condivisione, ad esempio \\\\server\\mimemex-selfhosted-webserver.",
            ["ziel.ordner.suchen"] = "Scegli cartella …",
            ["ziel.ordner.fehlt"] = "Indica in quale cartella devono andare i file.",
            ["ziel.sftp.server"] = "Indirizzo del server",
            ["ziel.sftp.server.hilfe"] = "Nome o indirizzo del tuo host Docker, ad esempio 192.168.1.20.",
            ["ziel.sftp.port.hilfe"] = "Lascia vuoto se non conosci un numero diverso — vale allora 22.",
            ["ziel.sftp.verzeichnis"] = "Directory sul server",
            ["ziel.sftp.verzeichnis.hilfe"] = "Percorso completo, ad esempio /var/www/mimemex-selfhosted-webserver.",
            ["ziel.sftp.verzeichnis.fehlt"] = "Indica la directory sul server.",

            ["container.fertig.titel"] = "I file sono pronti",
            ["container.fertig.unterzeile"] = "Manca ancora un passaggio, e questo assistente non può farlo al posto tuo.",
            ["container.fertig.text"] = "I file si trovano in:\r\n   {0}\r\n\r\nManca ancora lo stack. Questo assistente non lo crea da solo — servirebbe l’accesso\r\nal tuo Portainer o Coolify. I modelli però sono pronti:\r\n\r\n   1.   Salva qui sotto il modello adatto e aprilo.\r\n   2.   Crea un nuovo stack (in Coolify: «Docker Compose Empty») e incolla il contenuto.\r\n   3.   Segui le spiegazioni nel modello. Per Portainer sostituisci i segnaposto;\r\n         Coolify genera da sé le password, lì manca solo il tuo dominio.\r\n   4.   Verifica che la directory qui sopra coincida con quella nello stack.\r\n   5.   Avvia lo stack. Il database si configura da solo al primo accesso.",
            ["container.stack.speichern"] = "Salva modello per Portainer …",
            ["container.stack.coolify"] = "Salva modello per Coolify …",
            ["container.stack.hinweis"] = "Non salvare il modello nella directory qui sopra: un file con le tue password finirebbe sul web. Il desktop è un buon posto.",
            ["container.stack.fehlt"] = "Questo assistente è stato creato senza modello di stack. Il modello è incluso nel pacchetto di consegna.",
            ["container.stack.gespeichert"] = "Salvato in:\r\n{0}",
            ["container.stack.alle"] = "Tutti i file",

            ["container.aktualisiert.titel"] = "Aggiornato",
            ["container.aktualisiert.unterzeile"] = "I file del programma sono stati sostituiti. I tuoi dati sono intatti.",
            ["container.aktualisiert.text"] = "I nuovi file si trovano in:\r\n   {0}\r\n\r\nLe tue foto, le tue impostazioni e lo stack sono rimasti invariati. Il database si\r\nadegua da solo al prossimo accesso al sito.",
            ["container.aktualisiert.hinweis"] = "Riavvia una volta il container, così PHP legge sicuramente i nuovi file. Poi apri l’amministrazione — in basso trovi la nuova versione.",
            ["willkommen.ohne.nutzlast"] = "A questo assistente manca il sito web. È stato creato senza contenuto da caricare e non può caricare nulla. Richiedi una versione completa.",

            // Zugang
            ["zugang.titel"] = "Accesso allo spazio web",
            ["zugang.unterzeile"] = "Trovi questi dati nella conferma del tuo provider, di solito alla voce «FTP» o «Accesso ai file».",
            ["zugang.server"] = "Server FTP",
            ["zugang.server.hilfe"] = "Ad esempio ftp.tuo-dominio.it",
            ["zugang.benutzer"] = "Nome utente",
            ["zugang.passwort"] = "Password",
            ["zugang.verzeichnis"] = "Directory di destinazione",
            ["zugang.verzeichnis.hilfe"] = "Presso molti provider è htdocs o httpdocs. Lascia vuoto se non sei sicuro — l’assistente carica allora nel punto in cui arriva il tuo accesso.",
            ["zugang.art"] = "Tipo di connessione",
            ["zugang.art.auto"] = "FTP — cifrato (FTPS), se il server lo supporta",
            ["zugang.art.pflicht"] = "FTPS — solo cifrato, altrimenti interrompi",
            ["zugang.art.keine"] = "FTP — senza cifratura",
            ["zugang.art.hilfe"] = "Di solito il provider indica solo «FTP». Quasi tutti supportano anche FTPS: le stesse credenziali, ma trasmesse in forma cifrata. Se lasci selezionata la prima opzione, l’assistente lo scopre da solo.\r\n\r\n" +
                "Se invece il provider indica SFTP, scegli l’ultima opzione. SFTP non è un FTP protetto, ma un protocollo a sé — spesso con un nome utente diverso da quello dell’FTP dello stesso provider.",
            ["zugang.art.sftp"] = "SFTP (tramite SSH) — protocollo a sé, spesso con credenziali proprie",
            ["zugang.port"] = "Porta",
            ["zugang.port.hilfe"] = "Lascia vuoto se il provider non indica un numero. Di solito 21 per FTP e 22 per SFTP.",
            ["zugang.fehlt"] = "Servono server, nome utente e password.",

            // Vorhanden?
            ["wahl.titel"] = "C’è già qualcosa",
            ["wahl.text"] = "Il Selfhosted-Webserver è già configurato su questo spazio web.\r\n\r\nCon un aggiornamento l’assistente sostituisce solo i file del programma.\r\nCredenziali, impostazioni, aspetto grafico e tutte le foto restano invariati; il database si aggiorna da solo al prossimo accesso.\r\n\r\nUna nuova installazione invece sovrascrive anche le impostazioni e ti guida di nuovo nella configurazione. Foto e database vengono comunque conservati.",
            ["wahl.text.container"] = "In questa directory c’è già un sito web.\r\n\r\nCon un aggiornamento l’assistente sostituisce solo i file del programma. Impostazioni, aspetto grafico e tutte le foto restano invariati; il database si aggiorna da solo al prossimo accesso.\r\nLo stack non cambia.\r\n\r\nUna nuova installazione invece sovrascrive anche le impostazioni salvate nei file. Foto e database vengono comunque conservati.",
            ["wahl.aktualisieren"] = "Aggiorna",
            ["wahl.neu"] = "Reinstalla",
            ["wahl.abbrechen"] = "Annulla",

            // Aktualisiert
            ["laden.geschont"] = "Lasciato intatto (tue impostazioni): {0}",
            ["aktualisiert.titel"] = "Aggiornato",
            ["aktualisiert.unterzeile"] = "I file del programma sono aggiornati.",
            ["aktualisiert.text"] = "Credenziali, impostazioni e foto sono rimaste invariate. Il database si è aggiornato da solo all’apertura della pagina.\r\n\r\nDai un’occhiata all’amministrazione per verificare che tutto appaia come al solito.",

            // Laden
            ["laden.titel"] = "Trasferimento dei file",
            ["laden.unterzeile"] = "L’assistente crea le directory e carica il sito web.",
            ["laden.start"] = "Connessione in corso ...",
            ["laden.auspacken"] = "Estrazione in corso ...",
            ["laden.anmelden"] = "Accesso al server FTP ...",
            ["laden.verschluesselt"] = "Connesso, il trasferimento è cifrato.",
            ["laden.offen"] = "Connesso. Attenzione: il trasferimento NON è cifrato.",
            ["laden.kein.ftps"] = "Il server non offre una connessione cifrata.",
            ["laden.fortschritt"] = "{0} file su {1} trasferiti",
            ["laden.warten"] = "Connessione interrotta a {0} ({2}). Nuovo tentativo tra {1} secondi ...",
            ["laden.nicht.angenommen"] = "Il server non ha accettato il file.",
            ["laden.fertig"] = "Fatto — {0} file si trovano sul tuo spazio web.",
            ["laden.fertig.kurz"] = "Trasferimento completato.",
            ["laden.abgebrochen"] = "Interrotto.",
            ["laden.nichts.zu.aktualisieren"] =
                "Lì non c’è ancora nulla — quindi non c’è niente da aggiornare. L’assistente esegue invece una nuova configurazione.",
            ["laden.fehler"] = "Il trasferimento non è riuscito: {0}\r\n\r\n" +
                "Controlla server, nome utente, password e directory di destinazione. Molti provider richiedono il nome del server senza ftp:// davanti.\r\n\r\n" +
                "Se il trasferimento si interrompe a metà, il provider potrebbe bloccare temporaneamente l’accesso.\r\n" +
                "Riprova dopo qualche minuto oppure scegli SFTP, se il provider lo offre.",

            // Prüfen
            ["pruefen.titel"] = "Verifica il server",
            ["pruefen.unterzeile"] = "Il server caricato verifica sé stesso e indica se il tuo piano di hosting è sufficiente.",
            ["pruefen.adresse"] = "Indirizzo web",
            ["pruefen.adresse.hilfe"] = "Ad esempio https://foto.tuo-dominio.it",
            ["pruefen.knopf"] = "Verifica ora",
            ["pruefen.laeuft"] = "Verifica in corso ...",
            ["pruefen.adresse.fehlt"] = "Senza indirizzo web l’assistente non può raggiungere il server.",
            ["pruefen.alles.gut"] = "Tutti i {0} punti sono in ordine.",
            ["pruefen.teilweise"] = "{0} punti su {1} in ordine.",
            ["pruefen.schutz.fehlt"] = "La protezione delle tue foto non funziona. Un file che dovrebbe essere bloccato viene servito. Di solito mancano i file il cui nome inizia con un punto — attiva la visualizzazione dei file nascosti nel tuo programma FTP e trasferisci di nuovo.",
            ["pruefen.schon.fertig"] = "Su questo server sono già salvate delle credenziali. La configurazione è quindi conclusa e non accetta altro. Il passaggio successivo non cambierà nulla.",
            ["pruefen.rote.punkte"] = "Finché restano punti rossi, il server non funziona in modo affidabile. Può aiutarti il tuo provider — oppure un piano più grande.",
            ["pruefen.nicht.erreichbar"] = "Il server non è raggiungibile a questo indirizzo: {0}\r\n\r\nL’indirizzo è corretto? Punta già alla directory in cui hai appena caricato i file?",

            // Einrichten
            ["einrichten.titel"] = "Configura",
            ["einrichten.unterzeile"] = "L’assistente scrive questi dati sul tuo server. Il database deve già esistere — anche vuoto va bene.",
            ["einrichten.db"] = "Database",
            ["einrichten.db.host"] = "Server del database",
            ["einrichten.db.host.hilfe"] = "Spesso localhost; alcuni provider usano un nome host proprio.",
            ["einrichten.db.name"] = "Nome del database",
            ["einrichten.db.benutzer"] = "Utente",
            ["einrichten.db.passwort"] = "Password",
            ["einrichten.db.port"] = "Porta",
            ["einrichten.db.port.hilfe"] = "3306 per quasi tutti i provider.",
            ["einrichten.admin"] = "Il tuo accesso all’amministrazione",
            ["einrichten.admin.benutzer"] = "Nome utente",
            ["einrichten.admin.passwort"] = "Password",
            ["einrichten.admin.passwort.hilfe"] = "Almeno dieci caratteri.",
            ["einrichten.admin.wiederholen"] = "Ripeti password",
            ["einrichten.fotobox"] = "Accesso del photobooth",
            ["einrichten.fotobox.passwort.hilfe"] = "Proposta dall’assistente. Inseriscila poi nel photobooth esattamente così.",
            ["einrichten.passwort.ungleich"] = "Le due password per l’amministrazione non coincidono.",
            ["einrichten.fehlgeschlagen"] = "La configurazione non è riuscita.",
            ["einrichten.server.weg"] = "Il server non era raggiungibile: {0}",
            ["einrichten.ohne.grund"] = "La pagina di configurazione non ha accettato i dati, ma non indica il motivo. Apri einrichtung.php nel browser: lì trovi il messaggio.",

            // Fertig
            ["fertig.titel"] = "Fatto",
            ["fertig.unterzeile"] = "Il tuo Selfhosted-Webserver è in funzione. Conserva con cura i dati qui sotto.",
            ["fertig.speichern"] = "Salva dati",
            ["fertig.oeffnen"] = "Apri amministrazione",
            ["fertig.nachsatz"] = "Ancora due cose: elimina webspace_pruefen.php dal tuo spazio web — la pagina rivela dettagli sul server. Lascia invece al suo posto webspace_pruefung.php, dal nome simile: serve all’amministrazione. E attiva HTTPS, se il provider non l’ha già fatto.",
            ["fertig.fernzugriff"] = "Un’altra indicazione, così non devi cercare: nell’amministrazione c’è la voce «Configura l’accesso remoto». È facoltativa — serve solo per aprire da remoto nel browser l’interfaccia del tuo photobooth. Per il funzionamento del server non è necessaria.",
            ["fertig.rechte"] = "Perché il server possa aggiornarsi da solo in seguito, deve poter sostituire i propri file. Questo assistente li salva con l’accesso usato qui — il server web di solito gira con un altro utente. Se gli manca il permesso, lo segnala al primo tentativo e indica i file interessati; il pulsante «Aggiorna ora qui» in quel caso non compare nemmeno. Su un tuo server basta una volta: chown -R www-data:www-data <directory>. Con uno spazio web a noleggio chiedi consiglio al provider — oppure continua a usare questo assistente, che non ha bisogno di quel permesso.",
            ["fertig.rechte.container"] = "Perché il server possa aggiornarsi da solo in seguito, deve poter sostituire i propri file. Questo assistente li salva con l’accesso usato qui — il server web gira con un altro utente. L’immagine dalla versione 1.2.0 lo verifica a ogni avvio e, se serve, imposta da sola i permessi. Con un’immagine più vecchia basta una volta: chown -R www-data:www-data <directory>.",
            ["fertig.dateiname"] = "RAW CaptureBooth — Credenziali.txt",
            ["fertig.dateiart"] = "File di testo (*.txt)|*.txt",
            ["fertig.eigene.angaben"] = "E ancora una cosa che nessun assistente può fare al posto tuo: privacy, note legali e contatti nella galleria mostrano ancora il modello fornito, e il piè di pagina è vuoto. Altrimenti gli ospiti vedrebbero segnaposto tra parentesi quadre. Puoi inserire entrambe le cose nell’amministrazione — alla voce «Testi legali» e alla voce «Impostazioni».",

            // Angaben
            ["blatt.titel"] = "RAW CaptureBooth Webserver — le tue credenziali",
            ["blatt.datum"] = "Configurato il {0}",
            ["blatt.trenner"] = "------------------------------------------------------------",
            ["blatt.verwaltung"] = "AMMINISTRAZIONE DEL WEBSERVER",
            ["blatt.verwaltung.zweck"] = "Qui gestisci eventi, foto e impostazioni.",
            ["blatt.adresse"] = "  Indirizzo:      ",
            ["blatt.benutzer"] = "  Nome utente:    ",
            ["blatt.passwort"] = "  Password:       ",
            ["blatt.schluessel"] = "  Chiave API:     ",
            ["blatt.wo"] = "  Dove:           ",
            ["blatt.serverurl"] = "  URL del server: ",
            ["blatt.software"] = "DATI PER RAWCAPTUREBOOTH",
            ["blatt.software.text"] = "Per collegare il server, inserisci i seguenti dati in RAWCaptureBooth. Lì il\r\nSelfhosted-Webserver va inserito in due punti: una volta come servizio cloud e una\r\nvolta come portale per la gestione remota.\r\n\r\nPerché due voci separate e non una sola: così resti libero di caricare le foto anche\r\nsu Google Drive o Dropbox (ad esempio su richiesta di un cliente), pur avendo il tuo\r\nSelfhosted-Webserver.",
            ["blatt.cloud"] = "1. Come servizio cloud",
            ["blatt.cloud.wo"] = "Area di amministrazione > Dispositivo > Accessi e account > Servizi cloud > Selfhosted-Webserver",
            ["blatt.cloud.hinweis"] = "  Qui l’indirizzo termina con /upload.php - inseriscilo esattamente così.",
            ["blatt.fernverwaltung"] = "2. Come server di gestione",
            ["blatt.fernverwaltung.wo"] = "Area di amministrazione > Dispositivo > Rete e gestione remota > Gestione remota > Server web self-hosted",
            ["blatt.fernverwaltung.hinweis"] = "  Qui l’indirizzo termina con /status_receiver.php - inseriscilo esattamente così.",
            ["blatt.datenbank"] = "DATABASE",
            ["blatt.datenbank.auf"] = "  {0} su {1}",
            ["blatt.warnung"] = "Questo file contiene password. Conservalo con la stessa cura delle altre credenziali.",
        },

        [Sprache.Nederlands] = new()
        {
            ["fenster.titel"] = "RAW CaptureBooth Webserver — Installatie",
            ["knopf.weiter"] = "Volgende",
            ["knopf.zurueck"] = "Terug",
            ["knopf.beenden"] = "Sluiten",
            ["knopf.einrichten"] = "Instellen",
            ["knopf.laeuft"] = "Bezig met instellen ...",
            ["sprache"] = "Taal",

            // Willkommen
            ["willkommen.titel"] = "Welkom",
            ["willkommen.unterzeile"] = "Deze assistent zet je Selfhosted-Webserver op — en werkt hem later op dezelfde manier bij.",
            ["willkommen.text"] = "Hij kan allebei, in beide varianten. Bij een update vervangt hij alleen de\r\nprogrammabestanden; toegangsgegevens, instellingen en foto's blijven onaangeroerd.\r\n\r\nJe kunt op elk moment stoppen. Wachtwoorden uit deze assistent worden nergens\r\nopgeslagen — ze gaan alleen naar je eigen server.",

            ["willkommen.art"] = "Waar draait de server?",
            ["willkommen.art.webspace"] = "Op gehuurde webruimte (webhosting)",
            ["willkommen.art.webspace.hilfe"] = "Het gebruikelijke geval. Je provider geeft je inloggegevens voor FTP of SFTP.",
            ["willkommen.art.docker"] = "In een Docker-container",
            ["willkommen.art.docker.hilfe"] = "Op een eigen server. De bestanden komen in de map die de container koppelt.",

            ["willkommen.vorgang"] = "Wat moet er gebeuren?",
            ["willkommen.vorgang.neu"] = "Nieuw installeren",
            ["willkommen.vorgang.neu.hilfe"] = "Er draait nog niets. De assistent zet alles over en begeleidt je door de installatie.",
            ["willkommen.vorgang.aktualisieren"] = "Bijwerken",
            ["willkommen.vorgang.aktualisieren.hilfe"] = "Hij draait al. Alleen de programmabestanden worden vervangen, alle gegevens blijven behouden.",

            // Container
            ["ziel.titel"] = "Waar moeten de bestanden heen?",
            ["ziel.unterzeile"] = "In de map die je stack aan de container koppelt — meestal /var/www/mimemex-selfhosted-webserver.",
            ["ziel.erklaerung"] = "De container bevat alleen Apache en PHP. Het programma zelf staat op je server, in een map die de container koppelt. Precies daar horen deze bestanden.",
            ["ziel.weg.ordner"] = "Naar een map of een netwerkschijf",
            ["ziel.weg.sftp"] = "Via SFTP naar de server",
            ["ziel.ordner"] = "Map",
            ["ziel.ordner.hilfe"] = "Op deze computer of een netwerkshare, bijvoorbeeld \\\\server\\mimemex-selfhosted-webserver.",
            ["ziel.ordner.suchen"] = "Map kiezen …",
            ["ziel.ordner.fehlt"] = "Geef aan in welke map de bestanden moeten.",
            ["ziel.sftp.server"] = "Adres van de server",
            ["ziel.sftp.server.hilfe"] = "Naam of adres van je Docker-host, bijvoorbeeld 192.168.1.20.",
            ["ziel.sftp.port.hilfe"] = "Leeg laten als je geen nummer weet — dan geldt 22.",
            ["ziel.sftp.verzeichnis"] = "Map op de server",
            ["ziel.sftp.verzeichnis.hilfe"] = "Volledig pad, bijvoorbeeld /var/www/mimemex-selfhosted-webserver.",
            ["ziel.sftp.verzeichnis.fehlt"] = "Geef de map op de server op.",

            ["container.fertig.titel"] = "Bestanden staan klaar",
            ["container.fertig.unterzeile"] = "Er ontbreekt nog één stap — en die kan deze assistent niet voor je doen.",
            ["container.fertig.text"] = "De bestanden staan in:\r\n   {0}\r\n\r\nWat nu nog ontbreekt, is de stack. Die maakt deze assistent niet zelf aan — daarvoor\r\nzou hij toegang tot Portainer of Coolify nodig hebben. De sjablonen staan klaar:\r\n\r\n   1.   Sla hieronder het passende sjabloon op en open het.\r\n   2.   Maak een nieuwe stack aan (in Coolify: „Docker Compose Empty”), plak de inhoud.\r\n   3.   Volg de uitleg in het sjabloon. Vervang voor Portainer de placeholders; Coolify\r\n         maakt de wachtwoorden zelf aan, daar ontbreekt alleen je eigen domein.\r\n   4.   Controleer of de map hierboven overeenkomt met die in de stack.\r\n   5.   Start de stack. De database richt zichzelf in bij de eerste aanroep.",
            ["container.stack.speichern"] = "Sjabloon voor Portainer opslaan …",
            ["container.stack.coolify"] = "Sjabloon voor Coolify opslaan …",
            ["container.stack.hinweis"] = "Sla het sjabloon niet op in de map hierboven: dan staat er een bestand met wachtwoorden online. Het bureaublad is een goede plek.",
            ["container.stack.fehlt"] = "Deze assistent is zonder stack-sjabloon gebouwd. Het sjabloon zit bij het leveringspakket.",
            ["container.stack.gespeichert"] = "Opgeslagen in:\r\n{0}",
            ["container.stack.alle"] = "Alle bestanden",

            ["container.aktualisiert.titel"] = "Bijgewerkt",
            ["container.aktualisiert.unterzeile"] = "De programmabestanden zijn vervangen. Alle gegevens zijn onaangeroerd.",
            ["container.aktualisiert.text"] = "De nieuwe bestanden staan in:\r\n   {0}\r\n\r\nFoto's, instellingen en de stack zijn ongewijzigd gebleven. De database past zich bij\r\nde volgende aanroep van de site vanzelf aan.",
            ["container.aktualisiert.hinweis"] = "Start de container één keer opnieuw, zodat PHP de nieuwe bestanden zeker inleest. Open daarna het beheer — onderaan staat daar de nieuwe versie.",
            ["willkommen.ohne.nutzlast"] = "Deze assistent bevat geen website. Hij is zonder inhoud gebouwd en kan niets uploaden. Vraag een volledige versie aan.",

            // Zugang
            ["zugang.titel"] = "Toegang tot de webhosting",
            ["zugang.unterzeile"] = "Deze gegevens staan in de bevestiging van je hostingprovider, meestal onder „FTP” of „bestandstoegang”.",
            ["zugang.server"] = "FTP-server",
            ["zugang.server.hilfe"] = "Bijvoorbeeld ftp.jouw-domein.nl",
            ["zugang.benutzer"] = "Gebruikersnaam",
            ["zugang.passwort"] = "Wachtwoord",
            ["zugang.verzeichnis"] = "Doelmap",
            ["zugang.verzeichnis.hilfe"] = "Bij veel providers htdocs of httpdocs. Laat leeg als je het niet weet — de assistent uploadt dan naar de plek waar je account uitkomt.",
            ["zugang.art"] = "Verbindingstype",
            ["zugang.art.auto"] = "FTP — met versleuteling (FTPS) als de server dat ondersteunt",
            ["zugang.art.pflicht"] = "FTPS — alleen versleuteld, anders afbreken",
            ["zugang.art.keine"] = "FTP — zonder versleuteling",
            ["zugang.art.hilfe"] = "De meeste providers noemen alleen „FTP”. Bijna allemaal ondersteunen ze ook FTPS: dezelfde inloggegevens, alleen versleuteld verzonden. Laat je de eerste optie staan, dan zoekt de assistent het zelf uit.\r\n\r\n" +
                "Noemt je provider daarentegen SFTP, dan is de onderste optie juist. SFTP is geen beveiligde FTP, maar een eigen protocol — vaak met een andere gebruikersnaam dan bij de FTP van dezelfde provider.",
            ["zugang.art.sftp"] = "SFTP (via SSH) — eigen protocol, vaak eigen inloggegevens",
            ["zugang.port"] = "Poort",
            ["zugang.port.hilfe"] = "Leeg laten als je provider geen nummer noemt. Gebruikelijk zijn 21 voor FTP en 22 voor SFTP.",
            ["zugang.fehlt"] = "Server, gebruikersnaam en wachtwoord zijn nodig.",

            // Vorhanden?
            ["wahl.titel"] = "Er staat al iets",
            ["wahl.text"] = "Op deze webhosting is de Selfhosted-Webserver al ingericht.\r\n\r\nBij een update vervangt de assistent alleen de programmabestanden. Toegangsgegevens, instellingen, vormgeving en alle foto's blijven onaangeroerd; de database werkt zichzelf\r\nbij de volgende aanroep bij.\r\n\r\nEen nieuwe installatie overschrijft daarentegen ook de instellingen en leidt je opnieuw door de installatie. Foto's en database blijven ook dan behouden.",
            ["wahl.text.container"] = "In deze map staat al een website.\r\n\r\nBij een update vervangt de assistent alleen de programmabestanden. Instellingen, vormgeving en alle foto's blijven onaangeroerd; de database werkt zichzelf bij de volgende aanroep bij.\r\nAan de stack verandert niets.\r\n\r\nEen nieuwe installatie overschrijft daarentegen ook de instellingen die in bestanden staan. Foto's en database blijven ook dan behouden.",
            ["wahl.aktualisieren"] = "Bijwerken",
            ["wahl.neu"] = "Opnieuw installeren",
            ["wahl.abbrechen"] = "Annuleren",

            // Aktualisiert
            ["laden.geschont"] = "Ongemoeid gelaten (eigen instellingen): {0}",
            ["aktualisiert.titel"] = "Bijgewerkt",
            ["aktualisiert.unterzeile"] = "De programmabestanden zijn bijgewerkt.",
            ["aktualisiert.text"] = "Toegangsgegevens, instellingen en foto's zijn ongewijzigd gebleven. De database heeft zichzelf bij het openen van de\r\npagina bijgewerkt.\r\n\r\nKijk even in het beheer of alles er vertrouwd uitziet.",

            // Laden
            ["laden.titel"] = "Bestanden overzetten",
            ["laden.unterzeile"] = "De assistent maakt de mappen aan en uploadt de website.",
            ["laden.start"] = "Verbinding maken ...",
            ["laden.auspacken"] = "Inhoud uitpakken ...",
            ["laden.anmelden"] = "Aanmelden bij de FTP-server ...",
            ["laden.verschluesselt"] = "Verbonden, de overdracht is versleuteld.",
            ["laden.offen"] = "Verbonden. Let op: de overdracht is NIET versleuteld.",
            ["laden.kein.ftps"] = "De server biedt geen versleutelde verbinding aan.",
            ["laden.fortschritt"] = "{0} van {1} bestanden overgezet",
            ["laden.warten"] = "Verbinding verbroken bij {0} ({2}). Nieuwe poging over {1} seconden ...",
            ["laden.nicht.angenommen"] = "De server heeft het bestand niet geaccepteerd.",
            ["laden.fertig"] = "Klaar — {0} bestanden staan op je webhosting.",
            ["laden.fertig.kurz"] = "Overdracht voltooid.",
            ["laden.abgebrochen"] = "Afgebroken.",
            ["laden.nichts.zu.aktualisieren"] =
                "Daar staat nog niets — er valt dus niets bij te werken. De assistent voert in plaats daarvan een nieuwe installatie uit.",
            ["laden.fehler"] = "Het overzetten is mislukt: {0}\r\n\r\n" +
                "Controleer server, gebruikersnaam, wachtwoord en doelmap. Veel providers verwachten de servernaam zonder ftp:// ervoor.\r\n\r\n" +
                "Breekt de overdracht halverwege af, dan blokkeert je provider misschien tijdelijk de toegang. " +
                "Probeer het dan na een paar minuten opnieuw, of kies SFTP\r\nals je provider dat aanbiedt.",

            // Prüfen
            ["pruefen.titel"] = "Server controleren",
            ["pruefen.unterzeile"] = "De geüploade server controleert zichzelf en meldt of je hostingpakket alles biedt wat nodig is.",
            ["pruefen.adresse"] = "Webadres",
            ["pruefen.adresse.hilfe"] = "Bijvoorbeeld https://fotos.jouw-domein.nl",
            ["pruefen.knopf"] = "Nu controleren",
            ["pruefen.laeuft"] = "Bezig met controleren ...",
            ["pruefen.adresse.fehlt"] = "Zonder webadres kan de assistent de server niet bereiken.",
            ["pruefen.alles.gut"] = "Alle {0} punten in orde.",
            ["pruefen.teilweise"] = "{0} van {1} punten in orde.",
            ["pruefen.schutz.fehlt"] = "De beveiliging van de foto's werkt niet. Een bestand dat geblokkeerd zou moeten zijn, wordt uitgeleverd. Meestal ontbreken de bestanden waarvan de naam met een punt begint — schakel in je FTP-programma verborgen bestanden in en upload opnieuw.",
            ["pruefen.schon.fertig"] = "Op deze server zijn al toegangsgegevens opgeslagen. De installatie is daarmee afgerond en neemt niets meer aan. De volgende stap verandert daarom niets.",
            ["pruefen.rote.punkte"] = "Zolang er rode punten openstaan, draait de server niet betrouwbaar. Je hostingprovider kan hierbij helpen — of een groter pakket.",
            ["pruefen.nicht.erreichbar"] = "De server is op dit adres niet bereikbaar: {0}\r\n\r\nKlopt het adres? Wijst het al naar de map waarnaar je net hebt geüpload?",

            // Einrichten
            ["einrichten.titel"] = "Instellen",
            ["einrichten.unterzeile"] = "Deze gegevens schrijft de assistent naar de server. De database moet al bestaan — leeg is genoeg.",
            ["einrichten.db"] = "Database",
            ["einrichten.db.host"] = "Databaseserver",
            ["einrichten.db.host.hilfe"] = "Vaak localhost, bij sommige providers een eigen naam.",
            ["einrichten.db.name"] = "Databasenaam",
            ["einrichten.db.benutzer"] = "Gebruiker",
            ["einrichten.db.passwort"] = "Wachtwoord",
            ["einrichten.db.port"] = "Poort",
            ["einrichten.db.port.hilfe"] = "Bij bijna alle providers 3306.",
            ["einrichten.admin"] = "Toegang tot het beheer",
            ["einrichten.admin.benutzer"] = "Gebruikersnaam",
            ["einrichten.admin.passwort"] = "Wachtwoord",
            ["einrichten.admin.passwort.hilfe"] = "Minstens tien tekens.",
            ["einrichten.admin.wiederholen"] = "Wachtwoord herhalen",
            ["einrichten.fotobox"] = "Toegang van de fotobox",
            ["einrichten.fotobox.passwort.hilfe"] = "Voorgesteld door de assistent. Voer het later precies zo in de fotobox in.",
            ["einrichten.passwort.ungleich"] = "De twee wachtwoorden voor het beheer komen niet overeen.",
            ["einrichten.fehlgeschlagen"] = "De installatie is mislukt.",
            ["einrichten.server.weg"] = "De server was niet bereikbaar: {0}",
            ["einrichten.ohne.grund"] = "De installatiepagina heeft de gegevens niet geaccepteerd, maar noemt geen reden. Open de pagina einrichtung.php in je browser, daar staat de melding.",

            // Fertig
            ["fertig.titel"] = "Klaar",
            ["fertig.unterzeile"] = "De Selfhosted-Webserver draait. Bewaar de onderstaande gegevens goed.",
            ["fertig.speichern"] = "Gegevens opslaan",
            ["fertig.oeffnen"] = "Beheer openen",
            ["fertig.nachsatz"] = "Nog twee dingen: verwijder webspace_pruefen.php van je webhosting — die pagina verraadt details over de server. Het bijna gelijknamige webspace_pruefung.php blijft staan, het beheer heeft het nodig. En zet HTTPS aan, als je provider dat nog niet heeft gedaan.",
            ["fertig.fernzugriff"] = "Nog een tip, zodat je niet hoeft te zoeken: in het beheer staat het onderdeel „Toegang op afstand instellen”. Dat is optioneel — je hebt het alleen nodig om de bedieningsinterface van de fotobox op afstand in de browser te openen. Voor de werking van de server is het niet nodig.",
            ["fertig.rechte"] = "Om zichzelf later te kunnen bijwerken, moet de server zijn eigen bestanden mogen vervangen. Deze assistent plaatst ze onder het hier gebruikte account — de webserver draait meestal onder een ander. Ontbreekt hem dat recht, dan meldt hij dat bij de eerste poging en noemt hij de betreffende bestanden; de knop „Nu hier bijwerken” verschijnt dan niet eens. Op een eigen server volstaat eenmalig: chown -R www-data:www-data <map>. Bij gehuurde webhosting weet je provider raad — of je blijft deze assistent gebruiken, die heeft dat recht niet nodig.",
            ["fertig.rechte.container"] = "Om zichzelf later te kunnen bijwerken, moet de server zijn eigen bestanden mogen vervangen. Deze assistent plaatst ze onder het hier gebruikte account — de webserver draait onder een ander. De image vanaf versie 1.2.0 controleert dat bij elke start en zet de rechten zo nodig zelf goed. Met een oudere image volstaat eenmalig: chown -R www-data:www-data <map>.",
            ["fertig.dateiname"] = "RAW CaptureBooth — Toegangsgegevens.txt",
            ["fertig.dateiart"] = "Tekstbestand (*.txt)|*.txt",
            ["fertig.eigene.angaben"] = "En dan nog iets wat geen assistent kan doen: privacy, colofon en contact staan in de galerij nog op het meegeleverde sjabloon, en de voettekst is leeg. Anders zien gasten placeholders tussen vierkante haken. Je vult beide in het beheer in — onder „Juridische teksten” en onder „Instellingen”.",

            // Angaben
            ["blatt.titel"] = "RAW CaptureBooth Webserver — Toegangsgegevens",
            ["blatt.datum"] = "Ingericht op {0}",
            ["blatt.trenner"] = "------------------------------------------------------------",
            ["blatt.verwaltung"] = "BEHEER VAN DE WEBSERVER",
            ["blatt.verwaltung.zweck"] = "Hier beheer je evenementen, foto's en instellingen.",
            ["blatt.adresse"] = "  Adres:          ",
            ["blatt.benutzer"] = "  Gebruikersnaam: ",
            ["blatt.passwort"] = "  Wachtwoord:     ",
            ["blatt.schluessel"] = "  API-sleutel:    ",
            ["blatt.wo"] = "  Waar:           ",
            ["blatt.serverurl"] = "  Server-URL:     ",
            ["blatt.software"] = "GEGEVENS VOOR RAWCAPTUREBOOTH",
            ["blatt.software.text"] = "Om de server te koppelen, vul je de volgende gegevens in RAWCaptureBooth in. De\r\nSelfhosted-Webserver wordt daar op twee plekken ingevoerd: één keer als clouddienst en\r\néén keer als portal voor beheer op afstand.\r\n\r\nWaarom twee aparte invoeren en niet alles samen: zo blijf je vrij om de foto's ondanks\r\nde Selfhosted-Webserver ook (bijvoorbeeld op verzoek van een klant) naar Google Drive\r\nof Dropbox te uploaden.",
            ["blatt.cloud"] = "1. Instellen als clouddienst",
            ["blatt.cloud.wo"] = "Beheergedeelte > Apparaat > Toegang & accounts > Clouddiensten > Selfhosted-Webserver",
            ["blatt.cloud.hinweis"] = "  Het adres eindigt hier op /upload.php - voer het precies zo in.",
            ["blatt.fernverwaltung"] = "2. Instellen als beheerserver",
            ["blatt.fernverwaltung.wo"] = "Beheergedeelte > Apparaat > Netwerk & beheer op afstand > Beheer op afstand > Zelfgehoste webserver",
            ["blatt.fernverwaltung.hinweis"] = "  Het adres eindigt hier op /status_receiver.php - voer het precies zo in.",
            ["blatt.datenbank"] = "DATABASE",
            ["blatt.datenbank.auf"] = "  {0} op {1}",
            ["blatt.warnung"] = "Dit bestand bevat wachtwoorden. Bewaar het net zo zorgvuldig als andere toegangsgegevens.",
        },

        [Sprache.Polski] = new()
        {
            ["fenster.titel"] = "RAW CaptureBooth Webserver — konfiguracja",
            ["knopf.weiter"] = "Dalej",
            ["knopf.zurueck"] = "Wstecz",
            ["knopf.beenden"] = "Zamknij",
            ["knopf.einrichten"] = "Skonfiguruj",
            ["knopf.laeuft"] = "Konfigurowanie ...",
            ["sprache"] = "Język",

            // Willkommen
            ["willkommen.titel"] = "Witaj",
            ["willkommen.unterzeile"] = "Ten asystent konfiguruje Selfhosted-Webserver — i później w ten sam sposób go aktualizuje.",
            ["willkommen.text"] = "Potrafi jedno i drugie, w obu wariantach. Przy aktualizacji wymienia tylko pliki\r\nprogramu; dane dostępowe, ustawienia i zdjęcia pozostają nienaruszone.\r\n\r\nMożesz przerwać w każdej chwili. Hasła wpisane w tym asystencie nie są nigdzie\r\nzapisywane — trafiają tylko na Twój własny serwer.",

            ["willkommen.art"] = "Gdzie działa serwer?",
            ["willkommen.art.webspace"] = "Na wynajętym hostingu",
            ["willkommen.art.webspace.hilfe"] = "Najczęstszy przypadek. Dostawca udostępnia dane dostępowe do FTP lub SFTP.",
            ["willkommen.art.docker"] = "W kontenerze Docker",
            ["willkommen.art.docker.hilfe"] = "Na własnym serwerze. Pliki trafiają do katalogu, który montuje kontener.",

            ["willkommen.vorgang"] = "Co ma się stać?",
            ["willkommen.vorgang.neu"] = "Nowa instalacja",
            ["willkommen.vorgang.neu.hilfe"] = "Nic jeszcze nie działa. Asystent przesyła wszystko i prowadzi przez konfigurację.",
            ["willkommen.vorgang.aktualisieren"] = "Aktualizacja",
            ["willkommen.vorgang.aktualisieren.hilfe"] = "Serwer już działa. Wymieniane są tylko pliki programu, wszystkie dane zostają.",

            // Container
            ["ziel.titel"] = "Gdzie mają trafić pliki?",
            ["ziel.unterzeile"] = "Do katalogu, który stack montuje w kontenerze — zwykle /var/www/mimemex-selfhosted-webserver.",
            ["ziel.erklaerung"] = "Kontener zawiera tylko Apache i PHP. Sam program znajduje się na serwerze, w katalogu montowanym przez kontener. Właśnie tam należą te pliki.",
            ["ziel.weg.ordner"] = "Do folderu lub na dysk sieciowy",
            ["ziel.weg.sftp"] = "Przez SFTP na serwer",
            ["ziel.ordner"] = "Folder",
            ["ziel.ordner.hilfe"] = "Na tym komputerze lub w udziale sieciowym, np. \\\\server\\mimemex-selfhosted-webserver.",
            ["ziel.ordner.suchen"] = "Wybierz folder …",
            ["ziel.ordner.fehlt"] = "Podaj, do którego folderu mają trafić pliki.",
            ["ziel.sftp.server"] = "Adres serwera",
            ["ziel.sftp.server.hilfe"] = "Nazwa lub adres hosta Docker, np. 192.168.1.20.",
            ["ziel.sftp.port.hilfe"] = "Zostaw puste, jeśli nie znasz numeru — wtedy obowiązuje 22.",
            ["ziel.sftp.verzeichnis"] = "Katalog na serwerze",
            ["ziel.sftp.verzeichnis.hilfe"] = "Pełna ścieżka, np. /var/www/mimemex-selfhosted-webserver.",
            ["ziel.sftp.verzeichnis.fehlt"] = "Podaj katalog na serwerze.",

            ["container.fertig.titel"] = "Pliki są gotowe",
            ["container.fertig.unterzeile"] = "Brakuje jeszcze jednego kroku — a tego ten asystent nie zrobi za Ciebie.",
            ["container.fertig.text"] = "Pliki znajdują się w:\r\n   {0}\r\n\r\nBrakuje jeszcze stacku. Ten asystent nie tworzy go sam — potrzebowałby do tego\r\ndostępu do Portainera lub Coolify. Szablony są gotowe:\r\n\r\n   1.   Zapisz odpowiedni szablon poniżej i otwórz go.\r\n   2.   Utwórz nowy stack (w Coolify: „Docker Compose Empty”), wklej zawartość.\r\n   3.   Postępuj zgodnie z objaśnieniami w szablonie. W Portainerze zastąp symbole\r\n         zastępcze; Coolify sam generuje hasła, tam brakuje tylko Twojej domeny.\r\n   4.   Sprawdź, czy katalog powyżej zgadza się z tym w stacku.\r\n   5.   Uruchom stack. Baza danych skonfiguruje się sama przy pierwszym wywołaniu.",
            ["container.stack.speichern"] = "Zapisz szablon dla Portainera …",
            ["container.stack.coolify"] = "Zapisz szablon dla Coolify …",
            ["container.stack.hinweis"] = "Nie zapisuj szablonu w katalogu powyżej: plik z hasłami byłby wtedy dostępny w sieci. Pulpit to dobre miejsce.",
            ["container.stack.fehlt"] = "Ten asystent został zbudowany bez szablonu stacku. Szablon jest dołączony do pakietu dostawy.",
            ["container.stack.gespeichert"] = "Zapisano w:\r\n{0}",
            ["container.stack.alle"] = "Wszystkie pliki",

            ["container.aktualisiert.titel"] = "Zaktualizowano",
            ["container.aktualisiert.unterzeile"] = "Pliki programu zostały wymienione. Wszystkie dane pozostały nienaruszone.",
            ["container.aktualisiert.text"] = "Nowe pliki znajdują się w:\r\n   {0}\r\n\r\nZdjęcia, ustawienia i stack pozostały bez zmian. Baza danych dostosuje się sama przy\r\nnastępnym wywołaniu strony.",
            ["container.aktualisiert.hinweis"] = "Uruchom kontener jeden raz ponownie, aby PHP na pewno wczytał nowe pliki. Następnie otwórz panel administracyjny — na dole widać tam nową wersję.",
            ["willkommen.ohne.nutzlast"] = "W tym asystencie brakuje strony. Został zbudowany bez zawartości i nie może niczego przesłać. Poproś o pełną wersję.",

            // Zugang
            ["zugang.titel"] = "Dostęp do hostingu",
            ["zugang.unterzeile"] = "Te dane znajdziesz w potwierdzeniu od dostawcy hostingu, zwykle pod „FTP” lub „dostęp do plików”.",
            ["zugang.server"] = "Serwer FTP",
            ["zugang.server.hilfe"] = "Na przykład ftp.twoja-domena.pl",
            ["zugang.benutzer"] = "Nazwa użytkownika",
            ["zugang.passwort"] = "Hasło",
            ["zugang.verzeichnis"] = "Katalog docelowy",
            ["zugang.verzeichnis.hilfe"] = "U wielu dostawców htdocs lub httpdocs. Zostaw puste, jeśli nie wiesz — asystent prześle pliki tam, gdzie trafia Twoje konto.",
            ["zugang.art"] = "Rodzaj połączenia",
            ["zugang.art.auto"] = "FTP — z szyfrowaniem (FTPS), jeśli serwer je obsługuje",
            ["zugang.art.pflicht"] = "FTPS — tylko szyfrowane, w przeciwnym razie przerwij",
            ["zugang.art.keine"] = "FTP — bez szyfrowania",
            ["zugang.art.hilfe"] = "Większość dostawców podaje tylko „FTP”. Prawie wszyscy obsługują też FTPS: te same dane dostępowe, tylko przesyłane w postaci zaszyfrowanej. Jeśli zostawisz pierwszą opcję, asystent sam to sprawdzi.\r\n\r\n" +
                "Jeśli natomiast dostawca podaje SFTP, właściwa jest ostatnia opcja. SFTP to nie zabezpieczony FTP, lecz osobny protokół — często z inną nazwą użytkownika niż FTP u tego samego dostawcy.",
            ["zugang.art.sftp"] = "SFTP (przez SSH) — osobny protokół, często osobne dane dostępowe",
            ["zugang.port"] = "Port",
            ["zugang.port.hilfe"] = "Zostaw puste, jeśli dostawca nie podaje numeru. Zwykle 21 dla FTP i 22 dla SFTP.",
            ["zugang.fehlt"] = "Wymagane są serwer, nazwa użytkownika i hasło.",

            // Vorhanden?
            ["wahl.titel"] = "Coś już tu jest",
            ["wahl.text"] = "Na tym hostingu Selfhosted-Webserver jest już skonfigurowany.\r\n\r\nPrzy aktualizacji asystent wymienia tylko pliki programu. Dane dostępowe, ustawienia, wygląd i wszystkie zdjęcia pozostają nienaruszone; baza danych sama zaktualizuje się przy\r\nnastępnym wywołaniu.\r\n\r\nNowa instalacja nadpisuje natomiast również ustawienia i jeszcze raz prowadzi przez konfigurację. Zdjęcia i baza danych także wtedy zostają zachowane.",
            ["wahl.text.container"] = "W tym katalogu jest już strona.\r\n\r\nPrzy aktualizacji asystent wymienia tylko pliki programu. Ustawienia, wygląd i wszystkie zdjęcia pozostają nienaruszone; baza danych sama zaktualizuje się przy następnym wywołaniu.\r\nStack pozostaje bez zmian.\r\n\r\nNowa instalacja nadpisuje natomiast również ustawienia zapisane w plikach. Zdjęcia i baza danych także wtedy zostają zachowane.",
            ["wahl.aktualisieren"] = "Aktualizuj",
            ["wahl.neu"] = "Zainstaluj od nowa",
            ["wahl.abbrechen"] = "Anuluj",

            // Aktualisiert
            ["laden.geschont"] = "Pominięto (własne ustawienia): {0}",
            ["aktualisiert.titel"] = "Zaktualizowano",
            ["aktualisiert.unterzeile"] = "Pliki programu są aktualne.",
            ["aktualisiert.text"] = "Dane dostępowe, ustawienia i zdjęcia pozostały bez zmian. Baza danych sama zaktualizowała się przy wywołaniu strony.\r\n\r\nZajrzyj do panelu administracyjnego, aby sprawdzić, czy wszystko wygląda jak zwykle.",

            // Laden
            ["laden.titel"] = "Przesyłanie plików",
            ["laden.unterzeile"] = "Asystent tworzy katalogi i przesyła stronę.",
            ["laden.start"] = "Nawiązywanie połączenia ...",
            ["laden.auspacken"] = "Rozpakowywanie zawartości ...",
            ["laden.anmelden"] = "Logowanie do serwera FTP ...",
            ["laden.verschluesselt"] = "Połączono, transmisja jest szyfrowana.",
            ["laden.offen"] = "Połączono. Uwaga: transmisja NIE jest szyfrowana.",
            ["laden.kein.ftps"] = "Serwer nie oferuje szyfrowanego połączenia.",
            ["laden.fortschritt"] = "Przesłane pliki: {0} z {1}",
            ["laden.warten"] = "Połączenie przerwane przy {0} ({2}). Kolejna próba za {1} s ...",
            ["laden.nicht.angenommen"] = "Serwer nie przyjął pliku.",
            ["laden.fertig"] = "Gotowe — pliki na hostingu: {0}.",
            ["laden.fertig.kurz"] = "Przesyłanie zakończone.",
            ["laden.abgebrochen"] = "Przerwano.",
            ["laden.nichts.zu.aktualisieren"] =
                "Nic tam jeszcze nie ma — nie ma więc czego aktualizować. Asystent przeprowadzi zamiast tego nową instalację.",
            ["laden.fehler"] = "Przesyłanie nie powiodło się: {0}\r\n\r\n" +
                "Sprawdź serwer, nazwę użytkownika, hasło i katalog docelowy. Wielu dostawców oczekuje nazwy serwera bez przedrostka ftp://.\r\n\r\n" +
                "Jeśli przesyłanie przerywa się w połowie, dostawca być może tymczasowo blokuje dostęp. " +
                "Wtedy spróbuj ponownie za kilka minut albo wybierz SFTP, jeśli\r\ndostawca je oferuje.",

            // Prüfen
            ["pruefen.titel"] = "Sprawdź serwer",
            ["pruefen.unterzeile"] = "Przesłany serwer sprawdza sam siebie i informuje, czy pakiet hostingowy zapewnia wszystko, co potrzebne.",
            ["pruefen.adresse"] = "Adres internetowy",
            ["pruefen.adresse.hilfe"] = "Na przykład https://zdjecia.twoja-domena.pl",
            ["pruefen.knopf"] = "Sprawdź teraz",
            ["pruefen.laeuft"] = "Sprawdzanie ...",
            ["pruefen.adresse.fehlt"] = "Bez adresu internetowego asystent nie może połączyć się z serwerem.",
            ["pruefen.alles.gut"] = "Wszystkie punkty w porządku ({0}).",
            ["pruefen.teilweise"] = "Punkty w porządku: {0} z {1}.",
            ["pruefen.schutz.fehlt"] = "Ochrona zdjęć nie działa. Plik, który powinien być zablokowany, jest udostępniany. Zwykle brakuje plików, których nazwy zaczynają się od kropki — włącz w programie FTP wyświetlanie ukrytych plików i prześlij pliki ponownie.",
            ["pruefen.schon.fertig"] = "Na tym serwerze zapisano już dane dostępowe. Konfiguracja jest więc zakończona i nie przyjmuje już żadnych danych. Następny krok niczego zatem nie zmieni.",
            ["pruefen.rote.punkte"] = "Dopóki są otwarte czerwone punkty, serwer nie będzie działał niezawodnie. Pomoże tu dostawca hostingu — albo większy pakiet.",
            ["pruefen.nicht.erreichbar"] = "Serwer jest nieosiągalny pod tym adresem: {0}\r\n\r\nCzy adres jest poprawny? Czy wskazuje już na katalog, do którego właśnie przesłano pliki?",

            // Einrichten
            ["einrichten.titel"] = "Konfiguracja",
            ["einrichten.unterzeile"] = "Te dane asystent zapisze na serwerze. Baza danych musi już istnieć — może być pusta.",
            ["einrichten.db"] = "Baza danych",
            ["einrichten.db.host"] = "Serwer bazy danych",
            ["einrichten.db.host.hilfe"] = "Często localhost, u niektórych dostawców osobna nazwa.",
            ["einrichten.db.name"] = "Nazwa bazy danych",
            ["einrichten.db.benutzer"] = "Użytkownik",
            ["einrichten.db.passwort"] = "Hasło",
            ["einrichten.db.port"] = "Port",
            ["einrichten.db.port.hilfe"] = "U prawie wszystkich dostawców 3306.",
            ["einrichten.admin"] = "Dostęp do panelu administracyjnego",
            ["einrichten.admin.benutzer"] = "Nazwa użytkownika",
            ["einrichten.admin.passwort"] = "Hasło",
            ["einrichten.admin.passwort.hilfe"] = "Co najmniej dziesięć znaków.",
            ["einrichten.admin.wiederholen"] = "Powtórz hasło",
            ["einrichten.fotobox"] = "Dostęp fotobudki",
            ["einrichten.fotobox.passwort.hilfe"] = "Zaproponowane przez asystenta. Wpisz je później w fotobudce dokładnie w tej postaci.",
            ["einrichten.passwort.ungleich"] = "Oba hasła do panelu administracyjnego nie są zgodne.",
            ["einrichten.fehlgeschlagen"] = "Konfiguracja nie powiodła się.",
            ["einrichten.server.weg"] = "Serwer był nieosiągalny: {0}",
            ["einrichten.ohne.grund"] = "Strona konfiguracji nie przyjęła danych, ale nie podaje przyczyny. Otwórz stronę einrichtung.php w przeglądarce — tam widać komunikat.",

            // Fertig
            ["fertig.titel"] = "Gotowe",
            ["fertig.unterzeile"] = "Selfhosted-Webserver działa. Zachowaj poniższe dane w bezpiecznym miejscu.",
            ["fertig.speichern"] = "Zapisz dane",
            ["fertig.oeffnen"] = "Otwórz panel administracyjny",
            ["fertig.nachsatz"] = "Jeszcze dwie rzeczy: usuń webspace_pruefen.php z hostingu — ta strona zdradza szczegóły serwera. Podobnie nazwany plik webspace_pruefung.php zostaw, panel administracyjny go potrzebuje. I włącz HTTPS, jeśli dostawca jeszcze tego nie zrobił.",
            ["fertig.fernzugriff"] = "Jeszcze jedna wskazówka, żeby oszczędzić Ci szukania: w panelu administracyjnym jest punkt „Skonfiguruj zdalny dostęp”. Jest opcjonalny — potrzebny tylko wtedy, gdy chcesz zdalnie otworzyć w przeglądarce interfejs obsługi fotobudki. Do działania serwera nie jest potrzebny.",
            ["fertig.rechte"] = "Aby serwer mógł później sam się aktualizować, musi mieć prawo zastępować własne pliki. Ten asystent zapisuje je na koncie użytym tutaj — serwer WWW działa zwykle na innym. Jeśli brakuje mu tego prawa, zgłosi to przy pierwszej próbie i wymieni dotknięte pliki; przycisk „Aktualizuj tutaj teraz” w ogóle się wtedy nie pojawi. Na własnym serwerze wystarczy jednorazowo: chown -R www-data:www-data <katalog>. Na wynajętym hostingu doradzi dostawca — albo korzystaj dalej z tego asystenta, który obywa się bez tego prawa.",
            ["fertig.rechte.container"] = "Aby serwer mógł później sam się aktualizować, musi mieć prawo zastępować własne pliki. Ten asystent zapisuje je na koncie użytym tutaj — serwer WWW działa na innym. Obraz od wersji 1.2.0 sprawdza to przy każdym starcie i w razie potrzeby sam ustawia uprawnienia. Przy starszym obrazie wystarczy jednorazowo: chown -R www-data:www-data <katalog>.",
            ["fertig.dateiname"] = "RAW CaptureBooth — Dane dostępowe.txt",
            ["fertig.dateiart"] = "Plik tekstowy (*.txt)|*.txt",
            ["fertig.eigene.angaben"] = "I jeszcze coś, czego żaden asystent nie zrobi: polityka prywatności, nota prawna i kontakt w galerii to wciąż dołączony szablon, a stopka jest pusta. Inaczej goście zobaczą symbole zastępcze w nawiasach kwadratowych. Oba elementy uzupełnisz w panelu administracyjnym — w sekcjach „Teksty prawne” i „Ustawienia”.",

            // Angaben
            ["blatt.titel"] = "RAW CaptureBooth Webserver — Dane dostępowe",
            ["blatt.datum"] = "Data konfiguracji: {0}",
            ["blatt.trenner"] = "------------------------------------------------------------",
            ["blatt.verwaltung"] = "ADMINISTRACJA SERWERA WWW",
            ["blatt.verwaltung.zweck"] = "Tu zarządzasz wydarzeniami, zdjęciami i ustawieniami.",
            ["blatt.adresse"] = "  Adres:          ",
            ["blatt.benutzer"] = "  Użytkownik:     ",
            ["blatt.passwort"] = "  Hasło:          ",
            ["blatt.schluessel"] = "  Klucz API:      ",
            ["blatt.wo"] = "  Gdzie:          ",
            ["blatt.serverurl"] = "  URL serwera:    ",
            ["blatt.software"] = "DANE DLA RAWCAPTUREBOOTH",
            ["blatt.software.text"] = "Aby podłączyć serwer, wprowadź w RAWCaptureBooth poniższe dane. Selfhosted-Webserver\r\nwpisuje się tam w dwóch miejscach: raz jako usługę w chmurze i raz jako portal do\r\nzarządzania zdalnego.\r\n\r\nDlaczego dwa osobne wpisy, a nie jeden: dzięki temu mimo Selfhosted-Webservera możesz\r\nprzesyłać zdjęcia także (np. na życzenie klienta) na Google Drive lub Dropbox.",
            ["blatt.cloud"] = "1. Konfiguracja jako usługa w chmurze",
            ["blatt.cloud.wo"] = "Panel administratora > Urządzenie > Dostępy i konta > Usługi w chmurze > Selfhosted-Webserver",
            ["blatt.cloud.hinweis"] = "  Adres kończy się tutaj na /upload.php - wpisz go dokładnie tak.",
            ["blatt.fernverwaltung"] = "2. Konfiguracja jako serwer zarządzania",
            ["blatt.fernverwaltung.wo"] = "Panel administratora > Urządzenie > Sieć i zarządzanie zdalne > Zarządzanie zdalne > Serwer własny",
            ["blatt.fernverwaltung.hinweis"] = "  Adres kończy się tutaj na /status_receiver.php - wpisz go dokładnie tak.",
            ["blatt.datenbank"] = "BAZA DANYCH",
            ["blatt.datenbank.auf"] = "  {0} na {1}",
            ["blatt.warnung"] = "Ten plik zawiera hasła. Przechowuj go tak samo starannie jak inne dane dostępowe.",
        },

        [Sprache.Dansk] = new()
        {
            ["fenster.titel"] = "RAW CaptureBooth Webserver — Opsætning",
            ["knopf.weiter"] = "Næste",
            ["knopf.zurueck"] = "Tilbage",
            ["knopf.beenden"] = "Luk",
            ["knopf.einrichten"] = "Opsæt",
            ["knopf.laeuft"] = "Opsætter ...",
            ["sprache"] = "Sprog",

            // Willkommen
            ["willkommen.titel"] = "Velkommen",
            ["willkommen.unterzeile"] = "Denne guide opsætter din Selfhosted-Webserver — og opdaterer den senere på samme måde.",
            ["willkommen.text"] = "Den kan begge dele, i begge varianter. Ved en opdatering udskifter den kun\r\nprogramfilerne; adgangsoplysninger, indstillinger og billeder forbliver uberørte.\r\n\r\nDu kan afbryde når som helst. Adgangskoder fra denne guide gemmes ingen steder — de\r\nsendes kun til din egen server.",

            ["willkommen.art"] = "Hvor kører serveren?",
            ["willkommen.art.webspace"] = "På et lejet webhotel",
            ["willkommen.art.webspace.hilfe"] = "Det almindelige tilfælde. Din udbyder giver dig adgangsoplysninger til FTP eller SFTP.",
            ["willkommen.art.docker"] = "I en Docker-container",
            ["willkommen.art.docker.hilfe"] = "På din egen server. Filerne lægges i den mappe, som containeren monterer.",

            ["willkommen.vorgang"] = "Hvad skal der ske?",
            ["willkommen.vorgang.neu"] = "Ny opsætning",
            ["willkommen.vorgang.neu.hilfe"] = "Der kører endnu ikke noget. Guiden overfører det hele og fører dig gennem opsætningen.",
            ["willkommen.vorgang.aktualisieren"] = "Opdatering",
            ["willkommen.vorgang.aktualisieren.hilfe"] = "Den kører allerede. Kun programfilerne udskiftes, alle data bevares.",

            // Container
            ["ziel.titel"] = "Hvor skal filerne hen?",
            ["ziel.unterzeile"] = "I den mappe, som din stack monterer i containeren — som regel /var/www/mimemex-selfhosted-webserver.",
            ["ziel.erklaerung"] = "Containeren indeholder kun Apache og PHP. Selve programmet ligger på din server, i en mappe som containeren monterer. Det er præcis der, disse filer hører hjemme.",
            ["ziel.weg.ordner"] = "Til en mappe eller et netværksdrev",
            ["ziel.weg.sftp"] = "Via SFTP til serveren",
            ["ziel.ordner"] = "Mappe",
            ["ziel.ordner.hilfe"] = "På denne computer eller et netværksshare, f.eks. \\\\server\\mimemex-selfhosted-webserver.",
            ["ziel.ordner.suchen"] = "Vælg mappe …",
            ["ziel.ordner.fehlt"] = "Angiv, hvilken mappe filerne skal i.",
            ["ziel.sftp.server"] = "Serverens adresse",
            ["ziel.sftp.server.hilfe"] = "Navn eller adresse på din Docker-host, f.eks. 192.168.1.20.",
            ["ziel.sftp.port.hilfe"] = "Lad feltet være tomt, hvis du ikke kender et nummer — så gælder 22.",
            ["ziel.sftp.verzeichnis"] = "Mappe på serveren",
            ["ziel.sftp.verzeichnis.hilfe"] = "Fuld sti, f.eks. /var/www/mimemex-selfhosted-webserver.",
            ["ziel.sftp.verzeichnis.fehlt"] = "Angiv mappen på serveren.",

            ["container.fertig.titel"] = "Filerne ligger klar",
            ["container.fertig.unterzeile"] = "Der mangler stadig ét trin — og det kan denne guide ikke klare for dig.",
            ["container.fertig.text"] = "Filerne ligger i:\r\n   {0}\r\n\r\nDet, der mangler nu, er stacken. Den opretter denne guide ikke selv — det ville\r\nkræve adgang til Portainer eller Coolify. Skabelonerne ligger klar:\r\n\r\n   1.   Gem den passende skabelon nedenfor, og åbn den.\r\n   2.   Opret en ny stack (i Coolify: „Docker Compose Empty“), og indsæt indholdet.\r\n   3.   Følg forklaringerne i skabelonen. Til Portainer skal pladsholderne erstattes;\r\n         Coolify genererer selv adgangskoderne, der mangler kun dit eget domæne.\r\n   4.   Kontrollér, at mappen ovenfor stemmer overens med den i stacken.\r\n   5.   Start stacken. Databasen opsætter sig selv ved første kald.",
            ["container.stack.speichern"] = "Gem skabelon til Portainer …",
            ["container.stack.coolify"] = "Gem skabelon til Coolify …",
            ["container.stack.hinweis"] = "Gem ikke skabelonen i mappen ovenfor: så ville en fil med adgangskoder ligge på nettet. Skrivebordet er et godt sted.",
            ["container.stack.fehlt"] = "Denne guide blev bygget uden stack-skabelon. Skabelonen følger med leverancepakken.",
            ["container.stack.gespeichert"] = "Gemt i:\r\n{0}",
            ["container.stack.alle"] = "Alle filer",

            ["container.aktualisiert.titel"] = "Opdateret",
            ["container.aktualisiert.unterzeile"] = "Programfilerne er udskiftet. Alle data er uberørte.",
            ["container.aktualisiert.text"] = "De nye filer ligger i:\r\n   {0}\r\n\r\nBilleder, indstillinger og stacken er uændrede. Databasen tilpasser sig selv, næste\r\ngang siden kaldes.",
            ["container.aktualisiert.hinweis"] = "Genstart containeren én gang, så PHP med sikkerhed indlæser de nye filer. Åbn derefter administrationen — nederst står den nye version.",
            ["willkommen.ohne.nutzlast"] = "Denne guide mangler selve hjemmesiden. Den blev bygget uden indhold og kan ikke uploade noget. Bed om en komplet version.",

            // Zugang
            ["zugang.titel"] = "Adgang til webhotellet",
            ["zugang.unterzeile"] = "Disse oplysninger står i bekræftelsen fra din udbyder, som regel under „FTP“ eller „filadgang“.",
            ["zugang.server"] = "FTP-server",
            ["zugang.server.hilfe"] = "F.eks. ftp.dit-domæne.dk",
            ["zugang.benutzer"] = "Brugernavn",
            ["zugang.passwort"] = "Adgangskode",
            ["zugang.verzeichnis"] = "Målmappe",
            ["zugang.verzeichnis.hilfe"] = "Hos mange udbydere htdocs eller httpdocs. Lad feltet være tomt, hvis du er i tvivl — så uploader guiden dertil, hvor din konto lander.",
            ["zugang.art"] = "Forbindelsestype",
            ["zugang.art.auto"] = "FTP — med kryptering (FTPS), hvis serveren understøtter det",
            ["zugang.art.pflicht"] = "FTPS — kun krypteret, ellers afbryd",
            ["zugang.art.keine"] = "FTP — uden kryptering",
            ["zugang.art.hilfe"] = "De fleste udbydere skriver kun „FTP“. Næsten alle understøtter også FTPS: de samme adgangsoplysninger, bare overført krypteret. Lader du det første valg stå, finder guiden selv ud af det.\r\n\r\n" +
                "Står der derimod SFTP hos din udbyder, er det nederste valg det rigtige. SFTP er ikke FTP med beskyttelse, men en selvstændig protokol — ofte med et andet brugernavn end FTP hos samme udbyder.",
            ["zugang.art.sftp"] = "SFTP (via SSH) — selvstændig protokol, ofte egne adgangsoplysninger",
            ["zugang.port"] = "Port",
            ["zugang.port.hilfe"] = "Lad feltet være tomt, hvis din udbyder ikke oplyser et nummer. Normalt 21 for FTP og 22 for SFTP.",
            ["zugang.fehlt"] = "Server, brugernavn og adgangskode er påkrævet.",

            // Vorhanden?
            ["wahl.titel"] = "Der ligger allerede noget",
            ["wahl.text"] = "Selfhosted-Webserver er allerede sat op på dette webhotel.\r\n\r\nVed en opdatering udskifter guiden kun programfilerne. Adgangsoplysninger, indstillinger, design og alle billeder forbliver uberørte; databasen opdaterer sig selv ved næste kald.\r\n\r\nEn ny installation overskriver derimod også indstillingerne og fører dig gennem opsætningen igen. Billeder og database bevares også her.",
            ["wahl.text.container"] = "Der ligger allerede en hjemmeside i denne mappe.\r\n\r\nVed en opdatering udskifter guiden kun programfilerne. Indstillinger, design og alle billeder forbliver uberørte; databasen opdaterer sig selv ved næste kald. Stacken ændres ikke.\r\n\r\nEn ny installation overskriver derimod også de indstillinger, der ligger i filer. Billeder og database bevares også her.",
            ["wahl.aktualisieren"] = "Opdatér",
            ["wahl.neu"] = "Installér på ny",
            ["wahl.abbrechen"] = "Annullér",

            // Aktualisiert
            ["laden.geschont"] = "Bevaret (egne indstillinger): {0}",
            ["aktualisiert.titel"] = "Opdateret",
            ["aktualisiert.unterzeile"] = "Programfilerne er opdateret.",
            ["aktualisiert.text"] = "Adgangsoplysninger, indstillinger og billeder er uændrede. Databasen opdaterede sig selv, da siden blev åbnet.\r\n\r\nKig i administrationen for at se, om alt ser ud som sædvanligt.",

            // Laden
            ["laden.titel"] = "Overfører filer",
            ["laden.unterzeile"] = "Guiden opretter mapperne og uploader hjemmesiden.",
            ["laden.start"] = "Opretter forbindelse ...",
            ["laden.auspacken"] = "Pakker indholdet ud ...",
            ["laden.anmelden"] = "Logger på FTP-serveren ...",
            ["laden.verschluesselt"] = "Forbundet, overførslen er krypteret.",
            ["laden.offen"] = "Forbundet. Bemærk: overførslen er IKKE krypteret.",
            ["laden.kein.ftps"] = "Serveren tilbyder ingen krypteret forbindelse.",
            ["laden.fortschritt"] = "{0} af {1} filer overført",
            ["laden.warten"] = "Forbindelsen blev afbrudt ved {0} ({2}). Nyt forsøg om {1} sekunder ...",
            ["laden.nicht.angenommen"] = "Serveren accepterede ikke filen.",
            ["laden.fertig"] = "Færdig — {0} filer ligger på dit webhotel.",
            ["laden.fertig.kurz"] = "Overførslen er fuldført.",
            ["laden.abgebrochen"] = "Afbrudt.",
            ["laden.nichts.zu.aktualisieren"] =
                "Der ligger ikke noget endnu — så der er intet at opdatere. Guiden laver i stedet en ny opsætning.",
            ["laden.fehler"] = "Overførslen mislykkedes: {0}\r\n\r\n" +
                "Kontrollér server, brugernavn, adgangskode og målmappe. Mange udbydere forventer servernavnet uden ftp:// foran.\r\n\r\n" +
                "Afbrydes overførslen midtvejs, spærrer din udbyder måske midlertidigt adgangen. " +
                "Prøv så igen efter nogle minutter, eller vælg SFTP, hvis din udbyder tilbyder det.",

            // Prüfen
            ["pruefen.titel"] = "Kontrollér serveren",
            ["pruefen.unterzeile"] = "Den uploadede server kontrollerer sig selv og fortæller, om dit webhotelabonnement har alt, hvad der skal til.",
            ["pruefen.adresse"] = "Webadresse",
            ["pruefen.adresse.hilfe"] = "F.eks. https://billeder.dit-domæne.dk",
            ["pruefen.knopf"] = "Kontrollér nu",
            ["pruefen.laeuft"] = "Kontrollerer ...",
            ["pruefen.adresse.fehlt"] = "Uden webadresse kan guiden ikke nå serveren.",
            ["pruefen.alles.gut"] = "Alle {0} punkter er i orden.",
            ["pruefen.teilweise"] = "{0} af {1} punkter er i orden.",
            ["pruefen.schutz.fehlt"] = "Beskyttelsen af billederne virker ikke. En fil, der burde være spærret, bliver udleveret. Som regel mangler de filer, hvis navne begynder med et punktum — slå visning af skjulte filer til i dit FTP-program, og overfør igen.",
            ["pruefen.schon.fertig"] = "Der er allerede gemt adgangsoplysninger på denne server. Opsætningen er dermed afsluttet og tager ikke imod mere. Næste trin ændrer derfor intet.",
            ["pruefen.rote.punkte"] = "Så længe der er røde punkter tilbage, kører serveren ikke pålideligt. Her kan din udbyder hjælpe — eller et større abonnement.",
            ["pruefen.nicht.erreichbar"] = "Serveren kan ikke nås på denne adresse: {0}\r\n\r\nEr adressen korrekt? Peger den allerede på den mappe, du lige har uploadet til?",

            // Einrichten
            ["einrichten.titel"] = "Opsætning",
            ["einrichten.unterzeile"] = "Disse oplysninger skriver guiden på serveren. Databasen skal allerede være oprettet — tom er fint.",
            ["einrichten.db"] = "Database",
            ["einrichten.db.host"] = "Databaseserver",
            ["einrichten.db.host.hilfe"] = "Ofte localhost, hos nogle udbydere et separat navn.",
            ["einrichten.db.name"] = "Databasenavn",
            ["einrichten.db.benutzer"] = "Bruger",
            ["einrichten.db.passwort"] = "Adgangskode",
            ["einrichten.db.port"] = "Port",
            ["einrichten.db.port.hilfe"] = "Hos næsten alle udbydere 3306.",
            ["einrichten.admin"] = "Adgang til administrationen",
            ["einrichten.admin.benutzer"] = "Brugernavn",
            ["einrichten.admin.passwort"] = "Adgangskode",
            ["einrichten.admin.passwort.hilfe"] = "Mindst ti tegn.",
            ["einrichten.admin.wiederholen"] = "Gentag adgangskode",
            ["einrichten.fotobox"] = "Fotoboksens adgang",
            ["einrichten.fotobox.passwort.hilfe"] = "Foreslået af guiden. Indtast den senere præcis sådan i fotoboksen.",
            ["einrichten.passwort.ungleich"] = "De to adgangskoder til administrationen stemmer ikke overens.",
            ["einrichten.fehlgeschlagen"] = "Opsætningen mislykkedes.",
            ["einrichten.server.weg"] = "Serveren kunne ikke nås: {0}",
            ["einrichten.ohne.grund"] = "Opsætningssiden afviste oplysningerne uden at angive en årsag. Åbn siden einrichtung.php i browseren — der står meddelelsen.",

            // Fertig
            ["fertig.titel"] = "Færdig",
            ["fertig.unterzeile"] = "Selfhosted-Webserver kører. Opbevar oplysningerne nedenfor et sikkert sted.",
            ["fertig.speichern"] = "Gem oplysninger",
            ["fertig.oeffnen"] = "Åbn administrationen",
            ["fertig.nachsatz"] = "To ting mere: slet webspace_pruefen.php fra dit webhotel — siden afslører detaljer om serveren. Den lignende webspace_pruefung.php skal blive liggende, administrationen har brug for den. Og slå HTTPS til, hvis din udbyder ikke allerede har gjort det.",
            ["fertig.fernzugriff"] = "Endnu et tip, så du slipper for at lede: i administrationen findes punktet „Opsæt fjernadgang“. Det er frivilligt — det skal kun bruges, hvis du vil åbne fotoboksens betjeningsflade i browseren på afstand. Serverens drift kræver det ikke.",
            ["fertig.rechte"] = "For at serveren senere kan opdatere sig selv, skal den have lov til at erstatte sine egne filer. Denne guide lægger dem under den konto, der bruges her — webserveren kører som regel under en anden. Mangler den rettigheden, melder den det ved første forsøg og nævner de berørte filer; knappen „Opdater her nu“ vises så slet ikke. På din egen server er det nok én gang: chown -R www-data:www-data <mappe>. Ved et lejet webhotel kan din udbyder hjælpe — eller du bliver ved med at bruge denne guide, som klarer sig uden den rettighed.",
            ["fertig.rechte.container"] = "For at serveren senere kan opdatere sig selv, skal den have lov til at erstatte sine egne filer. Denne guide lægger dem under den konto, der bruges her — webserveren kører under en anden. Imaget fra version 1.2.0 kontrollerer det ved hver start og retter selv rettighederne efter behov. Med et ældre image er det nok én gang: chown -R www-data:www-data <mappe>.",
            ["fertig.dateiname"] = "RAW CaptureBooth — Adgangsoplysninger.txt",
            ["fertig.dateiart"] = "Tekstfil (*.txt)|*.txt",
            ["fertig.eigene.angaben"] = "Og så én ting, som ingen guide kan klare: privatlivspolitik, juridiske oplysninger og kontakt viser stadig den medfølgende skabelon i galleriet, og sidefoden er tom. Ellers ser dine gæster pladsholdere i firkantede parenteser. Begge dele udfylder du i administrationen — under „Juridiske tekster“ og under „Indstillinger“.",

            // Angaben
            ["blatt.titel"] = "RAW CaptureBooth Webserver — Adgangsoplysninger",
            ["blatt.datum"] = "Opsat den {0}",
            ["blatt.trenner"] = "------------------------------------------------------------",
            ["blatt.verwaltung"] = "ADMINISTRATION AF WEBSERVEREN",
            ["blatt.verwaltung.zweck"] = "Her administrerer du arrangementer, billeder og indstillinger.",
            ["blatt.adresse"] = "  Adresse:        ",
            ["blatt.benutzer"] = "  Brugernavn:     ",
            ["blatt.passwort"] = "  Adgangskode:    ",
            ["blatt.schluessel"] = "  API-nøgle:      ",
            ["blatt.wo"] = "  Hvor:           ",
            ["blatt.serverurl"] = "  Server-URL:     ",
            ["blatt.software"] = "OPLYSNINGER TIL RAWCAPTUREBOOTH",
            ["blatt.software.text"] = "For at forbinde serveren skal du indtaste følgende oplysninger i RAWCaptureBooth.\r\nSelfhosted-Webserver indtastes der to steder: én gang som cloudtjeneste og én gang som\r\nportal til fjernadministration.\r\n\r\nHvorfor to separate indtastninger i stedet for én: Så er du fri til også at uploade\r\nbillederne til Google Drive eller Dropbox (f.eks. efter ønske fra en kunde), selv med\r\nSelfhosted-Webserver.",
            ["blatt.cloud"] = "1. Opsætning som cloudtjeneste",
            ["blatt.cloud.wo"] = "Administrationsområde > Enhed > Adgange og konti > Cloudtjenester > Selfhosted-webserver",
            ["blatt.cloud.hinweis"] = "  Adressen ender her på /upload.php - indtast den præcis sådan.",
            ["blatt.fernverwaltung"] = "2. Opsætning som administrationsserver",
            ["blatt.fernverwaltung.wo"] = "Administrationsområde > Enhed > Netværk og fjernadministration > Fjernadministration > Selfhosted webserver",
            ["blatt.fernverwaltung.hinweis"] = "  Adressen ender her på /status_receiver.php - indtast den præcis sådan.",
            ["blatt.datenbank"] = "DATABASE",
            ["blatt.datenbank.auf"] = "  {0} på {1}",
            ["blatt.warnung"] = "Denne fil indeholder adgangskoder. Opbevar den lige så sikkert som andre adgangsoplysninger.",
        },

        [Sprache.Espanol] = new()
        {
            ["fenster.titel"] = "RAW CaptureBooth Webserver — Configuración",
            ["knopf.weiter"] = "Siguiente",
            ["knopf.zurueck"] = "Atrás",
            ["knopf.beenden"] = "Cerrar",
            ["knopf.einrichten"] = "Configurar",
            ["knopf.laeuft"] = "Configurando ...",
            ["sprache"] = "Idioma",

            // Willkommen
            ["willkommen.titel"] = "Bienvenido",
            ["willkommen.unterzeile"] = "Este asistente configura tu Selfhosted-Webserver — y más adelante lo actualiza de la misma manera.",
            ["willkommen.text"] = "Hace ambas cosas, en cualquiera de los dos modos. En una actualización solo sustituye\r\nlos archivos del programa; las credenciales, los ajustes y las fotos no se tocan.\r\n\r\nPuedes cancelar en cualquier momento. Las contraseñas que introduces en este asistente\r\nno se guardan en ningún sitio — solo se envían a tu propio servidor.",

            ["willkommen.art"] = "¿Dónde se ejecuta el servidor?",
            ["willkommen.art.webspace"] = "En un alojamiento web alquilado",
            ["willkommen.art.webspace.hilfe"] = "El caso habitual. Tu proveedor te facilita credenciales de FTP o SFTP.",
            ["willkommen.art.docker"] = "En un contenedor Docker",
            ["willkommen.art.docker.hilfe"] = "En un servidor propio. Los archivos van al directorio que monta el contenedor.",

            ["willkommen.vorgang"] = "¿Qué quieres hacer?",
            ["willkommen.vorgang.neu"] = "Configurar desde cero",
            ["willkommen.vorgang.neu.hilfe"] = "Todavía no hay nada en marcha. El asistente lo transfiere todo y te guía por la configuración.",
            ["willkommen.vorgang.aktualisieren"] = "Actualizar",
            ["willkommen.vorgang.aktualisieren.hilfe"] = "Ya está en marcha. Solo se sustituyen los archivos del programa; todos los datos se conservan.",

            // Container
            ["ziel.titel"] = "¿Adónde van los archivos?",
            ["ziel.unterzeile"] = "Al directorio que tu stack monta en el contenedor — normalmente /var/www/mimemex-selfhosted-webserver.",
            ["ziel.erklaerung"] = "El contenedor solo trae Apache y PHP. El programa en sí está en tu servidor, en un directorio que monta el contenedor. Justo ahí van estos archivos.",
            ["ziel.weg.ordner"] = "En una carpeta o en una unidad de red",
            ["ziel.weg.sftp"] = "Por SFTP al servidor",
            ["ziel.ordner"] = "Carpeta",
            ["ziel.ordner.hilfe"] = "En este equipo o en un recurso compartido, por ejemplo \\\\server\\mimemex-selfhosted-webserver.",
            ["ziel.ordner.suchen"] = "Elegir carpeta …",
            ["ziel.ordner.fehlt"] = "Indica en qué carpeta deben ir los archivos.",
            ["ziel.sftp.server"] = "Dirección del servidor",
            ["ziel.sftp.server.hilfe"] = "Nombre o dirección de tu host Docker, por ejemplo 192.168.1.20.",
            ["ziel.sftp.port.hilfe"] = "Déjalo vacío si no conoces otro número — entonces se usa el 22.",
            ["ziel.sftp.verzeichnis"] = "Directorio en el servidor",
            ["ziel.sftp.verzeichnis.hilfe"] = "Ruta completa, por ejemplo /var/www/mimemex-selfhosted-webserver.",
            ["ziel.sftp.verzeichnis.fehlt"] = "Indica el directorio en el servidor.",

            ["container.fertig.titel"] = "Los archivos están listos",
            ["container.fertig.unterzeile"] = "Falta un paso, y este asistente no puede hacerlo por ti.",
            ["container.fertig.text"] = "Los archivos están en:\r\n   {0}\r\n\r\nLo que aún falta es el stack. Este asistente no lo crea por sí mismo — para ello\r\nnecesitaría acceso a tu Portainer o Coolify. Las plantillas están listas:\r\n\r\n   1.   Guarda abajo la plantilla adecuada y ábrela.\r\n   2.   Crea un stack nuevo (en Coolify: «Docker Compose Empty») y pega el contenido.\r\n   3.   Sigue las explicaciones de la plantilla. Para Portainer, sustituye los marcadores;\r\n         Coolify genera las contraseñas por sí mismo, allí solo falta tu dominio.\r\n   4.   Comprueba que el directorio de arriba coincide con el del stack.\r\n   5.   Inicia el stack. La base de datos se configura sola en la primera llamada.",
            ["container.stack.speichern"] = "Guardar plantilla para Portainer …",
            ["container.stack.coolify"] = "Guardar plantilla para Coolify …",
            ["container.stack.hinweis"] = "No guardes la plantilla en el directorio de arriba: un archivo con tus contraseñas quedaría expuesto en la web. El escritorio es un buen sitio.",
            ["container.stack.fehlt"] = "Este asistente se creó sin plantilla de stack. La plantilla se incluye en el paquete de entrega.",
            ["container.stack.gespeichert"] = "Guardado en:\r\n{0}",
            ["container.stack.alle"] = "Todos los archivos",

            ["container.aktualisiert.titel"] = "Actualizado",
            ["container.aktualisiert.unterzeile"] = "Los archivos del programa se han sustituido. Tus datos no se han tocado.",
            ["container.aktualisiert.text"] = "Los archivos nuevos están en:\r\n   {0}\r\n\r\nTus fotos, tus ajustes y el stack no han cambiado. La base de datos se adapta sola la\r\npróxima vez que se abra el sitio.",
            ["container.aktualisiert.hinweis"] = "Reinicia el contenedor una vez para que PHP lea con seguridad los archivos nuevos. Después abre la administración — abajo aparece la nueva versión.",
            ["willkommen.ohne.nutzlast"] = "A este asistente le falta el sitio web. Se creó sin contenido que transferir y no puede subir nada. Solicita una versión completa.",

            // Zugang
            ["zugang.titel"] = "Acceso al alojamiento web",
            ["zugang.unterzeile"] = "Encontrarás estos datos en la confirmación de tu proveedor, normalmente en «FTP» o «Acceso a archivos».",
            ["zugang.server"] = "Servidor FTP",
            ["zugang.server.hilfe"] = "Por ejemplo ftp.tu-dominio.es",
            ["zugang.benutzer"] = "Nombre de usuario",
            ["zugang.passwort"] = "Contraseña",
            ["zugang.verzeichnis"] = "Directorio de destino",
            ["zugang.verzeichnis.hilfe"] = "En muchos proveedores es htdocs o httpdocs. Déjalo vacío si no estás seguro — el asistente sube entonces los archivos allí donde llega tu acceso.",
            ["zugang.art"] = "Tipo de conexión",
            ["zugang.art.auto"] = "FTP — cifrado (FTPS) si el servidor lo admite",
            ["zugang.art.pflicht"] = "FTPS — solo cifrado; si no, cancelar",
            ["zugang.art.keine"] = "FTP — sin cifrado",
            ["zugang.art.hilfe"] = "La mayoría de los proveedores solo indican «FTP». Casi todos admiten también FTPS: las mismas credenciales, pero con transmisión cifrada.\r\nSi dejas seleccionada la primera opción, el asistente lo averigua por sí mismo.\r\n\r\n" +
                "Si tu proveedor indica en cambio SFTP, elige la última opción. SFTP no es FTP con protección, sino un protocolo propio — a menudo con un nombre de usuario distinto al del FTP del mismo proveedor.",
            ["zugang.art.sftp"] = "SFTP (por SSH) — protocolo propio, a menudo con credenciales propias",
            ["zugang.port"] = "Puerto",
            ["zugang.port.hilfe"] = "Déjalo vacío si tu proveedor no indica ningún número. Lo habitual es 21 para FTP y 22 para SFTP.",
            ["zugang.fehlt"] = "Se necesitan servidor, nombre de usuario y contraseña.",

            // Vorhanden?
            ["wahl.titel"] = "Ya hay algo instalado",
            ["wahl.text"] = "El Selfhosted-Webserver ya está configurado en este alojamiento.\r\n\r\nEn una actualización, el asistente solo sustituye los archivos del programa.\r\nTus credenciales, tus ajustes, tu diseño y todas las fotos no se tocan; la base de datos se actualiza sola en la próxima visita.\r\n\r\nUna instalación nueva, en cambio, también sobrescribe los ajustes y te guía de nuevo por la configuración. Las fotos y la base de datos se conservan en cualquier caso.",
            ["wahl.text.container"] = "En este directorio ya hay un sitio web.\r\n\r\nEn una actualización, el asistente solo sustituye los archivos del programa. Tus ajustes, tu diseño y todas las fotos no se tocan; la base de datos se actualiza sola en la próxima visita.\r\nEl stack no cambia.\r\n\r\nUna instalación nueva, en cambio, también sobrescribe los ajustes guardados en archivos. Las fotos y la base de datos se conservan en cualquier caso.",
            ["wahl.aktualisieren"] = "Actualizar",
            ["wahl.neu"] = "Reinstalar",
            ["wahl.abbrechen"] = "Cancelar",

            // Aktualisiert
            ["laden.geschont"] = "Conservado (tus ajustes): {0}",
            ["aktualisiert.titel"] = "Actualizado",
            ["aktualisiert.unterzeile"] = "Los archivos del programa están al día.",
            ["aktualisiert.text"] = "Tus credenciales, ajustes y fotos no han cambiado. La base de datos se ha actualizado sola al abrir la página.\r\n\r\nEcha un vistazo a la administración para comprobar que todo se ve como siempre.",

            // Laden
            ["laden.titel"] = "Transfiriendo archivos",
            ["laden.unterzeile"] = "El asistente crea los directorios y sube el sitio web.",
            ["laden.start"] = "Conectando ...",
            ["laden.auspacken"] = "Descomprimiendo ...",
            ["laden.anmelden"] = "Iniciando sesión en el servidor FTP ...",
            ["laden.verschluesselt"] = "Conectado, la transferencia está cifrada.",
            ["laden.offen"] = "Conectado. Atención: la transferencia NO está cifrada.",
            ["laden.kein.ftps"] = "El servidor no ofrece una conexión cifrada.",
            ["laden.fortschritt"] = "{0} de {1} archivos transferidos",
            ["laden.warten"] = "Conexión interrumpida en {0} ({2}). Nuevo intento en {1} segundos ...",
            ["laden.nicht.angenommen"] = "El servidor no ha aceptado el archivo.",
            ["laden.fertig"] = "Listo — {0} archivos están en tu alojamiento.",
            ["laden.fertig.kurz"] = "Transferencia completada.",
            ["laden.abgebrochen"] = "Cancelado.",
            ["laden.nichts.zu.aktualisieren"] =
                "Ahí todavía no hay nada — así que no hay nada que actualizar. En su lugar, el asistente hace una configuración desde cero.",
            ["laden.fehler"] = "La transferencia ha fallado: {0}\r\n\r\n" +
                "Comprueba el servidor, el nombre de usuario, la contraseña y el directorio de destino. Muchos proveedores esperan el nombre del servidor sin ftp:// delante.\r\n\r\n" +
                "Si la transferencia se interrumpe a medias, puede que tu proveedor esté bloqueando el acceso temporalmente.\r\n" +
                "Vuelve a intentarlo al cabo de unos minutos o elige SFTP si tu proveedor lo ofrece.",

            // Prüfen
            ["pruefen.titel"] = "Comprobar el servidor",
            ["pruefen.unterzeile"] = "El servidor subido se comprueba a sí mismo e indica si tu plan de alojamiento es suficiente.",
            ["pruefen.adresse"] = "Dirección web",
            ["pruefen.adresse.hilfe"] = "Por ejemplo https://fotos.tu-dominio.es",
            ["pruefen.knopf"] = "Comprobar ahora",
            ["pruefen.laeuft"] = "Comprobando ...",
            ["pruefen.adresse.fehlt"] = "Sin dirección web, el asistente no puede acceder al servidor.",
            ["pruefen.alles.gut"] = "Los {0} puntos están en orden.",
            ["pruefen.teilweise"] = "{0} de {1} puntos en orden.",
            ["pruefen.schutz.fehlt"] = "La protección de tus fotos no funciona. Se está entregando un archivo que debería estar bloqueado. Normalmente faltan los archivos cuyo nombre empieza por un punto — activa los archivos ocultos en tu programa de FTP y vuelve a transferirlos.",
            ["pruefen.schon.fertig"] = "Este servidor ya tiene credenciales guardadas. Por tanto, la configuración está terminada y ya no acepta nada más. El siguiente paso no cambiará nada.",
            ["pruefen.rote.punkte"] = "Mientras queden puntos rojos, el servidor no funcionará de forma fiable. Tu proveedor puede ayudarte — o un plan más grande.",
            ["pruefen.nicht.erreichbar"] = "No se puede acceder al servidor en esta dirección: {0}\r\n\r\n¿Es correcta la dirección? ¿Apunta ya al directorio al que acabas de subir los archivos?",

            // Einrichten
            ["einrichten.titel"] = "Configurar",
            ["einrichten.unterzeile"] = "El asistente escribe estos datos en tu servidor. La base de datos ya debe existir — vacía es suficiente.",
            ["einrichten.db"] = "Base de datos",
            ["einrichten.db.host"] = "Servidor de base de datos",
            ["einrichten.db.host.hilfe"] = "A menudo localhost; algunos proveedores usan un nombre propio.",
            ["einrichten.db.name"] = "Nombre de la base de datos",
            ["einrichten.db.benutzer"] = "Usuario",
            ["einrichten.db.passwort"] = "Contraseña",
            ["einrichten.db.port"] = "Puerto",
            ["einrichten.db.port.hilfe"] = "3306 en casi todos los proveedores.",
            ["einrichten.admin"] = "Tu acceso a la administración",
            ["einrichten.admin.benutzer"] = "Nombre de usuario",
            ["einrichten.admin.passwort"] = "Contraseña",
            ["einrichten.admin.passwort.hilfe"] = "Al menos diez caracteres.",
            ["einrichten.admin.wiederholen"] = "Repetir contraseña",
            ["einrichten.fotobox"] = "Acceso del fotomatón",
            ["einrichten.fotobox.passwort.hilfe"] = "Propuesta por el asistente. Introdúcela después en tu fotomatón exactamente así.",
            ["einrichten.passwort.ungleich"] = "Las dos contraseñas de administración no coinciden.",
            ["einrichten.fehlgeschlagen"] = "La configuración ha fallado.",
            ["einrichten.server.weg"] = "No se pudo acceder al servidor: {0}",
            ["einrichten.ohne.grund"] = "La página de configuración no aceptó los datos, pero no indica el motivo. Abre einrichtung.php en tu navegador; allí aparece el mensaje.",

            // Fertig
            ["fertig.titel"] = "Listo",
            ["fertig.unterzeile"] = "Tu Selfhosted-Webserver está en marcha. Guarda bien los datos de abajo.",
            ["fertig.speichern"] = "Guardar datos",
            ["fertig.oeffnen"] = "Abrir administración",
            ["fertig.nachsatz"] = "Dos cosas más: borra webspace_pruefen.php de tu alojamiento — esa página revela detalles de tu servidor. En cambio, conserva webspace_pruefung.php, de nombre parecido: la administración la necesita. Y activa HTTPS si tu proveedor no lo ha hecho ya.",
            ["fertig.fernzugriff"] = "Una indicación más para que no tengas que buscar: en la administración está la opción «Configurar el acceso remoto». Es opcional — solo la necesitas si quieres abrir a distancia en el navegador la interfaz de tu fotomatón. Para el funcionamiento del servidor no hace falta.",
            ["fertig.rechte"] = "Para que tu servidor pueda actualizarse solo más adelante, debe tener permiso para sustituir sus propios archivos. Este asistente los coloca con el acceso usado aquí — el servidor web suele ejecutarse con otro usuario. Si le falta el permiso, lo indica en el primer intento y nombra los archivos afectados; el botón «Actualizar aquí ahora» ni siquiera aparece. En un servidor propio basta con hacer una vez: chown -R www-data:www-data <directorio>. En un alojamiento alquilado, consulta a tu proveedor — o sigue usando este asistente, que no necesita ese permiso.",
            ["fertig.rechte.container"] = "Para que tu servidor pueda actualizarse solo más adelante, debe tener permiso para sustituir sus propios archivos. Este asistente los coloca con el acceso usado aquí — el servidor web se ejecuta con otro usuario. La imagen a partir de la versión 1.2.0 lo comprueba en cada arranque y ajusta los permisos ella misma si hace falta. Con una imagen más antigua basta con hacer una vez: chown -R www-data:www-data <directorio>.",
            ["fertig.dateiname"] = "RAW CaptureBooth — Credenciales.txt",
            ["fertig.dateiart"] = "Archivo de texto (*.txt)|*.txt",
            ["fertig.eigene.angaben"] = "Y una cosa que ningún asistente puede hacer por ti: la política de privacidad, el aviso legal y el contacto de la galería aún muestran la plantilla incluida, y el pie de página está vacío. De lo contrario, tus invitados verán marcadores entre corchetes. Ambas cosas se rellenan en la administración — en «Textos legales» y en «Ajustes».",

            // Angaben
            ["blatt.titel"] = "RAW CaptureBooth Webserver — tus credenciales",
            ["blatt.datum"] = "Configurado el {0}",
            ["blatt.trenner"] = "------------------------------------------------------------",
            ["blatt.verwaltung"] = "ADMINISTRACIÓN DEL SERVIDOR WEB",
            ["blatt.verwaltung.zweck"] = "Aquí gestionas eventos, fotos y ajustes.",
            ["blatt.adresse"] = "  Dirección:         ",
            ["blatt.benutzer"] = "  Nombre de usuario: ",
            ["blatt.passwort"] = "  Contraseña:        ",
            ["blatt.schluessel"] = "  Clave API:         ",
            ["blatt.wo"] = "  Dónde:             ",
            ["blatt.serverurl"] = "  URL del servidor:  ",
            ["blatt.software"] = "DATOS PARA RAWCAPTUREBOOTH",
            ["blatt.software.text"] = "Para conectar el servidor, introduce los siguientes datos en RAWCaptureBooth. El\r\nSelfhosted-Webserver se registra allí en dos lugares: una vez como servicio en la nube\r\ny otra como portal de administración remota.\r\n\r\nPor qué dos entradas separadas y no una sola: así sigues teniendo libertad para subir\r\nlas fotos también a Google Drive o Dropbox (por ejemplo, a petición de un cliente),\r\naunque tengas tu propio Selfhosted-Webserver.",
            ["blatt.cloud"] = "1. Como servicio en la nube",
            ["blatt.cloud.wo"] = "Área de administración > Dispositivo > Accesos y cuentas > Servicios en la nube > Servidor web Selfhosted",
            ["blatt.cloud.hinweis"] = "  Aquí la dirección termina en /upload.php - introdúcela exactamente así.",
            ["blatt.fernverwaltung"] = "2. Como servidor de administración",
            ["blatt.fernverwaltung.wo"] = "Área de administración > Dispositivo > Red y administración remota > Administración remota > Servidor web propio (selfhosted)",
            ["blatt.fernverwaltung.hinweis"] = "  Aquí la dirección termina en /status_receiver.php - introdúcela exactamente así.",
            ["blatt.datenbank"] = "BASE DE DATOS",
            ["blatt.datenbank.auf"] = "  {0} en {1}",
            ["blatt.warnung"] = "Este archivo contiene contraseñas. Guárdalo con el mismo cuidado que tus otras credenciales.",
        },

        [Sprache.Tuerkce] = new()
        {
            ["fenster.titel"] = "RAW CaptureBooth Webserver — Kurulum",
            ["knopf.weiter"] = "İleri",
            ["knopf.zurueck"] = "Geri",
            ["knopf.beenden"] = "Kapat",
            ["knopf.einrichten"] = "Kur",
            ["knopf.laeuft"] = "Kuruluyor ...",
            ["sprache"] = "Dil",

            // Willkommen
            ["willkommen.titel"] = "Hoş geldiniz",
            ["willkommen.unterzeile"] = "Bu yardımcı Selfhosted-Webserver kurulumunu yapar — daha sonra güncellemeyi de aynı şekilde üstlenir.",
            ["willkommen.text"] = "İkisini de yapar, her iki çalışma biçiminde de. Güncelleme sırasında yalnızca program\r\ndosyalarını değiştirir; erişim bilgileri, ayarlar ve fotoğraflar olduğu gibi kalır.\r\n\r\nİstediğiniz zaman iptal edebilirsiniz. Bu yardımcıya girilen parolalar hiçbir yere\r\nkaydedilmez — yalnızca kendi sunucunuza gönderilir.",

            ["willkommen.art"] = "Sunucu nerede çalışıyor?",
            ["willkommen.art.webspace"] = "Kiralık web alanında (hosting)",
            ["willkommen.art.webspace.hilfe"] = "Olağan durum. Sağlayıcınız FTP veya SFTP erişim bilgilerini verir.",
            ["willkommen.art.docker"] = "Bir Docker konteynerinde",
            ["willkommen.art.docker.hilfe"] = "Kendi sunucunuzda. Dosyalar, konteynerin bağladığı dizine gider.",

            ["willkommen.vorgang"] = "Ne yapılsın?",
            ["willkommen.vorgang.neu"] = "Yeni kurulum",
            ["willkommen.vorgang.neu.hilfe"] = "Henüz hiçbir şey çalışmıyor. Yardımcı her şeyi aktarır ve kurulum boyunca size yol gösterir.",
            ["willkommen.vorgang.aktualisieren"] = "Güncelle",
            ["willkommen.vorgang.aktualisieren.hilfe"] = "Zaten çalışıyor. Yalnızca program dosyaları değiştirilir, tüm veriler korunur.",

            // Container
            ["ziel.titel"] = "Dosyalar nereye gitsin?",
            ["ziel.unterzeile"] = "Stack'inizin konteynere bağladığı dizine — genellikle /var/www/mimemex-selfhosted-webserver.",
            ["ziel.erklaerung"] = "Konteyner yalnızca Apache ve PHP içerir. Programın kendisi sunucunuzda, konteynerin bağladığı bir dizinde bulunur. Bu dosyaların yeri tam olarak orasıdır.",
            ["ziel.weg.ordner"] = "Bir klasöre veya ağ sürücüsüne",
            ["ziel.weg.sftp"] = "SFTP ile sunucuya",
            ["ziel.ordner"] = "Klasör",
            ["ziel.ordner.hilfe"] = "Bu bilgisayarda veya bir paylaşımda, örneğin \\\\server\\mimemex-selfhosted-webserver.",
            ["ziel.ordner.suchen"] = "Klasör seç …",
            ["ziel.ordner.fehlt"] = "Lütfen dosyaların hangi klasöre gideceğini belirtin.",
            ["ziel.sftp.server"] = "Sunucu adresi",
            ["ziel.sftp.server.hilfe"] = "Docker ana makinenizin adı veya adresi, örneğin 192.168.1.20.",
            ["ziel.sftp.port.hilfe"] = "Farklı bir numara bilmiyorsanız boş bırakın — o zaman 22 geçerli olur.",
            ["ziel.sftp.verzeichnis"] = "Sunucudaki dizin",
            ["ziel.sftp.verzeichnis.hilfe"] = "Tam yol, örneğin /var/www/mimemex-selfhosted-webserver.",
            ["ziel.sftp.verzeichnis.fehlt"] = "Lütfen sunucudaki dizini belirtin.",

            ["container.fertig.titel"] = "Dosyalar hazır",
            ["container.fertig.unterzeile"] = "Bir adım kaldı — ve bu yardımcı onu sizin yerinize yapamaz.",
            ["container.fertig.text"] = "Dosyaların konumu:\r\n   {0}\r\n\r\nEksik olan tek şey stack. Bu yardımcı onu kendisi oluşturmaz — bunun için\r\nPortainer veya Coolify erişiminiz gerekirdi. Şablonlar ise hazır:\r\n\r\n   1.   Aşağıdan uygun şablonu kaydedin ve açın.\r\n   2.   Yeni bir stack oluşturun (Coolify'da: “Docker Compose Empty”), içeriği yapıştırın.\r\n   3.   Şablondaki açıklamaları izleyin. Portainer için yer tutucuları değiştirin;\r\n         Coolify parolaları kendisi üretir, orada yalnızca kendi alan adınız eksiktir.\r\n   4.   Yukarıdaki dizinin stack'teki dizinle aynı olduğunu kontrol edin.\r\n   5.   Stack'i başlatın. Veritabanı ilk çağrıda kendiliğinden kurulur.",
            ["container.stack.speichern"] = "Portainer şablonunu kaydet …",
            ["container.stack.coolify"] = "Coolify şablonunu kaydet …",
            ["container.stack.hinweis"] = "Şablonu yukarıdaki dizine kaydetmeyin: Parolalarınızı içeren bir dosya o zaman web'de açıkta durur. Masaüstü iyi bir yerdir.",
            ["container.stack.fehlt"] = "Bu yardımcı stack şablonu olmadan oluşturuldu. Şablon teslimat paketinde yer alıyor.",
            ["container.stack.gespeichert"] = "Kaydedildiği yer:\r\n{0}",
            ["container.stack.alle"] = "Tüm dosyalar",

            ["container.aktualisiert.titel"] = "Güncellendi",
            ["container.aktualisiert.unterzeile"] = "Program dosyaları değiştirildi. Verilerinize dokunulmadı.",
            ["container.aktualisiert.text"] = "Yeni dosyaların konumu:\r\n   {0}\r\n\r\nFotoğraflarınız, ayarlarınız ve stack değişmeden kaldı. Veritabanı, site bir sonraki\r\nkez açıldığında kendiliğinden uyum sağlar.",
            ["container.aktualisiert.hinweis"] = "PHP'nin yeni dosyaları kesin olarak okuması için konteyneri bir kez yeniden başlatın. Ardından yönetimi açın — yeni sürüm orada en altta görünür.",
            ["willkommen.ohne.nutzlast"] = "Bu yardımcıda web sitesi eksik. Aktarılacak içerik olmadan oluşturulmuş ve hiçbir şey yükleyemez. Lütfen eksiksiz bir sürüm isteyin.",

            // Zugang
            ["zugang.titel"] = "Web alanı erişimi",
            ["zugang.unterzeile"] = "Bu bilgileri sağlayıcınızın gönderdiği onayda, genellikle “FTP” veya “Dosya erişimi” başlığı altında bulursunuz.",
            ["zugang.server"] = "FTP sunucusu",
            ["zugang.server.hilfe"] = "Örneğin ftp.alan-adiniz.com",
            ["zugang.benutzer"] = "Kullanıcı adı",
            ["zugang.passwort"] = "Parola",
            ["zugang.verzeichnis"] = "Hedef dizin",
            ["zugang.verzeichnis.hilfe"] = "Birçok sağlayıcıda htdocs veya httpdocs. Emin değilseniz boş bırakın — yardımcı o zaman erişiminizin açıldığı yere yükler.",
            ["zugang.art"] = "Bağlantı türü",
            ["zugang.art.auto"] = "FTP — sunucu destekliyorsa şifreli (FTPS)",
            ["zugang.art.pflicht"] = "FTPS — yalnızca şifreli, aksi halde iptal",
            ["zugang.art.keine"] = "FTP — şifrelemesiz",
            ["zugang.art.hilfe"] = "Sağlayıcıların çoğu yalnızca “FTP” yazar. Neredeyse hepsi ek olarak FTPS de destekler: aynı erişim bilgileri, yalnızca şifreli aktarım. İlk seçenek seçili kalırsa yardımcı bunu kendisi anlar.\r\n\r\n" +
                "Sağlayıcınız bunun yerine SFTP diyorsa en alttaki seçenek doğrudur. SFTP korumalı bir FTP değil, ayrı bir protokoldür — çoğu zaman aynı sağlayıcının FTP'sinden farklı bir kullanıcı adıyla.",
            ["zugang.art.sftp"] = "SFTP (SSH üzerinden) — ayrı protokol, çoğu zaman ayrı erişim bilgileri",
            ["zugang.port"] = "Port",
            ["zugang.port.hilfe"] = "Sağlayıcınız bir numara belirtmiyorsa boş bırakın. Genellikle FTP için 21, SFTP için 22 kullanılır.",
            ["zugang.fehlt"] = "Sunucu, kullanıcı adı ve parola gereklidir.",

            // Vorhanden?
            ["wahl.titel"] = "Zaten bir kurulum var",
            ["wahl.text"] = "Selfhosted-Webserver bu web alanında zaten kurulu.\r\n\r\nGüncelleme sırasında yardımcı yalnızca program dosyalarını değiştirir.\r\nErişim bilgileriniz, ayarlarınız, tasarımınız ve tüm fotoğraflar olduğu gibi kalır; veritabanı bir sonraki çağrıda kendini güncel duruma getirir.\r\n\r\nYeni kurulum ise ayarların da üzerine yazar ve kurulumda size yeniden yol gösterir. Fotoğraflar ve veritabanı her iki durumda da korunur.",
            ["wahl.text.container"] = "Bu dizinde zaten bir web sitesi var.\r\n\r\nGüncelleme sırasında yardımcı yalnızca program dosyalarını değiştirir. Ayarlarınız, tasarımınız ve tüm fotoğraflar olduğu gibi kalır; veritabanı bir sonraki çağrıda kendini güncel duruma getirir.\r\nStack'te hiçbir şey değişmez.\r\n\r\nYeni kurulum ise dosyalarda saklanan ayarların da üzerine yazar. Fotoğraflar ve veritabanı her iki durumda da korunur.",
            ["wahl.aktualisieren"] = "Güncelle",
            ["wahl.neu"] = "Yeniden kur",
            ["wahl.abbrechen"] = "İptal",

            // Aktualisiert
            ["laden.geschont"] = "Korundu (kendi ayarlarınız): {0}",
            ["aktualisiert.titel"] = "Güncellendi",
            ["aktualisiert.unterzeile"] = "Program dosyaları güncel.",
            ["aktualisiert.text"] = "Erişim bilgileri, ayarlar ve fotoğraflar değişmedi. Veritabanı, sayfa açıldığında kendini güncel duruma getirdi.\r\n\r\nHer şeyin alışılmış şekilde görünüp görünmediğini yönetimde kontrol edebilirsiniz.",

            // Laden
            ["laden.titel"] = "Dosyalar aktarılıyor",
            ["laden.unterzeile"] = "Yardımcı dizinleri oluşturur ve web sitesini yükler.",
            ["laden.start"] = "Bağlantı kuruluyor ...",
            ["laden.auspacken"] = "Paket açılıyor ...",
            ["laden.anmelden"] = "FTP sunucusunda oturum açılıyor ...",
            ["laden.verschluesselt"] = "Bağlandı, aktarım şifreli.",
            ["laden.offen"] = "Bağlandı. Dikkat: Aktarım şifreli DEĞİL.",
            ["laden.kein.ftps"] = "Sunucu şifreli bağlantı sunmuyor.",
            ["laden.fortschritt"] = "Aktarılan dosyalar: {0} / {1}",
            ["laden.warten"] = "Bağlantı kesildi, konum: {0} ({2}). {1} saniye sonra yeniden denenecek ...",
            ["laden.nicht.angenommen"] = "Sunucu dosyayı kabul etmedi.",
            ["laden.fertig"] = "Tamamlandı — web alanında artık {0} dosya bulunuyor.",
            ["laden.fertig.kurz"] = "Aktarım tamamlandı.",
            ["laden.abgebrochen"] = "İptal edildi.",
            ["laden.nichts.zu.aktualisieren"] =
                "Orada henüz bir şey yok — yani güncellenecek bir şey de yok. Yardımcı bunun yerine yeni kurulum yapacak.",
            ["laden.fehler"] = "Aktarım başarısız oldu: {0}\r\n\r\n" +
                "Lütfen sunucuyu, kullanıcı adını, parolayı ve hedef dizini kontrol edin. Birçok sağlayıcı sunucu adını başında ftp:// olmadan bekler.\r\n\r\n" +
                "Aktarım yarıda kesilirse sağlayıcınız erişimi geçici olarak engelliyor olabilir. " +
                "Birkaç dakika sonra yeniden deneyin veya sağlayıcınız sunuyorsa SFTP'yi seçin.",

            // Prüfen
            ["pruefen.titel"] = "Sunucuyu kontrol et",
            ["pruefen.unterzeile"] = "Yüklenen sunucu kendini kontrol eder ve hosting paketinizin yeterli olup olmadığını bildirir.",
            ["pruefen.adresse"] = "İnternet adresi",
            ["pruefen.adresse.hilfe"] = "Örneğin https://fotograflar.alan-adiniz.com",
            ["pruefen.knopf"] = "Şimdi kontrol et",
            ["pruefen.laeuft"] = "Kontrol ediliyor ...",
            ["pruefen.adresse.fehlt"] = "İnternet adresi olmadan yardımcı sunucuya ulaşamaz.",
            ["pruefen.alles.gut"] = "{0} noktanın tümü sorunsuz.",
            ["pruefen.teilweise"] = "Sorunsuz noktalar: {0} / {1}",
            ["pruefen.schutz.fehlt"] = "Fotoğraflarınızın koruması çalışmıyor. Engellenmesi gereken bir dosya sunuluyor. Genellikle adı nokta ile başlayan dosyalar eksiktir — FTP programınızda gizli dosyaları görünür yapın ve yeniden aktarın.",
            ["pruefen.schon.fertig"] = "Bu sunucuda zaten erişim bilgileri kayıtlı. Kurulum bu nedenle tamamlanmıştır ve artık hiçbir şey kabul etmez. Sonraki adım bu yüzden hiçbir şeyi değiştirmeyecek.",
            ["pruefen.rote.punkte"] = "Kırmızı noktalar açık kaldığı sürece sunucu güvenilir şekilde çalışmaz. Bu konuda sağlayıcınız yardımcı olabilir — ya da daha büyük bir paket.",
            ["pruefen.nicht.erreichbar"] = "Sunucuya bu adresten ulaşılamıyor: {0}\r\n\r\nAdres doğru mu? Az önce yükleme yaptığınız dizini gösteriyor mu?",

            // Einrichten
            ["einrichten.titel"] = "Kurulum",
            ["einrichten.unterzeile"] = "Yardımcı bu bilgileri sunucunuza yazar. Veritabanı önceden oluşturulmuş olmalıdır — boş olması yeterlidir.",
            ["einrichten.db"] = "Veritabanı",
            ["einrichten.db.host"] = "Veritabanı sunucusu",
            ["einrichten.db.host.hilfe"] = "Çoğu zaman localhost; bazı sağlayıcılarda ayrı bir ad.",
            ["einrichten.db.name"] = "Veritabanı adı",
            ["einrichten.db.benutzer"] = "Kullanıcı",
            ["einrichten.db.passwort"] = "Parola",
            ["einrichten.db.port"] = "Port",
            ["einrichten.db.port.hilfe"] = "Neredeyse tüm sağlayıcılarda 3306.",
            ["einrichten.admin"] = "Yönetim erişiminiz",
            ["einrichten.admin.benutzer"] = "Kullanıcı adı",
            ["einrichten.admin.passwort"] = "Parola",
            ["einrichten.admin.passwort.hilfe"] = "En az on karakter.",
            ["einrichten.admin.wiederholen"] = "Parolayı tekrarla",
            ["einrichten.fotobox"] = "Fotoğraf kabini erişimi",
            ["einrichten.fotobox.passwort.hilfe"] = "Yardımcı tarafından önerildi. Daha sonra fotoğraf kabinine tam olarak bu şekilde girin.",
            ["einrichten.passwort.ungleich"] = "Yönetim için girilen iki parola eşleşmiyor.",
            ["einrichten.fehlgeschlagen"] = "Kurulum başarısız oldu.",
            ["einrichten.server.weg"] = "Sunucuya ulaşılamadı: {0}",
            ["einrichten.ohne.grund"] = "Kurulum sayfası bilgileri kabul etmedi, ancak bir neden belirtmiyor. Tarayıcıda einrichtung.php sayfasını açın, mesaj orada görünür.",

            // Fertig
            ["fertig.titel"] = "Tamamlandı",
            ["fertig.unterzeile"] = "Selfhosted-Webserver çalışıyor. Lütfen aşağıdaki bilgileri güvenli bir yerde saklayın.",
            ["fertig.speichern"] = "Bilgileri kaydet",
            ["fertig.oeffnen"] = "Yönetimi aç",
            ["fertig.nachsatz"] = "İki şey daha: webspace_pruefen.php dosyasını web alanınızdan silin — bu sayfa sunucunuz hakkında ayrıntılar açığa çıkarır. Benzer adlı webspace_pruefung.php ise kalmalı, yönetim ona ihtiyaç duyar. Ve sağlayıcınız henüz yapmadıysa HTTPS'yi etkinleştirin.",
            ["fertig.fernzugriff"] = "Aramanıza gerek kalmasın diye bir not daha: Yönetimde “Uzaktan erişimi kur” adlı bir bölüm var. Bu isteğe bağlıdır — yalnızca fotoğraf kabininizin arayüzünü uzaktan tarayıcıda açmak için gerekir. Sunucunun çalışması için gerekli değildir.",
            ["fertig.rechte"] = "Sunucunuzun daha sonra kendini güncelleyebilmesi için kendi dosyalarını değiştirme iznine sahip olması gerekir. Bu yardımcı dosyaları burada kullanılan erişimle yerleştirir — web sunucusu ise genellikle başka bir kullanıcıyla çalışır. Bu izin eksikse, sunucu bunu ilk denemede bildirir ve ilgili dosyaları sayar; “Şimdi burada güncelle” düğmesi bu durumda hiç görünmez. Kendi sunucunuzda bir kez şu komut yeterlidir: chown -R www-data:www-data <dizin>. Kiralık web alanında sağlayıcınız yardımcı olabilir — ya da bu izne ihtiyaç duymayan bu yardımcıyı kullanmaya devam edin.",
            ["fertig.rechte.container"] = "Sunucunuzun daha sonra kendini güncelleyebilmesi için kendi dosyalarını değiştirme iznine sahip olması gerekir. Bu yardımcı dosyaları burada kullanılan erişimle yerleştirir — web sunucusu ise başka bir kullanıcıyla çalışır. 1.2.0 sürümünden itibaren imaj bunu her başlangıçta kontrol eder ve gerekirse izinleri kendisi ayarlar. Daha eski bir imajda bir kez şu komut yeterlidir: chown -R www-data:www-data <dizin>.",
            ["fertig.dateiname"] = "RAW CaptureBooth — Erişim bilgileri.txt",
            ["fertig.dateiart"] = "Metin dosyası (*.txt)|*.txt",
            ["fertig.eigene.angaben"] = "Ve hiçbir yardımcının sizin yerinize yapamayacağı bir şey: Galerideki gizlilik, künye ve iletişim sayfaları hâlâ birlikte gelen şablonu gösteriyor, alt bilgi ise boş. Aksi halde misafirleriniz köşeli parantez içinde yer tutucular görür. Her ikisini de yönetimde girebilirsiniz — “Yasal metinler” ve “Ayarlar” altında.",

            // Angaben
            ["blatt.titel"] = "RAW CaptureBooth Webserver — erişim bilgileriniz",
            ["blatt.datum"] = "Kurulum tarihi: {0}",
            ["blatt.trenner"] = "------------------------------------------------------------",
            ["blatt.verwaltung"] = "WEB SUNUCUSU YÖNETİMİ",
            ["blatt.verwaltung.zweck"] = "Etkinlikler, fotoğraflar ve ayarlar burada yönetilir.",
            ["blatt.adresse"] = "  Adres:          ",
            ["blatt.benutzer"] = "  Kullanıcı adı:  ",
            ["blatt.passwort"] = "  Parola:         ",
            ["blatt.schluessel"] = "  API anahtarı:   ",
            ["blatt.wo"] = "  Nerede:         ",
            ["blatt.serverurl"] = "  Sunucu URL'si:  ",
            ["blatt.software"] = "RAWCAPTUREBOOTH İÇİN BİLGİLER",
            ["blatt.software.text"] = "Sunucuyu bağlamak için aşağıdaki bilgileri RAWCaptureBooth'a girin.\r\nSelfhosted-Webserver orada iki yere girilir: bir kez bulut hizmeti olarak, bir kez de\r\nuzaktan yönetim portalı olarak.\r\n\r\nNeden tek giriş yerine iki ayrı giriş: Böylece kendi Selfhosted-Webserver'ınız olsa\r\nbile fotoğrafları (örneğin müşteri isteği üzerine) Google Drive veya Dropbox'a da\r\nyükleme özgürlüğünüz kalır.",
            ["blatt.cloud"] = "1. Bulut hizmeti olarak",
            ["blatt.cloud.wo"] = "Yönetim alanı > Cihaz > Erişimler ve hesaplar > Bulut hizmetleri > Selfhosted web sunucusu",
            ["blatt.cloud.hinweis"] = "  Bu adres /upload.php ile biter - tam olarak bu şekilde girin.",
            ["blatt.fernverwaltung"] = "2. Yönetim sunucusu olarak",
            ["blatt.fernverwaltung.wo"] = "Yönetim alanı > Cihaz > Ağ ve uzaktan yönetim > Uzaktan yönetim > Kendi barındırılan web sunucusu",
            ["blatt.fernverwaltung.hinweis"] = "  Bu adres /status_receiver.php ile biter - tam olarak bu şekilde girin.",
            ["blatt.datenbank"] = "VERİTABANI",
            ["blatt.datenbank.auf"] = "  {1} üzerinde {0}",
            ["blatt.warnung"] = "Bu dosya parolalar içerir. Lütfen diğer erişim bilgileriniz kadar özenle saklayın.",
        },
    };
}
