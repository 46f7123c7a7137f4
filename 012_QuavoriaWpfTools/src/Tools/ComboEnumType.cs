/*
 * Pairs an enum value with its display text. ToString returns the text so a ComboBox shows it, and
 * IsEqual compares values with Equals.
 */
#region using

#endregion

namespace Quavoria.WpfTools.Tools
{
  public class ComboEnumType<E>
  {
    public E m_e;
    public string m_s;

    public E Enum
    {
      get { return m_e; }
    }

    public string Text
    {
      get { return m_s; }
    }

    public ComboEnumType(E e, string s)
    {
      m_e = e;
      m_s = s;
    }

    public override string ToString()
    {
      return m_s;
    }

    public bool IsEqual(E e)
    {
      return m_e.Equals(e);
    }
  }
}
