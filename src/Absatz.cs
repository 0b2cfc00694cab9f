namespace Mimemex.Installer;

/// <summary>
/// Ein umbrechendes Textstück, dessen Höhe sich nach dem Text in der
/// gegebenen Breite richtet, zuzüglich <see cref="Padding.Vertical"/>.
/// </summary>
internal sealed class Absatz : Label
{
    // Wortweiser Umbruch, gemessen wie in einem Textfeld.
    private const TextFormatFlags Umbruch =
        TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl;

    /// <inheritdoc />
    /// <remarks>
    /// Sobald eine Breite vorgegeben wird, ersetzt die aus dem Text gemessene
    /// Höhe die angeforderte.
    /// </remarks>
    protected override void SetBoundsCore(
        int x, int y, int width, int height, BoundsSpecified specified)
    {
        // Hoehe returns 0 while no usable width is known. In that case the requested height is
        // kept.
        int hoehe = Hoehe(width);
        if (hoehe > 0)
        {
            height = hoehe;
            // The measured height is marked as specified, so it applies even when the caller only
            // sets position or width.
            specified |= BoundsSpecified.Height;
        }

        base.SetBoundsCore(x, y, width, height, specified);
    }

    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);
        Nachmessen();
    }

    protected override void OnFontChanged(EventArgs e)
    {
        base.OnFontChanged(e);
        Nachmessen();
    }

    protected override void OnPaddingChanged(EventArgs e)
    {
        base.OnPaddingChanged(e);
        Nachmessen();
    }

    private void Nachmessen()
    {
        // The text is re-measured at the current width. Assigning Height goes through
        // SetBoundsCore, which measures again with the same result.
        int hoehe = Hoehe(Width);
        if (hoehe > 0 && hoehe != Height)
        {
            Height = hoehe;
        }
    }

    private int Hoehe(int breite)
    {
        // This is the width left for text inside the horizontal padding. For example, width 200
        // with 10 on each side leaves 180.
        int textbreite = breite - Padding.Horizontal;
        if (textbreite <= 0)
        {
            // Noch keine Breite bekannt.
            return 0;
        }

        // With an unbounded height the result covers every wrapped line.
        return TextRenderer
           .MeasureText(Text, Font, new Size(textbreite, int.MaxValue), Umbruch)
           .Height
         + Padding.Vertical;
    }
}
