using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Mimemex.Installer.Tests;

/// <summary>
/// Bedient den Assistenten wie ein Mensch: findet Knöpfe und Felder an ihren sichtbaren Texten,
/// tippt, klickt und lässt die Nachrichtenschleife laufen. Offene Dialoge beantwortet ein Zeitgeber:
/// Meldungen werden mitgeschrieben und bestätigt, der <see cref="WahlDialog"/> bekommt
/// <see cref="Wahl"/>, ein Speichern-Dialog <see cref="SpeichernUnter"/>.
/// </summary>
internal sealed class Fernbedienung
{
    public Assistent Assistent { get; }
    public List<string> Meldungen { get; } = new();
    public string Wahl { get; set; } = "Aktualisieren";
    public string SpeichernUnter { get; set; } = "";

    /// <summary>Das Übertragungsprotokoll, wie es zuletzt zu sehen war.</summary>
    public string Mitschrift { get; private set; } = "";

    private Fernbedienung()
    {
        // Wie Programm.Main: erst die Skalierung, dann der Assistent.
        Massstab.Bestimmen();
        Assistent = new Assistent();
        Assistent.Show();
        System.Windows.Forms.Timer aufpasser = new() { Interval = 100 };
        aufpasser.Tick += (_, _) => DialogeBeantworten();
        aufpasser.Start();
        Assistent.FormClosed += (_, _) => aufpasser.Dispose();
    }

    // Ein einziger Anzeigethread für alle Abläufe: Monos Synchronisierung von Windows Forms stellt
    // ihre Fortsetzungen immer dem Thread zu, der sie zuerst benutzt hat.
    private static readonly BlockingCollection<Action> _auftraege = new();

    static Fernbedienung()
    {
        Thread faden = new(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            foreach (Action auftrag in _auftraege.GetConsumingEnumerable())
            {
                auftrag();
            }
        }) { IsBackground = true };
        faden.SetApartmentState(ApartmentState.STA);
        faden.Start();
    }

    /// <summary>
    /// Führt den Ablauf im Anzeigethread, wie Application.Run ihn hätte, in der gegebenen Sprache.
    /// </summary>
    public static void Fuehren(Action<Fernbedienung> ablauf, Sprache sprache = Sprache.Deutsch)
    {
        Exception? fehler = null;
        using ManualResetEventSlim fertig = new();
        _auftraege.Add(() =>
        {
            try
            {
                Texte.Setzen(sprache);
                Fernbedienung fern = new();
                try
                {
                    ablauf(fern);
                }
                finally
                {
                    fern.Assistent.Close();
                }
            }
            catch (Exception e)
            {
                fehler = e;
            }
            fertig.Set();
        });
        fertig.Wait();
        if (fehler is not null)
        {
            ExceptionDispatchInfo.Capture(fehler).Throw();
        }
    }

    public static IEnumerable<Control> Alle(Control eltern) =>
        eltern.Controls.Cast<Control>().SelectMany(kind => new[] { kind }.Concat(Alle(kind)));

    /// <summary>Die sichtbaren Elemente mit diesem Text, von links oben nach rechts unten.</summary>
    public IEnumerable<T> Sichtbar<T>(string text) where T : Control =>
        Alle(Assistent).OfType<T>().Where(k => k.Visible && k.Text == text)
            .OrderBy(k => k.PointToScreen(Point.Empty).X).ThenBy(k => k.PointToScreen(Point.Empty).Y);

    public bool Zeigt(string text) => Sichtbar<Control>(text).Any();

    public void Klicken(string knopf) => Sichtbar<Button>(knopf).Single().PerformClick();

    public void Waehlen(string auswahl) => Sichtbar<RadioButton>(auswahl).Single().Checked = true;

    /// <summary>Trägt in das Feld unter der Beschriftung ein; <paramref name="nummer"/> zählt gleich beschriftete.</summary>
    public void Eingeben(string beschriftung, string wert, int nummer = 0)
    {
        Label schild = Sichtbar<Label>(beschriftung).ElementAt(nummer);
        Control feld = schild.Parent.Controls[schild.Parent.Controls.GetChildIndex(schild) - 1];
        if (feld is ComboBox liste)
        {
            liste.SelectedItem = wert;
        }
        else
        {
            feld.Text = wert;
        }
    }

    public void Warten(Func<bool> bis, int sekunden = 60)
    {
        DateTime ende = DateTime.Now.AddSeconds(sekunden);
        while (!bis())
        {
            if (DateTime.Now > ende)
            {
                throw new TimeoutException(string.Join(" | ",
                    Alle(Assistent).Where(k => k.Visible && k.Text.Length > 0).Select(k => k.Text)));
            }
            Application.DoEvents();
            Thread.Sleep(20);
            Mitschrift = Alle(Assistent).OfType<TextBox>().FirstOrDefault(t => t.Multiline && t.Visible)?.Text ?? Mitschrift;
        }
    }

    public void WartenAuf(string titel) => Warten(() => Zeigt(titel));

    /// <summary>Beantwortet den zuletzt geöffneten Dialog, der über dem Assistenten liegt.</summary>
    private void DialogeBeantworten()
    {
        Form? dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f is not Installer.Assistent && f.Visible);
        FieldInfo? text = dialog?.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        if (dialog is WahlDialog)
        {
            Alle(dialog).OfType<Button>().Single(k => k.Text == Wahl).PerformClick();
        }
        else if (text is not null)
        {
            Meldungen.Add((string)text.GetValue(dialog));
            Alle(dialog!).OfType<Button>().First().PerformClick();
        }
        else if (dialog is not null)
        {
            // Monos Speichern-Dialog: das Namensfeld ist die einzige Liste mit freier Eingabe.
            Alle(dialog).OfType<ComboBox>().Single(k => k.DropDownStyle == ComboBoxStyle.DropDown).Text = SpeichernUnter;
            Alle(dialog).OfType<Button>().Single(k => k.Text == "Save").PerformClick();
        }
    }
}
