/*
 * Checks Serverpruefung against the local PHP server after the payload is copied under
 * Heime.Wurzel. It covers the findings split into errors and warnings, the protection check, and
 * the setup states going from Offen to Fertig and then Gesperrt. It also checks what the class
 * reports when nothing is listening.
 */
namespace Mimemex.Installer.Tests;

public class ServerpruefungTests
{
    /// <summary>Die Nutzlast in einen Ordner unter der Webwurzel legen.</summary>
    private static void Hochladen(string ordner)
    {
        using OrdnerUebertragung uebertragung = new(ordner);
        // An empty exclusion set and a no-op progress callback copy the whole payload.
        uebertragung.OrdnerHochladen(Heime.Nutzlast, new HashSet<string>(), (_, _, _) => { });
    }

    [Fact]
    public async Task Befunde_trennen_Fehler_und_Warnungen_und_der_Schutz_wird_beobachtet()
    {
        // Root legt den Ordner an: php -S läuft als Testbenutzer und darf hier nicht schreiben.
        string name = Heime.NeuerName();
        string ordner = Path.Combine(Heime.Wurzel, name);
        Hochladen(ordner);
        using Serverpruefung pruefung = new(Heime.Web + "/" + name + "/", "en");

        // With language "en", finding titles come back in English.
        IReadOnlyList<Befund> befunde = await pruefung.BefundeHolenAsync();

        // The folder was created by this process, so the PHP server cannot write there and this
        // finding is an error with a title and advice.
        Befund schreibbar = befunde.Single(b => b.Schluessel == "ordner.schreibbar");
        Assert.True(schreibbar.IstFehler);
        Assert.Equal("Directory writable", schreibbar.Titel);
        Assert.NotEmpty(schreibbar.Rat);
        // The 2M upload limit counts as a warning only, not an error.
        Befund hochladen = befunde.Single(b => b.Schluessel == "php.upload_max_filesize");
        Assert.True(hochladen.IstWarnung && !hochladen.IstFehler);
        Assert.Equal("2M", hochladen.Wert);
        Befund version = befunde.Single(b => b.Schluessel == "php.version");
        Assert.False(version.IstFehler || version.IstWarnung);

        // The protection check is false while the payload's cleanup_settings.json is present and
        // true once that file is deleted.
        Assert.False(await pruefung.SchutzGreiftAsync());
        File.Delete(Path.Combine(ordner, "cleanup_settings.json"));
        Assert.True(await pruefung.SchutzGreiftAsync());
    }

    [Fact]
    public async Task Einrichtung_nennt_Fehler_wird_fertig_und_sperrt_dann()
    {
        // FrischerOrdner belongs to the test user, so PHP can write zugangsdaten.php here, unlike
        // in the first test.
        string name = Heime.FrischerOrdner();
        Hochladen(Path.Combine(Heime.Wurzel, name));
        using Serverpruefung pruefung = new(Heime.Web + "/" + name, "en");
        Dictionary<string, string> felder = new()
        {
            ["DB_HOST"] = "localhost", ["DB_NAME"] = "fotos", ["DB_USER"] = "fotos", ["DB_PASS"] = "geheim",
            ["ADMIN_USER"] = "admin", ["ADMIN_PASS"] = "kurz", ["ADMIN_PASS_2"] = "kurz",
            ["UPLOAD_AUTH_USER"] = "fotobox", ["UPLOAD_AUTH_PASS"] = "fotobox-passwort",
        };

        // Before any setup the state is Offen.
        Assert.Equal(Einrichtungsstand.Offen, await pruefung.StandHolenAsync());

        // A nine-character admin password is refused, nothing is saved, and the state stays Offen.
        var (stand, meldung) = await pruefung.EinrichtenAsync(felder);
        Assert.Equal(Einrichtungsstand.Offen, stand);
        Assert.Contains("at least ten characters", meldung);
        Assert.Contains("Nothing saved", meldung);

        felder["ADMIN_PASS"] = "lang-genug-1";
        felder["ADMIN_PASS_2"] = "lang-genug-2";
        (stand, meldung) = await pruefung.EinrichtenAsync(felder);
        Assert.Equal(Einrichtungsstand.Offen, stand);
        Assert.Contains("The two administration passwords differ.", meldung);

        felder["ADMIN_PASS_2"] = "lang-genug-1";
        // Success returns Fertig with an empty message and writes the database name into
        // zugangsdaten.php.
        Assert.Equal((Einrichtungsstand.Fertig, ""), await pruefung.EinrichtenAsync(felder));
        string zugangsdaten = Path.Combine(Heime.Wurzel, name, "zugangsdaten.php");
        Assert.Contains("'DB_NAME' => 'fotos'", File.ReadAllText(zugangsdaten));

        // Afterwards the state is Gesperrt; another attempt returns Gesperrt and leaves the file
        // unchanged.
        Assert.Equal(Einrichtungsstand.Gesperrt, await pruefung.StandHolenAsync());
        felder["DB_NAME"] = "andere";
        Assert.Equal((Einrichtungsstand.Gesperrt, ""), await pruefung.EinrichtenAsync(felder));
        Assert.Contains("'DB_NAME' => 'fotos'", File.ReadAllText(zugangsdaten));
    }

    [Fact]
    public async Task Wo_nichts_lauscht_ist_der_Stand_unbekannt_und_nichts_geschuetzt()
    {
        using Serverpruefung pruefung = new("http://127.0.0.1:9");

        // Port 9 has no listener, so the state is Unbekannt and protection is false, without
        // throwing.
        Assert.Equal(Einrichtungsstand.Unbekannt, await pruefung.StandHolenAsync());
        Assert.False(await pruefung.SchutzGreiftAsync());
    }
}
