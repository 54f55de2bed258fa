using System.Drawing.Printing;
using System.Windows.Forms;

namespace ScintillaPrinting
{
    /// <summary>
    /// Information shown on a printed page.
    /// </summary>
    public enum InformationType { Nothing, PageNumber, DocumentName }

    /// <summary>
    /// Border drawn around the page information.
    /// </summary>
    public enum PageInformationBorder { None, Top, Bottom , Box}
}
