using PluginBase;

namespace SearchModule
{
  /// <summary>
  /// Pairs a layout with its display text; ToString returns the text so list controls show the
  /// description.
  /// </summary>
  public class EnumStringPair
  {
    private readonly LayoutEnum val;
    private readonly string s;

    public EnumStringPair(LayoutEnum val, string s)
    {
      this.val = val;
      this.s = s;
    }

    public string Description { get {return s;} }
    public LayoutEnum Layout { get { return val; } }

    public override string ToString()
    {
      return Description;
    }
  }
}
