/*
 * Pairs a LayoutEnum value with a description, and ToString returns the description, so anything
 * that formats the object shows that text instead of the type name.
 */
using PluginBase;

namespace SearchModule
{
  public class EnumStringPair
  {
    private readonly LayoutEnum layout;
    private readonly string description;

    public EnumStringPair(LayoutEnum layout, string description)
    {
      this.layout = layout;
      this.description = description;
    }

    public string Description { get {return description;} }
    public LayoutEnum Layout { get { return layout; } }

    public override string ToString()
    {
      return Description;
    }
  }
}
