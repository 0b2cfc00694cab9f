using System.Net;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace Mimemex.Installer;

/// <summary>
/// Die Seite auf dem Server von außen: ihre eigene Webspace-Prüfung lesen,
/// beobachten, ob der Zugriffsschutz greift, und die Einrichtung abschicken.
/// </summary>
public sealed class Serverpruefung : IDisposable
{
	private readonly HttpClient _netz;
	private readonly string _basis;
	private readonly string _sprache;

	public Serverpruefung(string adresse, string sprache = "de")
	{
		_basis = Aufbereiten(adresse);
		_sprache = sprache;
		_netz = new HttpClient(new HttpClientHandler
		{
			AllowAutoRedirect = true,
			AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
		})
		{
			Timeout = TimeSpan.FromSeconds(30)
		};
		_netz.DefaultRequestHeaders.Add("User-Agent", "MIMEMEX-Einrichtung");
	}

	public string Basis => _basis;
	/// <summary>
	/// True only when the base address itself starts with https; a redirect taken during a request
	/// does not change it.
	/// </summary>
	public bool IstHttps => _basis.StartsWith("https://", StringComparison.OrdinalIgnoreCase);

	/// <summary>Alle Zeilen der Prüfung, von der Prüfdatei auf dem Server geliefert.</summary>
	public async Task<IReadOnlyList<Befund>> BefundeHolenAsync(
		CancellationToken abbruch = default)
	{
		// The language code is appended unescaped, so it must already be a plain value such as
		// "de".
		using var antwort = await _netz.GetAsync(
			_basis + "/webspace_pruefen.php?format=json&lang=" + _sprache, abbruch);
		antwort.EnsureSuccessStatusCode();
		// A reply without a "befunde" array throws here rather than yielding an empty list.
		using var doc = JsonDocument.Parse(await antwort.Content.ReadAsStringAsync(abbruch));
		var befunde = new List<Befund>();
		foreach (var eintrag in doc.RootElement.GetProperty("befunde").EnumerateArray())
		{
			befunde.Add(new Befund(
				Text(eintrag, "schluessel"),
				Text(eintrag, "gruppe"),
				Text(eintrag, "zustand"),
				Text(eintrag, "wert"),
				Text(eintrag, "titel"),
				Text(eintrag, "rat")));
		}
		return befunde;
	}

	/// <summary>
	/// Prüft, ob der Webserver <c>cleanup_settings.json</c> zurückhält: eine
	/// Antwort 403 oder 404 gilt als geschützt.
	/// </summary>
	public async Task<bool> SchutzGreiftAsync(CancellationToken abbruch = default)
	{
		try
		{
			using var antwort = await _netz.GetAsync(
				_basis + "/cleanup_settings.json", abbruch);
			// Any other status, including 200 or a server error, counts as unprotected, and so
			// does a request that fails to reach the server.
			return antwort.StatusCode is HttpStatusCode.Forbidden or HttpStatusCode.NotFound;
		}
		catch (HttpRequestException) { return false; }
	}

	/// <summary>Ruft die Startseite einmal auf; Fehler dabei bleiben ohne Folgen.</summary>
	public async Task AufwachenAsync(CancellationToken abbruch = default)
	{
		try
		{
			// The reply is discarded; only the request matters, so the server has run the page
			// before the state is read.
			using var antwort = await _netz.GetAsync(_basis + "/index.php", abbruch);
		}
		catch (Exception) { }
	}

	public async Task<Einrichtungsstand> StandHolenAsync(CancellationToken abbruch = default)
	{
		try
		{
			var antwort = await _netz.GetAsync(
				_basis + "/einrichtung.php?lang=" + _sprache, abbruch);
			// The status code is ignored: an error page without the marker simply yields Unknown.
			return StandLesen(await antwort.Content.ReadAsStringAsync(abbruch));
		}
		catch (HttpRequestException) { return Einrichtungsstand.Unbekannt; }
	}

	/// <summary>
	/// Schickt die Felder an die Einrichtungsseite. Ist sie danach fertig oder
	/// gesperrt, bleibt die Meldung leer, sonst trägt sie die Fehler der Seite.
	/// </summary>
	public async Task<(Einrichtungsstand Stand, string Meldung)> EinrichtenAsync(
		IDictionary<string, string> felder, CancellationToken abbruch = default)
	{
		using var inhalt = new FormUrlEncodedContent(felder);
		var antwort = await _netz.PostAsync(
			_basis + "/einrichtung.php?lang=" + _sprache, inhalt, abbruch);
		var html = await antwort.Content.ReadAsStringAsync(abbruch);
		// The state is read from the page returned by the post, not from a second request.
		var stand = StandLesen(html);
		if (stand is Einrichtungsstand.Fertig or Einrichtungsstand.Gesperrt)
			return (stand, "");
		return (stand, MeldungenLesen(html));
	}

	private static Einrichtungsstand StandLesen(string html)
	{
		// The marker id must come before data-stand inside the same tag, and the value must be
		// lowercase letters only; anything else gives Unknown.
		var markierung = Regex.Match(html, "id=\"mimemex-einrichtung\"[^>]*data-stand=\"([a-z]+)\"");
		if (!markierung.Success)
			return Einrichtungsstand.Unbekannt;
		return markierung.Groups[1].Value switch
		{
			"fertig" => Einrichtungsstand.Fertig,
			"gesperrt" => Einrichtungsstand.Gesperrt,
			"offen" => Einrichtungsstand.Offen,
			_ => Einrichtungsstand.Unbekannt
		};
	}

	/// <summary>
	/// Holt die Feldfehler und die Fehlermeldungen aus der Antwortseite, ohne
	/// doppelte Einträge; ohne jede Meldung steht ein allgemeiner Text da.
	/// </summary>
	private static string MeldungenLesen(string html)
	{
		var meldungen = new List<string>();
		foreach (Match m in Regex.Matches(html,
			"<span class=\"feld-fehler\">(.*?)</span>", RegexOptions.Singleline))
			meldungen.Add(Saeubern(m.Groups[1].Value));
		foreach (Match m in Regex.Matches(html,
			"class=\"flash error\"[^>]*>(.*?)</(?:div|p)>", RegexOptions.Singleline))
			meldungen.Add(Saeubern(m.Groups[1].Value));
		// Dropping blanks before the count means a page whose error elements are all empty still
		// gets the general text.
		meldungen.RemoveAll(string.IsNullOrWhiteSpace);
		if (meldungen.Count == 0)
			return Texte.T("einrichten.ohne.grund");
		// Field errors come first, then flash errors, each in page order; Distinct keeps the first
		// occurrence.
		return string.Join(Environment.NewLine, meldungen.Distinct());
	}

	private static string Saeubern(string roh) =>
		WebUtility.HtmlDecode(Regex.Replace(roh, "<[^>]+>", " ")).Replace("  ", " ").Trim();

	private static string Text(JsonElement eintrag, string name) =>
		eintrag.TryGetProperty(name, out var wert) ? wert.GetString() ?? "" : "";

	/// <summary>Schneidet Leerraum und Schrägstriche am Ende ab und setzt
	/// <c>https://</c> davor, wenn die Adresse kein Protokoll nennt.</summary>
	private static string Aufbereiten(string adresse)
	{
		var basis = adresse.Trim().TrimEnd('/');
		// An empty or slash-only address stays empty, without a scheme.
		if (basis.Length == 0) return basis;

		if (!basis.StartsWith("http://", StringComparison.OrdinalIgnoreCase) &&
			!basis.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
			basis = "https://" + basis;
		return basis;
	}

	public void Dispose() => _netz.Dispose();
}
