// Stand-in for the browser's HTML document interop library (mshtml), which no registry serves: the
// document interfaces that 011's FindMethods calls, with only the members it calls. The browser
// control that hosts a page hands their implementations in.
namespace mshtml
{
  public interface IHTMLDocument2
  {
    IHTMLElement body { get; }
    IHTMLSelectionObject selection { get; }
  }

  public interface IHTMLSelectionObject
  {
    object createRange();
    void empty();
  }

  public interface IHTMLElement
  {
  }

  public interface IHTMLBodyElement
  {
    IHTMLTxtRange createTextRange();
  }

  public interface IHTMLTxtRange
  {
    void collapse(bool Start);
    bool findText(string String, int count, int Flags);
    void select();
    void scrollIntoView(bool fStart);
    bool execCommand(string cmdID, bool showUI, object value);
    IHTMLTxtRange duplicate();
    int moveStart(string Unit, int Count);
    int moveEnd(string Unit, int Count);
  }
}
