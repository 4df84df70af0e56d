/*
 * Asks for one line of masked text in a small fixed-size modal window and returns it. The caller
 * gets the typed text when OK is pressed and an empty string when the window is closed any other
 * way, so an empty entry and a cancel look the same.
 */
using System.Windows.Forms;

namespace BRAMEDOR
{
    internal static class Prompt
    {
        public static string ShowDialog(string text, string caption)
        {
            Form prompt = new Form()
            {
                Width = 300,
                Height = 150,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                MaximizeBox = false,
                MinimizeBox = false,
                Text = caption,
                StartPosition = FormStartPosition.CenterScreen
            };
            Label textLabel = new Label() { Left = 20, Top = 15, Width = 240, Text = text };
            TextBox textBox = new TextBox() { Left = 20, Top = 40, Width = 240, UseSystemPasswordChar = true };
            Button confirmation = new Button() { Text = "OK", Left = 160, Width = 100, Top = 70, DialogResult = DialogResult.OK };
            prompt.Controls.Add(textLabel);
            prompt.Controls.Add(textBox);
            prompt.Controls.Add(confirmation);
            // Pressing Enter in the text box acts as OK.
            prompt.AcceptButton = confirmation;

            using (prompt)
            {
                // The text is read before the using block disposes the form.
                return prompt.ShowDialog() == DialogResult.OK ? textBox.Text : "";
            }
        }
    }
}
