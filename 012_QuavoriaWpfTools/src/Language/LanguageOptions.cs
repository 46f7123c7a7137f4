/*
 * Holds the chosen UI language and, each time it is set, turns it into a CultureInfo and passes
 * that to every callback added through SetLanguageCb. Auto stands for the culture that was current
 * when the object was built.
 */
#region using

using System.Globalization;

#endregion

namespace Quavoria.WpfTools.Language
{
  public class LanguageOptions
  {
    public enum eLangCode
    {
      Auto = 0,
      en,
      de,
      es,
      it,
      pt,
      cs,
      zh,
      ko
    };

    // member
    protected eLangCode m_selectedFeature;
    public delegate void SetLanguageDelegate(CultureInfo ci);
    private SetLanguageDelegate m_setLanguageCb;

    public void SetLanguageCb(SetLanguageDelegate cb)
    {
      // Because this uses +=, each call adds a callback rather than replacing one, so a delegate
      // added twice is called twice.
      m_setLanguageCb += cb;
    }


    // methods
    public LanguageOptions()
    {
      m_selectedFeature = eLangCode.Auto;
      m_autoCi = CultureInfo.CurrentCulture;
    }

    // Attributes
    public eLangCode SelectedLanguage
    {
      get
      {
        return m_selectedFeature;
      }

      set
      {
        m_selectedFeature = value;
        // Setting the same value again still fires the callbacks.
        SetLanguage();
      }
    }


    private CultureInfo m_autoCi;

    public void LoadFromRegistry()
    {
    }

    public void StoreToRegistry()
    {
    }

    protected void SetLanguage()
    {
      CultureInfo ci;
      if (m_selectedFeature == eLangCode.Auto)
      {
        ci = m_autoCi;
      }
      else
      {
        // The enum member name serves as the culture name, so de gives culture "de". A new member
        // must be a name GetCultureInfo accepts, or this line throws.
        ci = CultureInfo.GetCultureInfo(m_selectedFeature.ToString());
      }
      if (m_setLanguageCb != null) m_setLanguageCb(ci);
    }
  }
}
