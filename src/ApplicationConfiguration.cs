// Entspricht der Datei, die die Projektvorlage „Windows Forms-App” erzeugt.
internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        // System-aware mode has to be set before the first window exists. All windows then use the
        // system scaling.
        System.Windows.Forms.Application.SetHighDpiMode(System.Windows.Forms.HighDpiMode.SystemAware);
    }
}
