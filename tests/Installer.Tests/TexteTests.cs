/*
 * Checks Texte lookups: unknown keys, the column chosen by language, and numbered placeholders.
 */
namespace Mimemex.Installer.Tests;

public class TexteTests
{
    [Fact]
    public void Unbekannter_Schluessel_zeigt_sich_in_Klammern()
    {
        // An unknown key comes back in brackets, and extra arguments do not change that.
        Assert.Equal("[gibt.es.nicht]", Texte.T("gibt.es.nicht"));
        Assert.Equal("[gibt.es.nicht]", Texte.T("gibt.es.nicht", 1, 2));
    }

    [Theory]
    [InlineData(Sprache.Deutsch, "Weiter")]
    [InlineData(Sprache.English, "Next")]
    [InlineData(Sprache.Tuerkce, "İleri")]
    public void Jede_Sprache_liest_aus_ihrer_Spalte(Sprache sprache, string erwartet)
    {
        Texte.Setzen(sprache);
        Assert.Equal(erwartet, Texte.T("knopf.weiter"));
    }

    [Fact]
    public void Nummerierte_Platzhalter_duerfen_die_Reihenfolge_tauschen()
    {
        Texte.Setzen(Sprache.Tuerkce);
        // The Turkish text puts the host ({1}) before the name ({0}).
        Assert.Equal("  db.example üzerinde fotos", Texte.T("blatt.datenbank.auf", "fotos", "db.example"));
        Texte.Setzen(Sprache.English);
        Assert.Equal("  fotos on db.example", Texte.T("blatt.datenbank.auf", "fotos", "db.example"));
    }
}
