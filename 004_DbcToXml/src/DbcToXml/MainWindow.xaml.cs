/*
 * Loads a file picked in an open dialog, shows its text beside a line-number column, turns that
 * text into XML through DbcParser.DbcStringToXml, and saves the result through a save dialog. The
 * path of the opened file, held in inputfile, is passed to the parser and also sets the save
 * dialog's default folder and name. Convert sets valid_xml from the output's prefix. Save runs
 * only when the XML pane is non-empty and valid_xml is set. Any edit to the source text clears the
 * XML pane, so a new Convert is needed before saving again.
 */
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;

namespace DbcToXml
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        string inputfile = "";
        string outputfile = "";
        string dbc_content = "";
        string xml_content = "";
        Brush red_brush = new SolidColorBrush(Color.FromArgb(255, 255, 224, 224));
        Brush green_brush = new SolidColorBrush(Color.FromArgb(255, 224, 255, 224));
        /// <summary>
        /// Set in the constructor from the source box's original background, and used to reset
        /// panes to their neutral colour.
        /// </summary>
        Brush default_brush;
        bool valid_xml = false;

        public MainWindow()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the text box is only created there.
            default_brush = TextBoxDbcContent.Background;
        }



        private void ButtonOpen_Click(object sender, RoutedEventArgs e)
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Dbc file (*.dbc)|*.dbc|All files (*.*)|*.*";
            if (openFileDialog.ShowDialog() == true)
            {
                inputfile = openFileDialog.FileName;
                if (File.Exists(inputfile))
                {
                    TextBoxFileName.Text = inputfile;
                    // The encoding comes from the file's leading bytes, so files with a byte order
                    // mark are decoded correctly.
                    dbc_content = File.ReadAllText(inputfile, GetEncoding(inputfile));
                    TextBoxDbcContent.Text = dbc_content;
                    TextBoxDbcContent.Background = green_brush;
                    // now the line numbers:
                    StringBuilder builder = new StringBuilder();
                    // All three line-ending styles are split on, so mixed endings count correctly;
                    // "a\nb\n" gives three entries ("a", "b", ""), so numbers 1 to 3 are written.
                    string[] lines = dbc_content.Split(new[] { "\r\n", "\r", "\n" },System.StringSplitOptions.None);
                    for (int i = 1; i <= lines.Length; i++)
                        builder.AppendLine(i.ToString().PadLeft(5));
                    builder.AppendLine();
                    TextBoxDbcNumbers.Text = builder.ToString();
                    TextBoxXmlContent.Text = "";
                    TextBoxXmlContent.Background = default_brush;
                }
                else
                    TextBoxDbcContent.Background = default_brush; 
            }

           
        }

        private void ButtonConvert_Click(object sender, RoutedEventArgs e)
        {
            // Reads the text box rather than the loaded copy, so hand edits are converted too.
            dbc_content = TextBoxDbcContent.Text;
            if (dbc_content.Length > 0)
            {
                // convert content
                xml_content = DbcParser.DbcStringToXml(dbc_content, inputfile);
                TextBoxXmlContent.Text = xml_content;
                // Failure is recognised only by this exact text prefix in the parser's output.
                if (xml_content.StartsWith("Conversion had errors"))
                {
                    TextBoxXmlContent.Background = red_brush;
                    valid_xml = false;
                }
                else
                {
                    TextBoxXmlContent.Background = green_brush;
                    valid_xml = true;
                }
            }

        }

        private void ButtonSave_Click(object sender, RoutedEventArgs e)
        {
            // The text pane is emptied on every source edit, so this check also blocks saving
            // stale XML.
            if( (TextBoxXmlContent.Text.Length>0) && valid_xml)
            {
                // Saving:
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Xml file (*.xml)|*.xml|All files (*.*)|*.*";
                // With no opened file the dialog keeps its default folder and the suggested name
                // is just ".xml".
                if (inputfile.Length > 0)
                    saveFileDialog.InitialDirectory = Path.GetDirectoryName(inputfile);
                saveFileDialog.FileName = Path.GetFileNameWithoutExtension(inputfile) + ".xml";
                if (saveFileDialog.ShowDialog() == true)
                {
                    outputfile = saveFileDialog.FileName;
                    File.WriteAllText(outputfile, TextBoxXmlContent.Text);
                }
            }
            
        }
        private void TextBoxDbcContent_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Keeps the line-number column scrolled in step with the source text.
            TextBoxDbcNumbers.ScrollToVerticalOffset(e.VerticalOffset);
        }

        private void TextBoxDbcContent_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Setting the source text in ButtonOpen_Click also raises this event.
            TextBoxXmlContent.Text = "";
            TextBoxXmlContent.Background = default_brush;
        }

        public static Encoding GetEncoding(string filename)
        {
            // Read the BOM
            var bom = new byte[4];
            // Files shorter than four bytes leave the remaining buffer entries at zero.
            using (var file = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                file.Read(bom, 0, 4);
            }

            // Analyze the BOM
            if (bom[0] == 0x2b && bom[1] == 0x2f && bom[2] == 0x76) return Encoding.UTF7;
            if (bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf) return Encoding.UTF8;
            if (bom[0] == 0xff && bom[1] == 0xfe) return Encoding.Unicode; //UTF-16LE
            if (bom[0] == 0xfe && bom[1] == 0xff) return Encoding.BigEndianUnicode; //UTF-16BE
            if (bom[0] == 0 && bom[1] == 0 && bom[2] == 0xfe && bom[3] == 0xff) return new UTF32Encoding(true, true); //UTF-32BE
            // Used when none of the checked byte patterns match.
            return Encoding.Default;
        }

    }
}
