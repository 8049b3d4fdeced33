namespace TorroRa.Objects.Enums
{
    /// <summary>
    /// ZPL = 0
    /// DOC = 1
    /// PDF = 2
    /// TXT = 3
    /// HTML = 4
    /// JPG = 5
    /// PNG = 6
    /// GIF = 7
    /// BMP = 8
    /// ICO = 9
    /// TIFF = 10
    /// </summary>
    public enum DocumentType
    {
        /// <summary>
        /// Numbers follow the summary list from 0 to 10; ZPL is the default at 0.
        /// </summary>
        ZPL = 0,
        DOC = 1,
        PDF = 2,
        TXT = 3,
        HTML = 4,
        JPG = 5,
        PNG = 6,
        GIF = 7,
        BMP = 8,
        ICO = 9,
        TIFF = 10
    }
}
