/*
 * Loads a XAML resource dictionary from the Resources folder beside the entry assembly and makes
 * it the sole merged dictionary; a missing file only shows a message.
 */
using System.IO;
using System.Windows;
using System.Reflection;
using System.Windows.Markup;

namespace Quavoria.WpfTools.DynamicStyle
{
    public static class LoadDictionary
    {
        public static void DynamicLoadStyles(ResourceDictionary frameworkResources, string xamlDictFileName)
        {
            string appFolderName = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            string dictionaryFullFilename = appFolderName + "\\Resources\\" + xamlDictFileName;
            if (File.Exists(dictionaryFullFilename))
            {
                using (FileStream fs = new FileStream(@dictionaryFullFilename, FileMode.Open, FileAccess.Read))
                {
                    ResourceDictionary rd = (ResourceDictionary)XamlReader.Load(fs);
                    // Clearing replaces previously loaded styles instead of stacking them, and it
                    // runs only after parsing succeeded.
                    frameworkResources.MergedDictionaries.Clear();
                    frameworkResources.MergedDictionaries.Add(rd);
                }
            }
            else
            {
                MessageBox.Show("File: " + xamlDictFileName + " does not exist. Please re-enter the name.");
            }
        }
    }
}
