/*
 * Shows a modal dialog with a heading label above a read-only, borderless multiline text box, so
 * the message can be selected and copied. Its buttons are built at run time from a
 * MessageBoxButtons value. Show creates the form, fills it, runs ShowDialog and disposes it,
 * returning the DialogResult of the button pressed.
 */
using log4net;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace VVXServer
{
    public class CustomMessageBox : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Message body: a TextBox styled like a label so its text can be selected.
        /// </summary>
        private System.Windows.Forms.TextBox label1;
        private System.Windows.Forms.Label label2;

        public CustomMessageBox()
        {
            InitializeComponent();
        }

        // Méthode pour afficher le message personnalisé
        public static DialogResult Show(string part1, string message, string title, Icon icon, MessageBoxButtons buttons)
        {
            // The using block disposes the form once ShowDialog returns; Select(0, 0) keeps the
            // message from opening fully highlighted.
            using (CustomMessageBox customMessageBox = new CustomMessageBox())
            {
                customMessageBox.Text = title;
                customMessageBox.label2.Text = part1;
                customMessageBox.label1.Text = message;
                customMessageBox.label1.Select(0, 0);
                customMessageBox.ConfigureButtons(buttons);
                customMessageBox.FormBorderStyle = FormBorderStyle.FixedSingle;
                customMessageBox.MaximizeBox = false;
                customMessageBox.MinimizeBox = false ;
                customMessageBox.StartPosition = FormStartPosition.CenterScreen;
                return customMessageBox.ShowDialog();
            }
        }

        /// <summary>
        /// A double-click selects all of the message text, and a click on the form clears the
        /// selection again.
        /// </summary>
        private void label1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            label1.SelectAll();
        }

        private void CustomMessageBox_MouseClick(object sender, MouseEventArgs e)
        {
            label1.Select(0, 0); // Désélectionner le texte
        }

        /// <summary>
        /// Existing buttons are removed by name first, so calling this again does not stack them;
        /// values other than the four handled below add no buttons.
        /// </summary>
        private void ConfigureButtons(MessageBoxButtons buttons)
        {
            Controls.RemoveByKey("btnOK"); 
            Controls.RemoveByKey("btnCancel");
            Controls.RemoveByKey("btnYes");
            Controls.RemoveByKey("btnNo");

            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    AddButton("OK", DialogResult.OK, true);
                    break;

                case MessageBoxButtons.OKCancel:
                    AddButton("OK", DialogResult.OK, true);
                    AddButton("Cancel", DialogResult.Cancel, false);
                    break;
                
                case MessageBoxButtons.YesNo:
                    AddButton("Yes", DialogResult.Yes, true);
                    AddButton("No", DialogResult.No, false);
                    break;

                case MessageBoxButtons.YesNoCancel:
                    AddButton("Yes", DialogResult.Yes, true);
                    AddButton("No", DialogResult.No, false);
                    AddButton("Cancel", DialogResult.Cancel, false);
                    break;
            }
        }
        
        /// <summary>
        /// Creates one button in the bottom-right corner, left of any buttons already added. With
        /// the designer size of 591 by 115, the first one sits at Left 506, Top 75.
        /// </summary>
        private void AddButton(string text, DialogResult result, bool isDefault)
        {
            Button btn = new Button
            {
                Text = text,
                DialogResult = result,
                Name =  "btn" + text,
                Width = 75,
                Height = 30,
                Anchor = AnchorStyles.Bottom | AnchorStyles.Right,
                Left = ClientSize.Width - 90 - (Controls.Count * 85),
                Top = ClientSize.Height - 50
            };
            // These assignments replace the Left and Top set in the initializer. Each button
            // already present moves the new one 85 pixels left, so YesNoCancel gives Yes at 506,
            // No at 421 and Cancel at 336.
            btn.Left = ClientSize.Width - btn.Width - 10 - Controls.OfType<Button>().Count() * (btn.Width + 10);
            btn.Top = ClientSize.Height - btn.Height - 10;

            if (isDefault)
            {
                AcceptButton = btn; // Association de la touche Entrée avec ce bouton.
            }

            // Setting DialogResult and then closing ends ShowDialog with this button's result.
            btn.Click += (s, e) =>
            {
                DialogResult = result;
                Close();
            };

            Controls.Add(btn);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomMessageBox));
            this.label1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(27, 35);
            this.label1.Multiline = true;
            this.label1.Name = "label1";
            this.label1.ReadOnly = true;
            this.label1.Size = new System.Drawing.Size(507, 40);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            this.label1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDoubleClick);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(26, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(495, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = " label2";
            // 
            // CustomMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(591, 115);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Trebuchet MS", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomMessageBox";
            this.Text = "VVX Server";
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CustomMessageBox_MouseClick);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
