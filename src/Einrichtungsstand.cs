/*
 * Lists the four values of Einrichtungsstand; no behaviour is attached to them here.
 */
namespace Mimemex.Installer;

public enum Einrichtungsstand
{
    Offen,
    Fertig,
    Gesperrt,
    Unbekannt,
}
