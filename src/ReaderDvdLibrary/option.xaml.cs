/*
 * Options window that edits the reader's settings object in place. The constructor fills the
 * controls from it, Save copies them back and writes the file, and Cancel closes without touching
 * it. Browse changes only the text box, so a chosen folder is kept only if Save follows.
 */
using System.Windows;
using MetaVideoEditorEvolved.Helper;

namespace ReaderDvdLibrary
{
    using System.Diagnostics;
    using System.Windows.Controls;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Interaction logic for option.xaml
    /// </summary>
    public partial class Option
    {
        private ConfigurationAddIn configurationAddIn;

        public Option(ConfigurationAddIn configurationAddIn)
        {
            this.configurationAddIn = configurationAddIn;

            InitializeComponent();
            // The items are the TracerLevel names, so a saved choice parses in the DvdLibrary
            // constructor.
            comboBoxTraceLevel.ItemsSource = System.Enum.GetNames(typeof(TracerLevel)).ToList();
            if (this.configurationAddIn != null)
            {
                this.InfoCacheFolder.Text = this.configurationAddIn.InfoCacheFolder;
                this.comboBoxTraceLevel.Text = this.configurationAddIn.TraceLevel;
            }
        }

        private void buttonSave_Click(object sender, RoutedEventArgs e)
        {
            // Covers a window opened with null: the new object is written to file but is not the
            // one the caller passed.
            if (this.configurationAddIn == null)
            {
                this.configurationAddIn = new ConfigurationAddIn();
            }

            // With nothing chosen, Text is empty, which the DvdLibrary constructor reads as Error.
            this.configurationAddIn.TraceLevel = this.comboBoxTraceLevel.Text;
            this.configurationAddIn.InfoCacheFolder = this.InfoCacheFolder.Text;
            ConfigurationManager.Serialize(this.configurationAddIn);
            this.Close();
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void buttonBrowse_Click(object sender, RoutedEventArgs e)
        {
            var folderBrowserDialog = new FolderBrowserDialog();
            if(folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.InfoCacheFolder.Text = folderBrowserDialog.SelectedPath;
            }
        }
    }
}
