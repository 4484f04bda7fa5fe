namespace Taldavan.Forms.Vystupy.CD
{
    /// <summary>
    /// Order of the languages on the CD output.
    /// </summary>
    public enum CdPoradi { AC, CA, ACA }
}
