/*
 * Customizes DevExpress print-preview text and supplies a small modal number prompt.
 * CustomPreviewLocalizer replaces one preview message, the empty-document warning, with a Korean
 * notice. Every other string ID goes back to the base localizer. The override takes effect only
 * once this class is assigned as the active preview localizer. Prompt.ShowDialog builds a
 * fixed-size dialog holding a NumericUpDown and two buttons, blocks until the dialog closes, and
 * returns the entered number or 0.
 */
using System.Data;
using DevExpress.XtraPrinting.Localization;

namespace selvalin
{
    public class CustomPreviewLocalizer : PreviewLocalizer 
    {
        public override string Language 
        {
            get { return "Custom"; }
        }
        public override string GetLocalizedString(DevExpress.XtraPrinting.Localization.PreviewStringId id)
        {
            // Only the empty-document warning is replaced; every other ID falls through to the
            // stock DevExpress text.
            if (id == DevExpress.XtraPrinting.Localization.PreviewStringId.PreviewForm_WarningText_EmptyDocument)
                return "미리보기 할 데이터가 없습니다.";
            return base.GetLocalizedString(id);
        }
     }


    public static class Prompt
    {
        public static decimal ShowDialog(string caption, string text = "")
        {
            DevExpress.XtraEditors.XtraForm prompt = new DevExpress.XtraEditors.XtraForm()
            {
                Width = 200,
                Height = 120,
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog,
                BackColor = System.Drawing.Color.FromArgb(188, 199, 216), 
                MinimizeBox = false,
                MaximizeBox = false,
                Text = caption,
                StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen
            };


            // The minimum stays at the default of 0 with no decimal places, so the returned value
            // is a whole number from 0 to 1000.
            System.Windows.Forms.NumericUpDown inputBox = new System.Windows.Forms.NumericUpDown()
            {
                Left = 17,
                Top = 20,
                Width = 160,
                Maximum = 1000,
                TextAlign = System.Windows.Forms.HorizontalAlignment.Right
            };

            DevExpress.XtraEditors.SimpleButton confirmation = new DevExpress.XtraEditors.SimpleButton() { Text = "생성", Left = 40, Width = 70, Top = 60 };
            confirmation.DialogResult = System.Windows.Forms.DialogResult.OK;
            DevExpress.XtraEditors.SimpleButton cancel = new DevExpress.XtraEditors.SimpleButton() { Text = "취소", Left = 115, Width = 70, Top = 60 };
            cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            confirmation.Click += (sender, e) => { prompt.Close(); };
            cancel.Click += (sender, e) => { prompt.Close(); };

            prompt.Controls.Add(inputBox);
            prompt.Controls.Add(confirmation);
            prompt.Controls.Add(cancel);
            // With confirmation as AcceptButton, pressing Enter in the input acts like clicking it
            // and yields OK.
            prompt.AcceptButton = confirmation;
            inputBox.Select();

            // Cancel, or closing the window, returns 0, which is the same value as an entered 0,
            // so callers cannot tell the two apart.
            return prompt.ShowDialog() == System.Windows.Forms.DialogResult.OK ? inputBox.Value : 0;
        }
    }
}
