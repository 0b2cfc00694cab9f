/*
 * Enables visual styles, reads the screen scaling, then runs the Assistent form's message loop.
 */
namespace Mimemex.Installer;

// Startpunkt für die Windows Forms-App.
internal static class Programm
{
    [STAThread]
    static void Main()
    {
        ApplicationConfiguration.Initialize();
        Massstab.Bestimmen();

        Application.Run(new Assistent());
    }    
}
