/*
 * A borderless form holding one rich text box. Each resize keeps the box inset by one pixel on
 * every side, so the form's ControlDark background shows as a thin frame around the text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Mindmap3D.Interface
{
    public class frmPane : System.Windows.Forms.Form
    {
        #region code generated
        public frmPane()
        {
            InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtfTextBox = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtfTextBox
            // 
            this.rtfTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfTextBox.Name = "rtfTextBox";
            this.rtfTextBox.Size = new System.Drawing.Size(292, 266);
            this.rtfTextBox.TabIndex = 0;
            this.rtfTextBox.Text = "";
            // 
            // frmPane
            // 
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.rtfTextBox});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPane";
            this.Resize += new System.EventHandler(this.frmPane_Resize);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Example: a 292x266 client area gives bounds (1, 1, 290, 264). Before the first Resize
        /// event, the box keeps its designer size of 292x266 with no inset.
        /// </summary>
        private void frmPane_Resize(object sender, System.EventArgs e)
        {
            // Expand rich text window
            rtfTextBox.SetBounds(
                1, 1, this.ClientRectangle.Width - 2, this.ClientRectangle.Height - 2
                );
        }

        /// <summary>
        /// Public, so the owner of the pane can read and write its text directly.
        /// </summary>
        public System.Windows.Forms.RichTextBox rtfTextBox;
        private System.ComponentModel.Container components = null;
    }
}
