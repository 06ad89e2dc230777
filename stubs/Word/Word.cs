// Stand-in for Microsoft.Office.Interop.Word, the interop assembly of Word, a host program that is
// not rebuilt here. It declares only the interfaces and members the utility calls, as Word's own
// interop declares them; nothing implements them, for only a running Word hands them out.
using System.Collections;

namespace Microsoft.Office.Interop.Word
{
    public interface Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
    }

    public interface Documents
    {
        Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate,
            ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform);
    }

    public interface Document
    {
        Bookmarks Bookmarks { get; }
        void Activate();
    }

    public interface Bookmarks : IEnumerable
    {
    }

    public interface Bookmark
    {
        string Name { get; }
        void Select();
    }
}
