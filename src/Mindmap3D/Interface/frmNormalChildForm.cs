/*
 * A child form whose designer places a docking pane manager and restores its state from the form's
 * resources. When the form loads, two panes are created: "Output" docked to the left, then "Box"
 * docked below it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Mindmap3D.Interface
{
    public class frmNormalChildForm : System.Windows.Forms.Form
    {
        #region code generated
        public frmNormalChildForm()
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmNormalChildForm));
            this.ChildDockingPaneManager = new AxXtremeDockingPane.AxDockingPane();
            ((System.ComponentModel.ISupportInitialize)(this.ChildDockingPaneManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ChildDockingPaneManager
            // 
            this.ChildDockingPaneManager.Enabled = true;
            this.ChildDockingPaneManager.Location = new System.Drawing.Point(112, 56);
            this.ChildDockingPaneManager.Name = "ChildDockingPaneManager";
            this.ChildDockingPaneManager.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ChildDockingPaneManager.OcxState")));
            this.ChildDockingPaneManager.Size = new System.Drawing.Size(24, 24);
            this.ChildDockingPaneManager.TabIndex = 1;
            // 
            // frmNormalChildForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(360, 266);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.ChildDockingPaneManager});
            this.Name = "frmNormalChildForm";
            this.Text = "Normal Child Form with Docking Pane";
            this.Load += new System.EventHandler(this.frmNormalChildForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ChildDockingPaneManager)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private AxXtremeDockingPane.AxDockingPane ChildDockingPaneManager;
        private System.ComponentModel.Container components = null;

        private void frmNormalChildForm_Load(object sender, System.EventArgs e)
        {
            // Setup XtremeDockingPane
            XtremeDockingPane.Pane pane = ChildDockingPaneManager.CreatePane(1, 150, 120, XtremeDockingPane.DockingDirection.DockLeftOf, null);
            pane.Title = "Output";

            // Passing pane as the last argument docks Box relative to Output, not to the form.
            // This only works because Output is created first.
            XtremeDockingPane.Pane pane2 = ChildDockingPaneManager.CreatePane(1, 150, 120, XtremeDockingPane.DockingDirection.DockBottomOf, pane);
            pane2.Title = "Box";
        }
    }
}
