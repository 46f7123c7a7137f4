/*
 * Uses reflection over the public static fields of E to build one entry per enum member, each with
 * its text looked up in a resource manager. Find then returns the entry that matches a given
 * value.
 */
#region using

using System.Collections.Generic;
using System.Reflection;
using System.Resources;

#endregion

namespace Quavoria.WpfTools.Tools
{
  public class EnumComboList<E>
  {
    public EnumComboList(string partialTranslationName, ResourceManager resourceManager)
    {
      System.Type t = typeof(E);
      FieldInfo[] fieldInfo = t.GetFields(BindingFlags.Static | BindingFlags.Public);
      m_comboContent = new List<ComboEnumType<E>>();

      foreach (FieldInfo fi in fieldInfo)
      {
        // The key is the prefix plus the member name. ResourceManager.GetString returns null for a
        // missing key, which leaves that entry's text null.
        string ss = resourceManager.GetString(partialTranslationName + fi.Name);
        m_comboContent.Add(new ComboEnumType<E>((E)fi.GetValue(null), ss));
      }
    }


    private List<ComboEnumType<E>> m_comboContent;

    public List<ComboEnumType<E>> ComboList
    {
      get { return m_comboContent; }
    }

    public ComboEnumType<E> Find(E e)
    {
      foreach (ComboEnumType<E> c in m_comboContent)
      {
        if (c.IsEqual(e)) return c;
      }
      // No entry matches, so the caller gets null.
      return null;
    }
  }
}
