/*
 * Turns the text typed in the window's text box into speech with System.Speech, either played
 * aloud or written to a WAV file picked through a save dialog. Each button click makes its own
 * synthesizer, asks it for an adult male voice, and disposes of it when the handler ends.
 */
using Microsoft.Win32;
using System.Speech.Synthesis;
using System.Windows;
using System.Windows.Controls;

namespace Text_to_Speech_V2
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // Focus goes to the text box so typing can start at once.
            textBox.Focus();
        }

        private void Speak_button_Click(object sender, RoutedEventArgs e)
        {
            using (SpeechSynthesizer synthesizer = new SpeechSynthesizer())
            {
                synthesizer.SelectVoiceByHints(VoiceGender.Male, VoiceAge.Adult);
                // Speak blocks until playback ends, so the window does not respond meanwhile.
                synthesizer.Speak(textBox.Text);
            }
        }

        private void Save_button_Click(object sender, RoutedEventArgs e)
        {
            using (SpeechSynthesizer synthesizer = new SpeechSynthesizer())
            {
                synthesizer.SelectVoiceByHints(VoiceGender.Male, VoiceAge.Adult);
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "WAV audio file|*.wav";
                saveFileDialog.Title = "Save as Audio File";
                saveFileDialog.ShowDialog();

                // An empty file name means the dialog was cancelled, so nothing is written and the
                // text is kept.
                if (saveFileDialog.FileName != "")
                {
                    synthesizer.SetOutputToWaveFile(saveFileDialog.FileName);
                    synthesizer.Speak(textBox.Text);
                    // Output is switched away from the WAV file before the message box reports it
                    // saved.
                    synthesizer.SetOutputToNull();
                    MessageBox.Show("The audio file has been saved to " + saveFileDialog.FileName);
                    textBox.Clear();
                    textBox.Focus();
                }
            }
        }

    }
}
