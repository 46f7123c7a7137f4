/*
 * Fills the language drop-down with the enum members and their translated texts. It binds the
 * selected item two-way to SelectedLanguage of a LanguageOptions, and the selected item and the
 * enum are mapped to each other by a converter.
 */
#region using

using System.Windows.Controls;
using System.Windows.Data;
using Quavoria.WpfTools.Tools;
using Quavoria.CommonResources.Languages;

#endregion

namespace Quavoria.WpfTools.Language
{
  /// <summary>
  /// Interaction logic for LanguageSelectorUC.xaml
  /// </summary>
  public partial class LanguageSelectorUC : UserControl
  {
    public LanguageSelectorUC()
    {
      InitializeComponent();
    }

    public void Bind(LanguageOptions lopt)
    {
      // Each member's resource key is the prefix plus the member name, for example
      // LanguageOption_Ntr_de.
      EnumComboList<LanguageOptions.eLangCode> comboList = new EnumComboList<LanguageOptions.eLangCode>("LanguageOption_Ntr_", LangResource.ResourceManager);
      LanguageDropDown.ItemsSource = comboList.ComboList;
      Binding b = new Binding("ComboSelectedItem");
      b.Source = lopt;
      b.Path = new System.Windows.PropertyPath("SelectedLanguage");
      // The converter shares the list instance used as ItemsSource. Convert therefore returns an
      // object the ComboBox really contains, so the ComboBox can select it.
      EnumComboTypeConverter<LanguageOptions.eLangCode> c = new EnumComboTypeConverter<LanguageOptions.eLangCode>(comboList);
      b.Converter = c;
      b.Mode = BindingMode.TwoWay;
      BindingOperations.SetBinding(LanguageDropDown, ComboBox.SelectedItemProperty, b);
    }
  }
}
