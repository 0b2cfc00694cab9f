/*
 * Checks each IUebertragung from UebertragungBau (FTP variants, SFTP) and the plain folder target.
 * For every connection type it checks the encryption result, that the whole payload arrives
 * unchanged, and the existence check.
 */
namespace Mimemex.Installer.Tests;

public class UebertragungTests
{
    private static void Hochladen(IUebertragung uebertragung, string ziel)
    {
        // Vorhanden must be false before and true after, and the hidden .htaccess must be copied
        // too.
        Assert.False(uebertragung.Vorhanden("index.php"));
        uebertragung.OrdnerHochladen(Heime.Nutzlast, new HashSet<string>(), (_, _, _) => { });
        Assert.True(uebertragung.Vorhanden("index.php"));
        Heime.GleichHochgeladen(ziel);
        Assert.True(File.Exists(Path.Combine(ziel, ".htaccess")));
    }

    [Theory]
    [InlineData(Verbindungsart.FtpOhne, Heime.FtpsPort, "FTP://127.0.0.1/", false)]
    [InlineData(Verbindungsart.FtpAutomatisch, Heime.FtpsPort, "localhost", true)]
    [InlineData(Verbindungsart.FtpAutomatisch, Heime.FtpPort, "127.0.0.1", false)]
    public void Ftp_laedt_hoch_und_sagt_ob_verschluesselt(Verbindungsart art, int port, string server, bool verschluesselt)
    {
        string name = Heime.NeuerName();
        Zugang zugang = Heime.Zugang(art, port, "www/" + name, server);
        using IUebertragung uebertragung = UebertragungBau.Fuer(zugang);

        // Anmelden returns whether the connection is encrypted and also records it in
        // zugang.WarVerschluesselt.
        Assert.Equal(verschluesselt, uebertragung.Anmelden());
        Assert.Equal(verschluesselt, zugang.WarVerschluesselt);
        Hochladen(uebertragung, Path.Combine(Heime.Wurzel, name));
    }

    [Fact]
    public void Nur_Ftps_bricht_ab_wo_der_Server_kein_Tls_kann()
    {
        using IUebertragung uebertragung = UebertragungBau.Fuer(
            Heime.Zugang(Verbindungsart.FtpsPflicht, Heime.FtpPort, "www/" + Heime.NeuerName()));

        // Required FTPS on the plain FTP port must fail at login.
        Assert.ThrowsAny<Exception>(() => uebertragung.Anmelden());
    }

    [Fact]
    public void Sftp_laedt_ins_absolute_Verzeichnis()
    {
        string name = Heime.FrischerOrdner();
        // SFTP takes an absolute path, unlike the home-relative "www/" used for FTP.
        Zugang zugang = Heime.Zugang(Verbindungsart.Sftp, Heime.SftpPort, Heime.Wurzel + "/" + name);
        using IUebertragung uebertragung = UebertragungBau.Fuer(zugang);

        Assert.True(uebertragung.Anmelden());
        Hochladen(uebertragung, Path.Combine(Heime.Wurzel, name));
    }

    [Fact]
    public void Ordner_nimmt_die_Dateien_auf()
    {
        string ziel = Path.Combine(Path.GetTempPath(), Heime.NeuerName());
        using OrdnerUebertragung uebertragung = new(ziel);

        // The folder target does not exist yet; login still succeeds.
        Assert.True(uebertragung.Anmelden());
        Hochladen(uebertragung, ziel);
    }
}
