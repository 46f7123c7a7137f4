/*
 * Checks three things: the language combo list, the culture LanguageOptions hands on when a
 * language is selected, and DateTimeFormater's formatting and parsing under the UI culture. The
 * culture tests change the thread's culture and restore the saved one in a finally block, so later
 * tests on the thread start from the same culture.
 */
using System;
using System.Globalization;
using System.Linq;
using Quavoria.CommonResources.Languages;
using Quavoria.WpfTools.DateTimePicker;
using Quavoria.WpfTools.Language;
using Quavoria.WpfTools.Tools;
using Xunit;

namespace Quavoria.Tests.WpfTools
{
    public class WpfToolsTests
    {
        [Fact]
        public void LanguageComboListHasEveryCodeWithItsOwnName()
        {
            // as LanguageSelectorUC.Bind builds it
            EnumComboList<LanguageOptions.eLangCode> list = new EnumComboList<LanguageOptions.eLangCode>("LanguageOption_Ntr_", LangResource.ResourceManager);

            // The entries must follow the enum's declared order, with no code missing or added.
            Assert.Equal(Enum.GetValues<LanguageOptions.eLangCode>(), list.ComboList.Select(c => c.Enum));
            Assert.All(list.ComboList, c => Assert.False(string.IsNullOrEmpty(c.Text)));
            Assert.Equal("Deutsch", list.Find(LanguageOptions.eLangCode.de).Text);
            // ToString of an entry returns its text, as "English" shows.
            Assert.Equal("English", list.Find(LanguageOptions.eLangCode.en).ToString());
        }

        [Fact]
        public void SelectedLanguageHandsOnItsCultureAndAutoTheCurrentOne()
        {
            CultureInfo saved = CultureInfo.CurrentCulture;
            try
            {
                CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
                LanguageOptions options = new LanguageOptions();
                CultureInfo set = null;
                options.SetLanguageCb(ci => set = ci);

                options.SelectedLanguage = LanguageOptions.eLangCode.ko;
                Assert.Equal("ko", set.Name);
                // Auto hands on the culture that is current at selection time, here the fr-FR set
                // above, instead of a fixed language.
                options.SelectedLanguage = LanguageOptions.eLangCode.Auto;
                Assert.Equal("fr-FR", set.Name);
            }
            finally
            {
                CultureInfo.CurrentCulture = saved;
            }
        }

        [Fact]
        public void DatesFormatAndParseInTheUiCulture()
        {
            CultureInfo saved = CultureInfo.CurrentUICulture;
            DateTime t = new DateTime(2021, 3, 4, 13, 5, 6);
            try
            {
                CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
                // Under de-DE the short date is day first with dots, so 4 March 2021 prints as
                // "04.03.2021", and the long form adds 13:05:06.
                Assert.Equal("04.03.2021", DateTimeFormater.UicDate(t));
                Assert.Equal("04.03.2021 13:05:06", DateTimeFormater.UicDateLongTime(t));
                Assert.Equal(new DateTime(2021, 3, 4), DateTimeFormater.Parse("04.03.2021"));

                CultureInfo.CurrentUICulture = new CultureInfo("en-US");
                Assert.Equal("3/4/2021", DateTimeFormater.UicDate(t));
                // The same string parses as 3 April under en-US, month first, where under de-DE it
                // gave 4 March. Both parsed values carry no time of day.
                Assert.Equal(new DateTime(2021, 4, 3), DateTimeFormater.Parse("04.03.2021"));
            }
            finally
            {
                CultureInfo.CurrentUICulture = saved;
            }
        }
    }
}
