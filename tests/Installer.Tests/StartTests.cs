[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mimemex.Installer.Tests;

public class StartTests
{
    [Fact]
    public void Oeffnet_auf_der_Begruessung()
    {
        Texte.Setzen(Sprache.Deutsch);
        using Assistent assistent = Oberflaeche.Starten();

        Assert.Equal("RAW CaptureBooth Webserver — Einrichtung", assistent.Text);
        Assert.True(Oberflaeche.Finden<Label>(assistent, "Willkommen").Visible);
        Assert.False(Oberflaeche.Finden<Button>(assistent, "Zurück").Enabled);
        Assert.True(Oberflaeche.Finden<Button>(assistent, "Weiter").Enabled);
        Assert.Equal("Deutsch", Oberflaeche.Alle(assistent).OfType<ComboBox>().Single().SelectedItem);
    }

    [Fact]
    public void Sprachwahl_wechselt_die_ganze_Oberflaeche()
    {
        Texte.Setzen(Sprache.Deutsch);
        using Assistent assistent = Oberflaeche.Starten();

        Oberflaeche.Alle(assistent).OfType<ComboBox>().Single().SelectedItem = "Türkçe";

        Assert.Equal("RAW CaptureBooth Webserver — Kurulum", assistent.Text);
        Assert.True(Oberflaeche.Finden<Label>(assistent, "Hoş geldiniz").Visible);
        string[] knoepfe = Oberflaeche.Alle(assistent).OfType<Button>().Select(k => k.Text).ToArray();
        Assert.Contains("İleri", knoepfe);
        Assert.Contains("Geri", knoepfe);
        Assert.Contains("Kapat", knoepfe);
        Assert.Equal(Sprache.Tuerkce, Texte.Aktuell);
    }
}
