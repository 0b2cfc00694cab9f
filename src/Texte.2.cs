namespace Mimemex.Installer;

public enum Sprache
{
    Deutsch,
    English,
    Francais,
    Italiano,
    Nederlands,
    Polski,
    Dansk,
    Espanol,
    Tuerkce,
}

/// <summary>
/// Wie der Stab die Verbindung zum Heim aufbaut.
/// </summary>
public enum Verbindungsart
{
    /// <summary>
    /// Der Stab probiert es erst verschlüsselt und, wo das abgelehnt wird, ohne.
    /// </summary>
    FtpAutomatisch,
    /// <summary>
    /// A TLS failure is not caught, so connecting fails instead of falling back.
    /// </summary>
    FtpsPflicht,
    /// <summary>
    /// Connects without TLS straight away.
    /// </summary>
    FtpOhne,
    Sftp,
}
