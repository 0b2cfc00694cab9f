namespace Mimemex.Installer;

/// <summary>
/// Eine Zeile der Webspace-Prüfung, wie sie der Server meldet.
/// </summary>
public sealed record Befund(
	string Schluessel,
	string Gruppe,
	string Zustand,
	string Wert,
	string Titel,
	string Rat)
{
	/// <summary>
	/// The server state is compared exactly as given, so "Fehler" or "WARNUNG" counts as neither an
	/// error nor a warning.
	/// </summary>
	public bool IstFehler => Zustand == "fehler";
	public bool IstWarnung => Zustand == "warnung";
}
