/*
 * Test parallelism is turned off for the whole assembly because the current language in Texte is
 * global state and every UI test shares one display thread.
 */
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mimemex.Installer.Tests;

public class StartTests
{
    [Fact]
    public void Oeffnet_auf_der_Begruessung() => Fernbedienung.Fuehren(fern =>
    {
        Assert.Equal("RAW CaptureBooth Webserver — Einrichtung", fern.Assistent.Text);
        Assert.True(fern.Zeigt("Willkommen"));
        Assert.False(fern.Sichtbar<Button>("Zurück").Single().Enabled);
        Assert.True(fern.Sichtbar<Button>("Weiter").Single().Enabled);
        // The language list starts on Deutsch.
        Assert.Equal("Deutsch", Fernbedienung.Alle(fern.Assistent).OfType<ComboBox>().Single().SelectedItem);
    });

    [Fact]
    public void Sprachwahl_wechselt_die_ganze_Oberflaeche() => Fernbedienung.Fuehren(fern =>
    {
        // Setting the selection alone retranslates the title and buttons at once and switches the
        // global Texte.Aktuell.
        Fernbedienung.Alle(fern.Assistent).OfType<ComboBox>().Single().SelectedItem = "Türkçe";

        Assert.Equal("RAW CaptureBooth Webserver — Kurulum", fern.Assistent.Text);
        Assert.True(fern.Zeigt("Hoş geldiniz"));
        Assert.True(fern.Zeigt("İleri"));
        Assert.True(fern.Zeigt("Geri"));
        Assert.True(fern.Zeigt("Kapat"));
        Assert.Equal(Sprache.Tuerkce, Texte.Aktuell);
    });
}
