/*
 * Builds and runs a small modal prompt. InputBox creates a label, a text box and OK/Abbrechen
 * buttons and places each one through SetDPIBound, which multiplies a rectangle given for a scale
 * of 1.0 by the factor. It then shows the form and copies the entered text back into the ref
 * argument.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Wochenplangestalter
{
    partial class InputOutput
    {
        public static void SetDPIBound(Control theControl, int x, int y, int width, int height, double theDPI)
        {
            
            // Each product is truncated, not rounded: x = 9 at a factor of 1.5 gives 13.5 and so
            // 13.
            int dpi_x = (int)(x * theDPI);   // calculate new x position
            int dpi_y = (int)(y * theDPI);   // calculate new y position
            int dpi_w = (int)(width * theDPI);  // calculate new width
            int dpi_h = (int)(height * theDPI); // calculate new height
            theControl.SetBounds(dpi_x, dpi_y, dpi_w, dpi_h);
            
        }

        public static DialogResult InputBox(string title, string promptText, double theDPI, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Abbrechen";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;


            SetDPIBound(label, 9, 12, 372, 13, theDPI);
            SetDPIBound(textBox, 12, 38, 372, 20, theDPI);
            SetDPIBound(buttonOk, 200, 72, 75, 33, theDPI);
            SetDPIBound(buttonCancel, 280, 72, 104, 33, theDPI);

            buttonOk.Font = new Font(buttonOk.Font.FontFamily, 10);
            buttonCancel.Font = new Font(buttonCancel.Font.FontFamily,10);
            label.Font = new Font(label.Font.FontFamily, 11);
            // Only the text box font follows the factor; the other fonts keep fixed point sizes.
            textBox.Font = new Font(textBox.Font.FontFamily, (int)(textBox.Font.SizeInPoints * theDPI));
            textBox.BorderStyle = BorderStyle.FixedSingle;

            

            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size((int)(396 * theDPI), (int)(117 * theDPI));
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // This runs after the controls are added, so the AutoSize label already knows its
            // width. The width change moves the right-anchored buttons and stretches the text box
            // by the same amount.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            // The text is copied back whether OK or Abbrechen was chosen, so callers must check
            // the returned result.
            value = textBox.Text;
            // A form shown with ShowDialog is not disposed on close, so it is released here after
            // its text is read.
            form.Dispose();
            return dialogResult;
        }
    }
}
